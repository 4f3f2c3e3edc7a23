/*
 * Exercises the staging model directly, mostly without windows. The first test saves through
 * SchemaMaster.instance, reloads with Work.Restart, and checks that schemas, tables, columns,
 * ranges, rows and notes come back. The remaining tests check AddRow, GetValue's bounds, the
 * TNMTable copy constructor and the DataItem rule on schemas and tables built by Work.Schema and
 * Work.Table. Tests that use SchemaMaster.instance call Work.Start before touching it.
 */
using System.IO;
using System.Linq;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SavedWorkLoadsBackWithItsSchemasTablesColumnsRowsAndNotes()
        {
            // The assertions below expect Work.Schema's first table to have the columns AJCC
            // Category, Code and Description, and a second row holding cT2, T2 and Tumor two.
            TNMSchema schema = Work.Schema("lung", "36", "Lung");
            TNMTable table = schema.Tables[0];
            table.Notes.Add("Note 1:\r\nline two");
            table.Columns[1].IsIndexed = true;
            table.Columns[1].IndexVar = DataElement.CLINICAL_T;
            // A ColRange built with one bound reads back with High -1, so the later expectation is
            // "3:-1" for this range and "1:4" for the two-bound one.
            table.Columns[1].Values.Add(new ColRange(3));
            table.Columns[1].Values.Add(new ColRange(1, 4));
            // ssdi is set so that DataItem keeps ER instead of following the table's role, as the
            // last test shows.
            table.ssdi = true;
            table.DataItem = DataElement.ER;
            TNMSchema eod = Work.Schema("lung_eod", "36", "Lung EOD");
            Work.Start(schema);
            // Both schemas are flagged modified before the save, in line with the save test in the
            // schema window tests, which expects an unmodified schema's file not to be written.
            schema.IsModified = true;
            eod.IsModified = true;
            SchemaMaster.instance.eodSchemaList.Add(eod);
            SchemaMaster.instance.Save();

            // Every check below reads from the SchemaMaster that Restart returns, not from the
            // objects built above.
            SchemaMaster restarted = Work.Restart();

            TNMTable loaded = restarted.masterSchemaList.Single().Tables.Single();
            Assert.Equal("Lung", restarted.masterSchemaList[0].Title);
            Assert.Equal(table.ID, loaded.ID);
            Assert.Equal(new[] { "Note 1:\r\nline two" }, loaded.Notes);
            Assert.Equal(new[] { "AJCC Category", "Code", "Description" }, loaded.Columns.Select(c => c.Title));
            Assert.True(loaded.Columns[2].IsDescription);
            Assert.Equal(DataElement.CLINICAL_T, loaded.Columns[1].IndexVar);
            Assert.Equal(new[] { "3:-1", "1:4" }, loaded.Columns[1].Values.Select(v => v.Low + ":" + v.High));
            Assert.Equal(new[] { "cT2", "T2", "Tumor two" }, loaded.Rows[1].Codes);
            Assert.Equal(DataElement.ER, loaded.DataItem);
            // A freshly loaded table is expected to start unmodified.
            Assert.False(loaded.IsModified);
            Assert.Equal("Lung EOD", restarted.eodSchemaList.Single().Title);

            // A plain file name is saved in the current folder.
            schema.Save("plain.txt");
            // Load is given the full path of the same relative name, so the save must have
            // resolved the plain name against the current folder.
            Assert.Equal("Lung", TNMSchema.Load(Path.GetFullPath("plain.txt")).Title);
            // The file is in the current folder, not in Work.Dir, so it is removed here.
            File.Delete("plain.txt");
        }

        [Fact]
        public void AStartWithNoSavedWorkHasEmptyListsAndItsFirstSaveWritesTheWork()
        {
            Work.Start();
            Assert.Empty(SchemaMaster.instance.masterSchemaList);
            SchemaMaster.instance.Save();
            Assert.True(File.Exists(Path.Combine(Work.Dir, "saved_data.txt")));
        }

        [Fact]
        public void AddRowAddsOneEmptyCodePerColumn()
        {
            TNMTable table = Work.Table("Extra", TNMTableRole.EXTRA, new[] { "Code", "Description" });
            table.AddRow();
            // Two columns give exactly two empty strings in the new row.
            Assert.Equal(new[] { "", "" }, table.Rows.Single().Codes);
        }

        [Fact]
        public void GetValueOutOfRangeGivesAnEmptyValueAndAnError()
        {
            TNMTable table = Work.Schema("lung", "36", "Lung").Tables[0];
            string value;
            // GetValue takes the row first and then the column: row 1, column 2 is the Description
            // of the second row.
            Assert.Equal(ErrorCode.OK, table.GetValue(1, 2, out value));
            Assert.Equal("Tumor two", value);
            // Row 2 is past the two rows and column 3 is past the three columns; each case has its
            // own error code and sets the out value to "".
            Assert.Equal(ErrorCode.TABLE_ROW_OR_CODE_NOT_VALID, table.GetValue(2, 0, out value));
            Assert.Equal("", value);
            Assert.Equal(ErrorCode.COLUMN_INDEX_NOT_VALID, table.GetValue(0, 3, out value));
            Assert.Equal("", value);
        }

        [Fact]
        public void EditingACopiedTableLeavesTheSourceUntouched()
        {
            TNMTable source = Work.Schema("lung", "36", "Lung").Tables[0];
            source.Notes.Add("note");
            source.Columns[0].Values.Add(new ColRange(1, 2));
            // The copy keeps the source's ID but must hold its own notes, rows, columns and
            // ranges, so every edit below is checked against the source.
            TNMTable copy = new TNMTable(source);

            copy.Notes[0] = "changed";
            copy.Rows[0].Codes[0] = "changed";
            copy.Columns[0].Title = "changed";
            copy.Columns[0].Values[0].Low = 9;
            copy.AddRow();

            Assert.Equal(source.ID, copy.ID);
            Assert.Equal("note", source.Notes[0]);
            Assert.Equal("cT1", source.Rows[0].Codes[0]);
            Assert.Equal("AJCC Category", source.Columns[0].Title);
            Assert.Equal(1, source.Columns[0].Values[0].Low);
            // The source still has two rows after AddRow on the copy.
            Assert.Equal(2, source.NumRows());
        }

        [Fact]
        public void ATableYieldsTheDataElementOfItsRoleUnlessItIsAnSSDITable()
        {
            TNMTable table = new TNMTable();
            table.Role = TNMTableRole.PATHOLOGIC_N;
            // A table that is not EXTRA and not SSDI yields the data element named by its role.
            Assert.Equal(DataElement.PATHOLOGIC_N, table.DataItem);
            table.Role = TNMTableRole.EXTRA;
            table.DataItem = DataElement.CRM;
            // An EXTRA table that is not SSDI yields NONE even after CRM is set; setting ssdi
            // brings back the stored CRM.
            Assert.Equal(DataElement.NONE, table.DataItem);
            table.ssdi = true;
            Assert.Equal(DataElement.CRM, table.DataItem);
            // Two new tables get different IDs.
            Assert.NotEqual(table.ID, new TNMTable().ID);
        }
    }
}
