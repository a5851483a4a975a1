/*
 * Tests the whole-job calls of DAOExcel: loading static tables from Resources together with save
 * tables from text, writing save data out and reading it back, clearing, exporting the two JSON
 * files, and converting an old SQLite save. Save text uses a "###Table" line, a tab-separated
 * header row, data rows and a blank line per table. Every test works on the shared static DAOExcel
 * tables, so each one starts with a load that resets them. The tests that touch files swap
 * Application.dataPath and the SQLite save path through TestFolder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DAO;
using UnityEngine;
using Xunit;

namespace DAO.Tests
{
    /// <summary>One test a job of DAOExcel, as the game (and the example) calls it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Two save tables in text form: Savegame row 3, and Youtuber row 4 that points back to it
        /// through Id_savegame.
        /// </summary>
        const string Save = "###Savegame\nId\tName\tHouse\n3\tPartida\t1\n\n###Youtuber\nId\tId_savegame\n4\t3\n\n";

        [Fact]
        public void LoadFillsStaticTablesFromResourceAndSaveTablesFromText()
        {
            bool called = false;
            // The callback passed as the second argument is how the caller learns the load has
            // finished.
            DAOExcel.loadGame(Save, () => called = true);

            Assert.True(called);
            // Save has no Action_card section, so this row can only come from the static resource
            // file.
            Action_card card = DAOExcel.Action_card.getByid(1);
            Assert.Equal(-1, card.Channel_type);
            Assert.Equal(1, card.Min_level);
            Assert.Equal("Partida", DAOExcel.Savegame.getByid(3).Name);
            Assert.Equal(3, DAOExcel.Youtuber.getByid(4).Id_savegame);
        }

        [Fact]
        public void SavedRowsComeBackFieldForFieldAfterSaveClearAndLoad()
        {
            // With null text no save rows are loaded, so the first Savegame saved below gets Id 1.
            DAOExcel.loadGame(null, null);
            var save = new Savegame() { Name = "Mi partida", Money = 12.5f, House = 2, Tutorial = "1,2" };
            save.Save();
            var youtuber = new Youtuber() { Id_savegame = save.Id, Name = "Ana", Energy = 3.25f, Followers = 1000 };
            youtuber.Save();
            new Narrativa_pasos() { Id_savegame = save.Id, Paso = 7, Completado = 1 }.Save();
            Assert.Equal(1, save.Id);

            // The rows are serialized to text, the save tables are emptied, and the same text is
            // loaded back, so the test checks a full round trip.
            string text = DAOExcel.getSaveGameData();
            DAOExcel.clearDatabase();
            Assert.Empty(DAOExcel.Savegame.fill());
            DAOExcel.loadGame(text, null);

            // formatData writes every field, so equal strings mean every field survived, including
            // the float Money of 12.5 and the comma list in Tutorial.
            Assert.Equal(save.formatData(), DAOExcel.Savegame.getByid(save.Id).formatData());
            Assert.Equal(youtuber.formatData(), DAOExcel.Youtuber.getByid(youtuber.Id).formatData());
            Assert.Equal(7, DAOExcel.Narrativa_pasos.fill().Single().Paso);
        }

        [Fact]
        public void NewGameLoadsTheBundledStartingSave()
        {
            // The starting save for a new game is the raw text of Resources/datos_din.json under
            // Application.dataPath.
            string text = DAOExcel.getDefaultDinData();
            Assert.Equal(File.ReadAllText(Path.Combine(Application.dataPath, "Resources", "datos_din.json")), text);

            DAOExcel.loadGame(text, null);

            Assert.NotNull(DAOExcel.Savegame.getByid(1));
            Assert.Equal(1, DAOExcel.Youtuber.getByid(1).Id_savegame);
        }

        [Fact]
        public void ExportWritesStaticAndSaveTablesApart()
        {
            // The save tables are filled from the bundled starting save so that the export has
            // rows to write.
            DAOExcel.loadGame(DAOExcel.getDefaultDinData(), null);
            using (var folder = new TestFolder())
            {
                // The files are written under Application.dataPath, which TestFolder has
                // redirected, so the folder's Resources directory receives them.
                DAOExcel.saveDefaultJSONs();

                var est = new DAOExcel.CDAOList();
                est.parse(File.ReadAllText(Path.Combine(folder.Path, "Resources", "datos_est.json")));
                var din = new DAOExcel.CDAOList();
                din.parse(File.ReadAllText(Path.Combine(folder.Path, "Resources", "datos_din.json")));

                Assert.Equal(1, est.Action_card.Single().Id);
                // A table that belongs to the other file stays null after parsing rather than
                // becoming an empty list.
                Assert.Null(est.Savegame);
                Assert.Null(est.Youtuber);
                Assert.Equal(1, din.Savegame.Single().Id);
                Assert.Equal(1, din.Youtuber.Single().Id);
                Assert.Null(din.Action_card);
            }
        }

        [Fact]
        public void ClearEmptiesSaveTablesAndKeepsStaticOnes()
        {
            DAOExcel.loadGame(Save, null);

            DAOExcel.clearDatabase();

            Assert.Empty(DAOExcel.Savegame.fill());
            Assert.Empty(DAOExcel.Youtuber.fill());
            // The bundled static data holds a single action card, as the export test also shows,
            // and clearing leaves it in place.
            Assert.Single(DAOExcel.Action_card.fill());
        }

        [Fact]
        public void OldSaveIsConvertedAndRepaired()
        {
            using (var folder = new TestFolder())
            {
                // Six cards with different Channel_type and Min_level values, so the converted
                // card ownership can be checked against them.
                folder.Resource("datos_est",
                    "###Action_card\nId\tChannel_type\tMin_level\n" +
                    "1\t-1\t1\n2\t3\t1\n3\t4\t1\n4\t-1\t2\n5\t3\t0\n6\t3\t5\n\n");
                // Old_table has no counterpart among the current tables.
                SaveGameDataManagerPC.currentSaveGamePath = folder.Database(
                    "CREATE TABLE Savegame (Id INTEGER, Name TEXT, Money REAL, House INTEGER);" +
                    "INSERT INTO Savegame VALUES (1, 'Vieja', 1234.5, 2);" +
                    "CREATE TABLE Youtuber (Id INTEGER, Name TEXT, Id_savegame INTEGER);" +
                    "INSERT INTO Youtuber VALUES (1, NULL, 1);" +
                    "CREATE TABLE Channel (Id INTEGER, Id_youtuber INTEGER, Type INTEGER);" +
                    "INSERT INTO Channel VALUES (1, 1, 3);" +
                    "CREATE TABLE Action_card_owned (Id INTEGER, Id_card INTEGER, Id_savegame INTEGER, Active INTEGER);" +
                    "INSERT INTO Action_card_owned VALUES (1, 6, 1, 1);" +
                    "CREATE TABLE Technology_owned (Id INTEGER, Id_savegame INTEGER, Id_technology INTEGER, Active INTEGER);" +
                    "INSERT INTO Technology_owned VALUES (1, 1, 68, 1);" +
                    "CREATE TABLE Old_table (Id INTEGER);" +
                    "INSERT INTO Old_table VALUES (1);");
                bool called = false;

                // With null text and true as the third argument, the load reads the SQLite file at
                // currentSaveGamePath.
                DAOExcel.loadGame(null, () => called = true, true);

                Assert.True(called);
                Savegame save = DAOExcel.Savegame.getByid(1);
                Assert.Equal("Vieja", save.Name);
                Assert.Equal(1234.5f, save.Money);
                // A NULL column in the old database becomes an empty string.
                Assert.Equal("", DAOExcel.Youtuber.getByid(1).Name);
                Assert.Equal(1, DAOExcel.Youtuber.getByid(1).Id_savegame);
                // The expected ids 1, 2 and 5 are the cards whose Channel_type is -1 or 3 (the old
                // channel's Type) and whose Min_level is at most 1. Owned card 6, with Min_level
                // 5, is not among them.
                Assert.Equal(new long[] { 1, 2, 5 }, DAOExcel.Action_card_owned.fill().Select(o => o.Id_card).OrderBy(x => x));
                Assert.Equal(new long[] { 8, 14, 37 }, DAOExcel.Narrativa_pasos.fill().Where(p => p.Completado == 1).Select(p => p.Paso).OrderBy(x => x));
                Assert.Equal(0, DAOExcel.Technology_owned.getById_technology(68).Active);
                Assert.Equal(1, DAOExcel.Technology_owned.getById_technology(69).Active);
            }
        }

        [Fact]
        public void LoadFailureConvertsTheCurrentSaveAndStillCallsBack()
        {
            using (var folder = new TestFolder())
            {
                SaveGameDataManagerPC.currentSaveGamePath = folder.Database(
                    "CREATE TABLE Savegame (Id INTEGER, House INTEGER); INSERT INTO Savegame VALUES (9, 0);");
                bool called = false;

                // Even though Save text is passed, the save tables afterwards hold only Savegame 9
                // from the SQLite file, and the callback still runs.
                DAOExcel.loadGame(Save, () => called = true);

                Assert.True(called);
                Assert.Equal(9, DAOExcel.Savegame.fill().Single().Id);
            }
        }
    }
}
