/*
 * Holds one channel record as 51 typed fields and converts it to and from a single tab-separated
 * text row. Reading takes two steps. fillTraductor turns a header row into an index map with one
 * slot per field in a fixed order. parseData then uses that same map to pick each field's cell out
 * of a data row, so a file may list columns in any order or leave some out. formatData and
 * getColumnNames write values and names in that same fixed order, so their output can be read back
 * the same way, while Save and Delete pass the whole object to DAOExcel.Channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DAO;
using UnityEngine;

namespace DAO
{
    /// <summary>
    /// Extends DAOData and overrides its parseData, fillTraductor and formatData, while
    /// getColumnNames is declared virtual here.
    /// </summary>
    public class Channel : DAOData
    {
        /// <summary>
        /// Zero means not yet assigned: the Id setter accepts a value only while this is zero, and
        /// autoincrement fills it only when zero. parseData and the copy constructor write it
        /// directly and skip that guard.
        /// </summary>
        private long _Id;
        /// <summary>
        /// The only reference-type field; it stays null until set, and formatData then writes an
        /// empty cell for it.
        /// </summary>
        private string _Name;
        private long _Type;
        private long _Views;
        private long _Subscribers;
        /// <summary>
        /// Single fields are read with parsefloat and long fields with parselong in parseData; if a
        /// field's type changes, the parser call for it must change too.
        /// </summary>
        private Single _Trending;
        private Single _Status;
        private Single _ContentDesire;
        private Single _PublicationDesire;
        private Single _ExposureDesire;
        private Single _Bufmodificator;
        private Single _Bufduration;
        /// <summary>
        /// Id_savegame is a plain long; nothing in this class checks it against any other record.
        /// </summary>
        private long _Id_savegame;
        private long _Language;
        /// <summary>
        /// The Seriuous, Know, Age and Sex groups each hold five numbered longs; every method here
        /// handles them in index order 0 to 4, and that order is part of the column layout.
        /// </summary>
        private long _Seriuous0;
        private long _Seriuous1;
        private long _Seriuous2;
        private long _Seriuous3;
        private long _Seriuous4;
        private long _Know0;
        private long _Know1;
        private long _Know2;
        private long _Know3;
        private long _Know4;
        private long _Age0;
        private long _Age1;
        private long _Age2;
        private long _Age3;
        private long _Age4;
        private long _Sex0;
        private long _Sex1;
        private long _Sex2;
        private long _Sex3;
        private long _Sex4;
        private long _Id_youtuber;
        private long _Last_video_views;
        /// <summary>
        /// Last_video_date and Creation_date are stored as Single rather than a date type, and they
        /// are parsed and written like the other floats.
        /// </summary>
        private Single _Last_video_date;
        private Single _Creation_date;
        private long _Num_videos;
        private Single _Video_needed;
        private long _Record_creativity;
        private long _Record_recording;
        private long _Record_edition;
        /// <summary>
        /// Status, Content, Publication and Exposure each have a _down and _up Single pair, always
        /// handled down first, then up.
        /// </summary>
        private Single _Status_down;
        private Single _Status_up;
        private Single _Content_down;
        private Single _Content_up;
        private Single _Publication_down;
        private Single _Publication_up;
        private Single _Exposure_down;
        private Single _Exposure_up;

        /// <summary>
        /// Leaves every field at its default (zero, or null for _Name), so Id still accepts one
        /// assignment and autoincrement will give it a number.
        /// </summary>
        public Channel()
        {
        }

        /// <summary>
        /// Copies all 51 values from o, reading through its public getters; o must not be null or
        /// the first read throws NullReferenceException.
        /// </summary>
        public Channel(Channel o)
        {
            // Writing _Id directly means the copy carries the source's Id, so a later Id
            // assignment on the copy throws unless that Id was zero.
            _Id = o.Id;
            _Name = o.Name;
            _Type = o.Type;
            _Views = o.Views;
            _Subscribers = o.Subscribers;
            _Trending = o.Trending;
            _Status = o.Status;
            _ContentDesire = o.ContentDesire;
            _PublicationDesire = o.PublicationDesire;
            _ExposureDesire = o.ExposureDesire;
            _Bufmodificator = o.Bufmodificator;
            _Bufduration = o.Bufduration;
            _Id_savegame = o.Id_savegame;
            _Language = o.Language;
            _Seriuous0 = o.Seriuous0;
            _Seriuous1 = o.Seriuous1;
            _Seriuous2 = o.Seriuous2;
            _Seriuous3 = o.Seriuous3;
            _Seriuous4 = o.Seriuous4;
            _Know0 = o.Know0;
            _Know1 = o.Know1;
            _Know2 = o.Know2;
            _Know3 = o.Know3;
            _Know4 = o.Know4;
            _Age0 = o.Age0;
            _Age1 = o.Age1;
            _Age2 = o.Age2;
            _Age3 = o.Age3;
            _Age4 = o.Age4;
            _Sex0 = o.Sex0;
            _Sex1 = o.Sex1;
            _Sex2 = o.Sex2;
            _Sex3 = o.Sex3;
            _Sex4 = o.Sex4;
            _Id_youtuber = o.Id_youtuber;
            _Last_video_views = o.Last_video_views;
            _Last_video_date = o.Last_video_date;
            _Creation_date = o.Creation_date;
            _Num_videos = o.Num_videos;
            _Video_needed = o.Video_needed;
            _Record_creativity = o.Record_creativity;
            _Record_recording = o.Record_recording;
            _Record_edition = o.Record_edition;
            _Status_down = o.Status_down;
            _Status_up = o.Status_up;
            _Content_down = o.Content_down;
            _Content_up = o.Content_up;
            _Publication_down = o.Publication_down;
            _Publication_up = o.Publication_up;
            _Exposure_down = o.Exposure_down;
            _Exposure_up = o.Exposure_up;
        }

        /// <summary>
        /// Write-once identifier: any value may be read, but the setter works only on an object
        /// whose Id is still zero.
        /// </summary>
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Example: a new Channel has _Id 0, so Id = 12 stores 12, and a second Id = 12 or
                // Id = 13 then throws. Assigning 0 to an unset Id leaves it at 0, so a later real
                // assignment still succeeds.
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    // Throws ArgumentException with parameter name "original" even when the new
                    // value equals the current one.
                    throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
        }

        /// <summary>
        /// This and the remaining properties are plain get/set pairs over their backing fields with
        /// no validation. The parse, format and column-name methods use the fields directly, not
        /// these properties.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public long Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        public long Views
        {
            get
            {
                return _Views;
            }
            set
            {
                _Views = value;
            }
        }

        public long Subscribers
        {
            get
            {
                return _Subscribers;
            }
            set
            {
                _Subscribers = value;
            }
        }

        public Single Trending
        {
            get
            {
                return _Trending;
            }
            set
            {
                _Trending = value;
            }
        }

        public Single Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        public Single ContentDesire
        {
            get
            {
                return _ContentDesire;
            }
            set
            {
                _ContentDesire = value;
            }
        }

        public Single PublicationDesire
        {
            get
            {
                return _PublicationDesire;
            }
            set
            {
                _PublicationDesire = value;
            }
        }

        public Single ExposureDesire
        {
            get
            {
                return _ExposureDesire;
            }
            set
            {
                _ExposureDesire = value;
            }
        }

        public Single Bufmodificator
        {
            get
            {
                return _Bufmodificator;
            }
            set
            {
                _Bufmodificator = value;
            }
        }

        public Single Bufduration
        {
            get
            {
                return _Bufduration;
            }
            set
            {
                _Bufduration = value;
            }
        }

        public long Id_savegame
        {
            get
            {
                return _Id_savegame;
            }
            set
            {
                _Id_savegame = value;
            }
        }

        /// <summary>
        /// Language is a long; no set of allowed values is checked here.
        /// </summary>
        public long Language
        {
            get
            {
                return _Language;
            }
            set
            {
                _Language = value;
            }
        }

        /// <summary>
        /// Seriuous0 through Seriuous4 are independent values; nothing here keeps them within a
        /// range or ties them to each other.
        /// </summary>
        public long Seriuous0
        {
            get
            {
                return _Seriuous0;
            }
            set
            {
                _Seriuous0 = value;
            }
        }

        public long Seriuous1
        {
            get
            {
                return _Seriuous1;
            }
            set
            {
                _Seriuous1 = value;
            }
        }

        public long Seriuous2
        {
            get
            {
                return _Seriuous2;
            }
            set
            {
                _Seriuous2 = value;
            }
        }

        public long Seriuous3
        {
            get
            {
                return _Seriuous3;
            }
            set
            {
                _Seriuous3 = value;
            }
        }

        public long Seriuous4
        {
            get
            {
                return _Seriuous4;
            }
            set
            {
                _Seriuous4 = value;
            }
        }

        public long Know0
        {
            get
            {
                return _Know0;
            }
            set
            {
                _Know0 = value;
            }
        }

        public long Know1
        {
            get
            {
                return _Know1;
            }
            set
            {
                _Know1 = value;
            }
        }

        public long Know2
        {
            get
            {
                return _Know2;
            }
            set
            {
                _Know2 = value;
            }
        }

        public long Know3
        {
            get
            {
                return _Know3;
            }
            set
            {
                _Know3 = value;
            }
        }

        public long Know4
        {
            get
            {
                return _Know4;
            }
            set
            {
                _Know4 = value;
            }
        }

        public long Age0
        {
            get
            {
                return _Age0;
            }
            set
            {
                _Age0 = value;
            }
        }

        public long Age1
        {
            get
            {
                return _Age1;
            }
            set
            {
                _Age1 = value;
            }
        }

        public long Age2
        {
            get
            {
                return _Age2;
            }
            set
            {
                _Age2 = value;
            }
        }

        public long Age3
        {
            get
            {
                return _Age3;
            }
            set
            {
                _Age3 = value;
            }
        }

        public long Age4
        {
            get
            {
                return _Age4;
            }
            set
            {
                _Age4 = value;
            }
        }

        public long Sex0
        {
            get
            {
                return _Sex0;
            }
            set
            {
                _Sex0 = value;
            }
        }

        public long Sex1
        {
            get
            {
                return _Sex1;
            }
            set
            {
                _Sex1 = value;
            }
        }

        public long Sex2
        {
            get
            {
                return _Sex2;
            }
            set
            {
                _Sex2 = value;
            }
        }

        public long Sex3
        {
            get
            {
                return _Sex3;
            }
            set
            {
                _Sex3 = value;
            }
        }

        public long Sex4
        {
            get
            {
                return _Sex4;
            }
            set
            {
                _Sex4 = value;
            }
        }

        public long Id_youtuber
        {
            get
            {
                return _Id_youtuber;
            }
            set
            {
                _Id_youtuber = value;
            }
        }

        public long Last_video_views
        {
            get
            {
                return _Last_video_views;
            }
            set
            {
                _Last_video_views = value;
            }
        }

        public Single Last_video_date
        {
            get
            {
                return _Last_video_date;
            }
            set
            {
                _Last_video_date = value;
            }
        }

        public Single Creation_date
        {
            get
            {
                return _Creation_date;
            }
            set
            {
                _Creation_date = value;
            }
        }

        public long Num_videos
        {
            get
            {
                return _Num_videos;
            }
            set
            {
                _Num_videos = value;
            }
        }

        /// <summary>
        /// Video_needed is a Single, while Num_videos is a long.
        /// </summary>
        public Single Video_needed
        {
            get
            {
                return _Video_needed;
            }
            set
            {
                _Video_needed = value;
            }
        }

        /// <summary>
        /// The three Record_ values are longs and, like the rest, accept any value without checks.
        /// </summary>
        public long Record_creativity
        {
            get
            {
                return _Record_creativity;
            }
            set
            {
                _Record_creativity = value;
            }
        }

        public long Record_recording
        {
            get
            {
                return _Record_recording;
            }
            set
            {
                _Record_recording = value;
            }
        }

        public long Record_edition
        {
            get
            {
                return _Record_edition;
            }
            set
            {
                _Record_edition = value;
            }
        }

        /// <summary>
        /// The _down and _up setters take any Single; no ordering between the two values of a pair
        /// is enforced here.
        /// </summary>
        public Single Status_down
        {
            get
            {
                return _Status_down;
            }
            set
            {
                _Status_down = value;
            }
        }

        public Single Status_up
        {
            get
            {
                return _Status_up;
            }
            set
            {
                _Status_up = value;
            }
        }

        public Single Content_down
        {
            get
            {
                return _Content_down;
            }
            set
            {
                _Content_down = value;
            }
        }

        public Single Content_up
        {
            get
            {
                return _Content_up;
            }
            set
            {
                _Content_up = value;
            }
        }

        public Single Publication_down
        {
            get
            {
                return _Publication_down;
            }
            set
            {
                _Publication_down = value;
            }
        }

        public Single Publication_up
        {
            get
            {
                return _Publication_up;
            }
            set
            {
                _Publication_up = value;
            }
        }

        public Single Exposure_down
        {
            get
            {
                return _Exposure_down;
            }
            set
            {
                _Exposure_down = value;
            }
        }

        public Single Exposure_up
        {
            get
            {
                return _Exposure_up;
            }
            set
            {
                _Exposure_up = value;
            }
        }

        /// <summary>
        /// Persists this object by passing it to DAOExcel.Channel.save; the storage it writes to is
        /// decided there.
        /// </summary>
        public void Save()
        {
            DAOExcel.Channel.save(this);
        }

        /// <summary>
        /// Removes this object by passing it to DAOExcel.Channel.Delete.
        /// </summary>
        public void Delete()
        {
            DAOExcel.Channel.Delete(this);
        }

        /// <summary>
        /// Fills fields from one tab-separated row. traductor must come from fillTraductor over the
        /// matching header. Slot pos holds the cell index for the pos-th field, or -1 when the
        /// header lacks that column. traductor needs at least 51 slots, because pos climbs to 50
        /// with no length check. A missing column or a short row leaves the field untouched rather
        /// than reset, so parsing into a reused object keeps its old values there.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            // Split keeps empty cells, so two adjacent tabs still count as a column and indexes
            // stay aligned with the header. The trailing tab from formatData adds one empty cell
            // at the end that no header index points at.
            string[] dataSeparada = tsv.Split('\t');
            // pos walks the fields in the same fixed order fillTraductor used for its slots; the
            // two sequences must list the same fields in the same order or values land in the
            // wrong fields.
            int pos = 0;

            // A negative slot means the column is absent, and the length test skips short rows
            // instead of throwing. Example: header "Name\tId" gives slot 0 the value 1 and slot 1
            // the value 0, so for row "Bob\t7" this branch passes "7" to parselong and the next
            // one passes "Bob" to parsestring.
            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                // Assigns _Id directly, bypassing the write-once setter, so loading a row into an
                // object that already has an Id replaces it without throwing.
                _Id = parselong(dataSeparada[traductor[pos]]);
            }
            // pos advances whether or not the field was read, so a missing column never shifts
            // later fields onto the wrong slot.
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Name = parsestring(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Type = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Views = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Subscribers = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Trending = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Status = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _ContentDesire = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _PublicationDesire = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _ExposureDesire = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Bufmodificator = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Bufduration = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Id_savegame = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Language = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            // The Seriuous, Know, Age and Sex values are read in index order, matching
            // fillTraductor's slots 14 through 33.
            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Seriuous0 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Seriuous1 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Seriuous2 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Seriuous3 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Seriuous4 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Know0 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Know1 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Know2 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Know3 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Know4 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Age0 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Age1 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Age2 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Age3 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Age4 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Sex0 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Sex1 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Sex2 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Sex3 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Sex4 = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Id_youtuber = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Last_video_views = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            // Date fields go through parsefloat like any other Single field.
            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Last_video_date = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Creation_date = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Num_videos = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Video_needed = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Record_creativity = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Record_recording = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Record_edition = parselong(dataSeparada[traductor[pos]]);
            }
            pos++;

            // From slot 43 the four _down/_up pairs follow, down before up, matching fillTraductor
            // and formatData.
            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Status_down = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Status_up = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Content_down = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Content_up = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Publication_down = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Publication_up = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Exposure_down = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

            // Slot 50 is the last one read; a traductor with fewer than 51 slots throws
            // IndexOutOfRangeException by this point at the latest.
            if (traductor[pos] >= 0 && dataSeparada.Length > traductor[pos])
            {
                _Exposure_up = parsefloat(dataSeparada[traductor[pos]]);
            }
            pos++;

        }

        /// <summary>
        /// Assigns or reserves an Id from a running counter and returns the next free value.
        /// Passing each return value into the next call on another record keeps the counter above
        /// every Id seen so far. Example: with au 5, _Id 0 stores 5 and returns 6. _Id 9 keeps its
        /// Id and returns 10, and _Id 3 returns 5 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            // An unset Id takes the current counter value; the post-increment stores au first and
            // then advances it, so the returned value is one past the Id just given. The write
            // goes straight to _Id, not through the setter.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                // An existing Id at or above the counter pushes the counter past it, so a later
                // record with Id 0 in the same sequence gets a number above it.
                au = _Id + 1;
            }
            // Returns au whether or not this object changed; an existing Id below the counter
            // leaves it as it was.
            return au;
        }

        /// <summary>
        /// Builds the column map that parseData reads from a tab-separated header line. traductor
        /// is filled in place and must have at least 51 slots. Slot order is the fixed field order,
        /// and each slot gets the zero-based header position of that field's name.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            // Matching uses exact, case-sensitive string equality, so a header cell with extra
            // spaces or different case counts as missing.
            string[] dataSeparada = campos.Split('\t');
            // The List provides IndexOf, which returns the first match, so a duplicated column
            // name maps to its first occurrence and the later one is ignored.
            List<string> dataList = new List<string>(dataSeparada);

            // Resets every slot to -1, including any beyond the 51 this class uses, so values from
            // an earlier header do not survive.
            for (int i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }
            int pos = 0;
            // IndexOf returns -1 for a name not in the header, which parseData treats as a missing
            // column; the order of these lookups must match parseData exactly.
            traductor[pos] = dataList.IndexOf("Id");
            pos++;
            traductor[pos] = dataList.IndexOf("Name");
            pos++;
            traductor[pos] = dataList.IndexOf("Type");
            pos++;
            traductor[pos] = dataList.IndexOf("Views");
            pos++;
            traductor[pos] = dataList.IndexOf("Subscribers");
            pos++;
            traductor[pos] = dataList.IndexOf("Trending");
            pos++;
            traductor[pos] = dataList.IndexOf("Status");
            pos++;
            traductor[pos] = dataList.IndexOf("ContentDesire");
            pos++;
            traductor[pos] = dataList.IndexOf("PublicationDesire");
            pos++;
            traductor[pos] = dataList.IndexOf("ExposureDesire");
            pos++;
            traductor[pos] = dataList.IndexOf("Bufmodificator");
            pos++;
            traductor[pos] = dataList.IndexOf("Bufduration");
            pos++;
            traductor[pos] = dataList.IndexOf("Id_savegame");
            pos++;
            traductor[pos] = dataList.IndexOf("Language");
            pos++;
            // Example: with the header written by getColumnNames, Seriuous0 is the fifteenth name,
            // so this slot gets 14 and the next four get 15 through 18.
            traductor[pos] = dataList.IndexOf("Seriuous0");
            pos++;
            traductor[pos] = dataList.IndexOf("Seriuous1");
            pos++;
            traductor[pos] = dataList.IndexOf("Seriuous2");
            pos++;
            traductor[pos] = dataList.IndexOf("Seriuous3");
            pos++;
            traductor[pos] = dataList.IndexOf("Seriuous4");
            pos++;
            traductor[pos] = dataList.IndexOf("Know0");
            pos++;
            traductor[pos] = dataList.IndexOf("Know1");
            pos++;
            traductor[pos] = dataList.IndexOf("Know2");
            pos++;
            traductor[pos] = dataList.IndexOf("Know3");
            pos++;
            traductor[pos] = dataList.IndexOf("Know4");
            pos++;
            traductor[pos] = dataList.IndexOf("Age0");
            pos++;
            traductor[pos] = dataList.IndexOf("Age1");
            pos++;
            traductor[pos] = dataList.IndexOf("Age2");
            pos++;
            traductor[pos] = dataList.IndexOf("Age3");
            pos++;
            traductor[pos] = dataList.IndexOf("Age4");
            pos++;
            traductor[pos] = dataList.IndexOf("Sex0");
            pos++;
            traductor[pos] = dataList.IndexOf("Sex1");
            pos++;
            traductor[pos] = dataList.IndexOf("Sex2");
            pos++;
            traductor[pos] = dataList.IndexOf("Sex3");
            pos++;
            traductor[pos] = dataList.IndexOf("Sex4");
            pos++;
            traductor[pos] = dataList.IndexOf("Id_youtuber");
            pos++;
            traductor[pos] = dataList.IndexOf("Last_video_views");
            pos++;
            traductor[pos] = dataList.IndexOf("Last_video_date");
            pos++;
            traductor[pos] = dataList.IndexOf("Creation_date");
            pos++;
            traductor[pos] = dataList.IndexOf("Num_videos");
            pos++;
            traductor[pos] = dataList.IndexOf("Video_needed");
            pos++;
            traductor[pos] = dataList.IndexOf("Record_creativity");
            pos++;
            traductor[pos] = dataList.IndexOf("Record_recording");
            pos++;
            traductor[pos] = dataList.IndexOf("Record_edition");
            pos++;
            traductor[pos] = dataList.IndexOf("Status_down");
            pos++;
            traductor[pos] = dataList.IndexOf("Status_up");
            pos++;
            traductor[pos] = dataList.IndexOf("Content_down");
            pos++;
            traductor[pos] = dataList.IndexOf("Content_up");
            pos++;
            traductor[pos] = dataList.IndexOf("Publication_down");
            pos++;
            traductor[pos] = dataList.IndexOf("Publication_up");
            pos++;
            traductor[pos] = dataList.IndexOf("Exposure_down");
            pos++;
            // The last slot written is index 50; a shorter traductor throws
            // IndexOutOfRangeException before reaching here.
            traductor[pos] = dataList.IndexOf("Exposure_up");
            pos++;
        }

        /// <summary>
        /// Writes the 51 fields as one tab-separated line in the same order as getColumnNames. A
        /// header from that method and rows from this one can then be read back through
        /// fillTraductor and parseData.
        /// </summary>
        public override string formatData()
        {
            var sb = new StringBuilder();
            // Numbers go through StringBuilder.Append, which formats them with the current
            // culture; a null _Name appends nothing, leaving an empty cell.
            sb.Append(_Id);
            sb.Append("\t");
            sb.Append(_Name);
            sb.Append("\t");
            sb.Append(_Type);
            sb.Append("\t");
            sb.Append(_Views);
            sb.Append("\t");
            sb.Append(_Subscribers);
            sb.Append("\t");
            // Trending is the first Single column; from here the row mixes float and integer text
            // as each field's type dictates.
            sb.Append(_Trending);
            sb.Append("\t");
            sb.Append(_Status);
            sb.Append("\t");
            sb.Append(_ContentDesire);
            sb.Append("\t");
            sb.Append(_PublicationDesire);
            sb.Append("\t");
            sb.Append(_ExposureDesire);
            sb.Append("\t");
            sb.Append(_Bufmodificator);
            sb.Append("\t");
            sb.Append(_Bufduration);
            sb.Append("\t");
            sb.Append(_Id_savegame);
            sb.Append("\t");
            sb.Append(_Language);
            sb.Append("\t");
            sb.Append(_Seriuous0);
            sb.Append("\t");
            sb.Append(_Seriuous1);
            sb.Append("\t");
            sb.Append(_Seriuous2);
            sb.Append("\t");
            sb.Append(_Seriuous3);
            sb.Append("\t");
            sb.Append(_Seriuous4);
            sb.Append("\t");
            sb.Append(_Know0);
            sb.Append("\t");
            sb.Append(_Know1);
            sb.Append("\t");
            sb.Append(_Know2);
            sb.Append("\t");
            sb.Append(_Know3);
            sb.Append("\t");
            sb.Append(_Know4);
            sb.Append("\t");
            sb.Append(_Age0);
            sb.Append("\t");
            sb.Append(_Age1);
            sb.Append("\t");
            sb.Append(_Age2);
            sb.Append("\t");
            sb.Append(_Age3);
            sb.Append("\t");
            sb.Append(_Age4);
            sb.Append("\t");
            sb.Append(_Sex0);
            sb.Append("\t");
            sb.Append(_Sex1);
            sb.Append("\t");
            sb.Append(_Sex2);
            sb.Append("\t");
            sb.Append(_Sex3);
            sb.Append("\t");
            sb.Append(_Sex4);
            sb.Append("\t");
            sb.Append(_Id_youtuber);
            sb.Append("\t");
            sb.Append(_Last_video_views);
            sb.Append("\t");
            sb.Append(_Last_video_date);
            sb.Append("\t");
            sb.Append(_Creation_date);
            sb.Append("\t");
            sb.Append(_Num_videos);
            sb.Append("\t");
            sb.Append(_Video_needed);
            sb.Append("\t");
            sb.Append(_Record_creativity);
            sb.Append("\t");
            sb.Append(_Record_recording);
            sb.Append("\t");
            sb.Append(_Record_edition);
            sb.Append("\t");
            sb.Append(_Status_down);
            sb.Append("\t");
            sb.Append(_Status_up);
            sb.Append("\t");
            sb.Append(_Content_down);
            sb.Append("\t");
            sb.Append(_Content_up);
            sb.Append("\t");
            sb.Append(_Publication_down);
            sb.Append("\t");
            sb.Append(_Publication_up);
            sb.Append("\t");
            sb.Append(_Exposure_down);
            sb.Append("\t");
            sb.Append(_Exposure_up);
            // A tab follows the last value too, so each row ends in a tab and splitting it yields
            // one extra empty cell after the 51 values.
            sb.Append("\t");
            return sb.ToString();
        }
        //devuelve el nombre de las columnas del tsv
        public virtual string getColumnNames()
        {
            // Builds the header in the same order and spelling that fillTraductor searches for, so
            // passing this output to fillTraductor maps slot n to column n for each of the 51
            // fields.
            var sb = new StringBuilder();
            // Each literal here is the name fillTraductor looks up; renaming one here without
            // changing it there leaves that column unmapped on load.
            sb.Append("Id");
            sb.Append("\t");
            sb.Append("Name");
            sb.Append("\t");
            sb.Append("Type");
            sb.Append("\t");
            sb.Append("Views");
            sb.Append("\t");
            sb.Append("Subscribers");
            sb.Append("\t");
            sb.Append("Trending");
            sb.Append("\t");
            sb.Append("Status");
            sb.Append("\t");
            sb.Append("ContentDesire");
            sb.Append("\t");
            sb.Append("PublicationDesire");
            sb.Append("\t");
            sb.Append("ExposureDesire");
            sb.Append("\t");
            sb.Append("Bufmodificator");
            sb.Append("\t");
            sb.Append("Bufduration");
            sb.Append("\t");
            sb.Append("Id_savegame");
            sb.Append("\t");
            sb.Append("Language");
            sb.Append("\t");
            sb.Append("Seriuous0");
            sb.Append("\t");
            sb.Append("Seriuous1");
            sb.Append("\t");
            sb.Append("Seriuous2");
            sb.Append("\t");
            sb.Append("Seriuous3");
            sb.Append("\t");
            sb.Append("Seriuous4");
            sb.Append("\t");
            sb.Append("Know0");
            sb.Append("\t");
            sb.Append("Know1");
            sb.Append("\t");
            sb.Append("Know2");
            sb.Append("\t");
            sb.Append("Know3");
            sb.Append("\t");
            sb.Append("Know4");
            sb.Append("\t");
            sb.Append("Age0");
            sb.Append("\t");
            sb.Append("Age1");
            sb.Append("\t");
            sb.Append("Age2");
            sb.Append("\t");
            sb.Append("Age3");
            sb.Append("\t");
            sb.Append("Age4");
            sb.Append("\t");
            sb.Append("Sex0");
            sb.Append("\t");
            sb.Append("Sex1");
            sb.Append("\t");
            sb.Append("Sex2");
            sb.Append("\t");
            sb.Append("Sex3");
            sb.Append("\t");
            sb.Append("Sex4");
            sb.Append("\t");
            sb.Append("Id_youtuber");
            sb.Append("\t");
            sb.Append("Last_video_views");
            sb.Append("\t");
            sb.Append("Last_video_date");
            sb.Append("\t");
            sb.Append("Creation_date");
            sb.Append("\t");
            sb.Append("Num_videos");
            sb.Append("\t");
            sb.Append("Video_needed");
            sb.Append("\t");
            sb.Append("Record_creativity");
            sb.Append("\t");
            sb.Append("Record_recording");
            sb.Append("\t");
            sb.Append("Record_edition");
            sb.Append("\t");
            sb.Append("Status_down");
            sb.Append("\t");
            sb.Append("Status_up");
            sb.Append("\t");
            sb.Append("Content_down");
            sb.Append("\t");
            sb.Append("Content_up");
            sb.Append("\t");
            sb.Append("Publication_down");
            sb.Append("\t");
            sb.Append("Publication_up");
            sb.Append("\t");
            sb.Append("Exposure_down");
            sb.Append("\t");
            sb.Append("Exposure_up");
            // The trailing tab mirrors formatData, so the header and a row split into the same
            // number of cells.
            sb.Append("\t");
            return sb.ToString();
        }
    }

}
