/*
 * Tests single tables one by one: lookups, fills with filters, sorting, limits and shuffling,
 * updates and deletes, list views, and the text format. Reflection then repeats the format round
 * trip and every getBy/fillBy lookup for each table DAOExcel declares. A row with a distinct value
 * in each field is made for any row type, so any field that is dropped or mixed up shows as a
 * failed comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DAO;
using Xunit;

namespace DAO.Tests
{
    /// <summary>The in-memory tables, their rows and list views, and the text format that holds them.</summary>
    public class TableTests
    {
        /// <summary>
        /// Save adds the row to the shared DAOExcel table and gives it the next Id.
        /// </summary>
        static Action_card_owned Owned(long card, long savegame, long active)
        {
            var o = new Action_card_owned() { Id_card = card, Id_savegame = savegame, Active = active };
            o.Save();
            return o;
        }

        [Fact]
        public void QueriesAndChangesOnOneTable()
        {
            // createEmpty resets the tables so that ids start again at 1.
            DAOExcel.createEmpty();
            Action_card_ownedDAO table = DAOExcel.Action_card_owned;
            var a = Owned(10, 1, 1);
            var b = Owned(20, 1, 0);
            var c = Owned(30, 2, 1);
            Assert.Equal(new long[] { 1, 2, 3 }, new[] { a.Id, b.Id, c.Id });

            // Assert.Same shows that lookups return the stored instance itself, not a copy.
            Assert.Same(b, table.getById_card(20));
            Assert.Equal(new[] { a, b }, table.fillById_savegame(1).OrderBy(o => o.Id));
            // The comparison sorts by Id_card in descending order. The active rows are a (10) and
            // c (30), so c comes first.
            Assert.Equal(new[] { c, a }, table.FillData(o => o.Active == 1, (x, y) => y.Id_card.CompareTo(x.Id_card)));
            // The limit is applied after sorting: of card ids 10, 20 and 30, only 30 is kept.
            Assert.Equal(new[] { c }, table.FillData(o => true, (x, y) => y.Id_card.CompareTo(x.Id_card), 1));
            Assert.Equal(new long[] { 1, 3 }, table.GetIdsList(o => o.Active == 1).OrderBy(x => x));

            for (int i = 0; i < 7; i++) Owned(100 + i, 3, 0);
            var orders = new HashSet<string>();
            // Seven rows have 5040 possible orders, so twenty shuffles that all came out the same
            // would point to a shuffle that does nothing.
            for (int i = 0; i < 20; i++)
            {
                List<Action_card_owned> shuffled = table.FillData(o => o.Id_savegame == 3, null, -1, true);
                Assert.Equal(7, shuffled.Count);
                orders.Add(string.Join(",", shuffled.Select(o => o.Id_card)));
            }
            Assert.True(orders.Count > 1, "shuffle never changed the order");

            // UpdateData changes the stored rows in place, so the locals a and b see the change
            // and c, in savegame 2, does not.
            table.UpdateData(o => o.Card_read = 1, o => o.Id_savegame == 1);
            Assert.Equal(new[] { 1L, 1L, 0L }, new[] { a.Card_read, b.Card_read, c.Card_read });

            table.DeleteData(o => o.Id_savegame == 3);
            c.Delete();
            Assert.Null(table.getByid(c.Id));

            // GetAll fills the view from the shared table, where only a and b are left after the
            // deletions.
            var view = new Action_card_owneds();
            view.GetAll();
            Assert.Equal(new[] { a, b }, view.OrderBy(o => o.Id));
            // FillData on the view replaces its contents and does not add to them.
            view.FillData(o => o.Id_card == 10);
            Assert.Equal(new[] { a }, view);

            var step = new Narrativa_pasos();
            step.Save();
            // A separately constructed DAO holds its own rows: DeleteData(null) empties only this
            // one, and the shared Narrativa_pasos table keeps step.
            var own = new Narrativa_pasosDAO();
            own.save(new Narrativa_pasos());
            own.DeleteData(null);
            Assert.Empty(own.fill());
            Assert.Same(step, DAOExcel.Narrativa_pasos.getByid(step.Id));
        }

        [Fact]
        public void ValueInListMatchesWholeItemsOnly()
        {
            Assert.True(DAOExcel.valueInList(12, "3,12,40"));
            // Items are matched whole, so 1 does not match inside "12".
            Assert.False(DAOExcel.valueInList(1, "3,12,40"));
            Assert.False(DAOExcel.valueInList(12, ""));
        }

        /// <summary>A row of type t with a distinct value in each of its fields.</summary>
        static DAOData Row(Type t, int seed)
        {
            // The type needs a public parameterless constructor.
            var row = (DAOData)Activator.CreateInstance(t);
            int i = seed;
            foreach (PropertyInfo p in Fields(t))
            {
                // i moves on with each property, so every field gets a different value. Seed 1
                // gives 101, 2.5, "s3" and so on, and seed 500 never overlaps with it.
                object v = p.PropertyType == typeof(long) ? (object)(long)(100 + i)
                    : p.PropertyType == typeof(float) ? (object)(i + 0.5f) : "s" + i;
                i++;
                // A property with no public setter is written through its private field, named "_"
                // followed by the property name.
                if (p.SetMethod != null && p.SetMethod.IsPublic) p.SetValue(row, v);
                else t.GetField("_" + p.Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(row, v);
            }
            return row;
        }

        static IEnumerable<PropertyInfo> Fields(Type t)
        {
            // DeclaredOnly leaves out members inherited from DAOData, so only the row type's own
            // columns are compared.
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.PropertyType == typeof(long) || p.PropertyType == typeof(float) || p.PropertyType == typeof(string));
        }

        [Fact]
        public void EveryTableKeepsEveryFieldThroughFormatAndParse()
        {
            // Each field of CDAOList is a List of one row type. A list with a single row is
            // formatted, parsed into a new CDAOList and then compared field by field.
            foreach (FieldInfo table in typeof(DAOExcel.CDAOList).GetFields())
            {
                Type t = table.FieldType.GetGenericArguments()[0];
                DAOData row = Row(t, 1);
                var rows = (IList)Activator.CreateInstance(table.FieldType);
                rows.Add(row);
                var written = new DAOExcel.CDAOList();
                table.SetValue(written, rows);

                var read = new DAOExcel.CDAOList();
                read.parse(written.formatData());

                var back = (IList)table.GetValue(read);
                Assert.True(back != null && back.Count == 1, t.Name);
                foreach (PropertyInfo p in Fields(t))
                    Assert.True(Equals(p.GetValue(row), p.GetValue(back[0])), t.Name + "." + p.Name);
            }
        }

        [Fact]
        public void EveryTableFindsTheRowByEachField()
        {
            DAOExcel.createEmpty();
            // Each public static field of DAOExcel is taken as a table that has fill and save
            // methods.
            foreach (FieldInfo f in typeof(DAOExcel).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object table = f.GetValue(null);
                Type t = f.FieldType.GetMethod("fill").ReturnType.GetGenericArguments()[0];
                DAOData row = Row(t, 1), other = Row(t, 500);
                // other is saved first so that each lookup has to pick row out of two candidates
                // that differ in every field.
                f.FieldType.GetMethod("save").Invoke(table, new object[] { other });
                f.FieldType.GetMethod("save").Invoke(table, new object[] { row });
                MethodInfo fillData = f.FieldType.GetMethod("FillData");
                if (fillData != null)
                    Assert.True(((IList)fillData.Invoke(table, new object[] { null, null, 1, true })).Count == 1, f.Name + ".FillData limit 1 shuffled");
                foreach (MethodInfo m in f.FieldType.GetMethods().Where(m => m.Name.StartsWith("getBy") || m.Name.StartsWith("fillBy")))
                {
                    // The text after "By" names the property, matched case-insensitively: getByid
                    // matches Id, fillById_savegame matches Id_savegame.
                    string name = m.Name.Substring(m.Name.IndexOf("By") + 2);
                    PropertyInfo p = t.GetProperties().Single(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    object found = m.Invoke(table, new[] { p.GetValue(row) });
                    // fillBy methods return a list and getBy methods return one row. Either way,
                    // it must be the same instance as row.
                    if (found is IList list)
                        Assert.True(list.Count == 1 && list[0] == row, f.Name + "." + m.Name);
                    else
                        Assert.True(found == row, f.Name + "." + m.Name);
                }
            }
        }

        [Fact]
        public void LoadAndParseErrorPaths()
        {
            DAOExcel.createEmpty();
            // Loading null leaves the table empty and throws nothing.
            DAOExcel.Savegame.load(null);
            Assert.Empty(DAOExcel.Savegame.fill());

            var tablas = new DAOExcel.CDAOList();
            // The unknown table is skipped. Youtuber columns are matched by header name, not by
            // position, and a missing column keeps its default of 0.
            tablas.parse("###Unknown_table\nId\tX\n1\t2\n\n###Youtuber\nName\tId\nAna\t7\n\n");
            Youtuber y = tablas.Youtuber.Single();
            Assert.Equal(7, y.Id);
            Assert.Equal("Ana", y.Name);
            Assert.Equal(0, y.Id_savegame);

            // Once Id is set it cannot be changed. The next line shows the exception is thrown
            // even when the new value is the same.
            Assert.Throws<ArgumentException>(() => y.Id = 8);
            var save = new Savegame() { Id = 2 };
            Assert.Throws<ArgumentException>(() => save.Id = 2);
        }
    }
}
