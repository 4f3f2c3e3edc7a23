/*
 * Drives Form1's Import and tool menu handlers, and the web service client directly, checking what
 * ends up in SchemaMaster's lists and in the schema objects the test built. Import tests answer
 * the import dialog through ImportAJCC, which applies the test's choices before clicking Import
 * and Close. The other tests prepare files or table contents first and compare codes, notes and
 * flags afterwards. Many expected values, such as imported codes, titles and table counts, come
 * from the service's responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// The Import menu, against the web-service stand-in that tests/run.sh starts.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Returns the dialog handler passed to Ui.Click. choose sets the controls first, then
        /// Import runs and Close dismisses the dialog, so the choices are in place when Import
        /// reads them.
        /// </summary>
        static Action<Form> ImportAJCC(Action<ImportAJCCWebserviceForm> choose)
        {
            return Ui.With<ImportAJCCWebserviceForm>(d =>
            {
                choose(d);
                Ui.Click(d, "buttonImport_Click");
                Ui.Click(d, "buttonClose_Click");
            });
        }

        [Fact]
        public void ImportingAllAJCCContentBringsEveryListedSchema()
        {
            Work.Start();
            // With no schemas started, the schema combo box afterwards lists only what the import
            // added.
            using (Form1 form = Work.MainWindow(-1))
            {
                var messages = Ui.Click(form, "aJCCWebContentToolStripMenuItem_Click",
                    ImportAJCC(d => Ui.Get<RadioButton>(d, "radioButtonAllSchemas").Checked = true), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { "Import finished." }, messages);
                // Each item reads title, then webID and schemaID in parentheses, for example "Lung
                // (lung) (36)", in the order the service lists them.
                Assert.Equal(new[] { "Colon and Rectum (colon_rectum) (20)", "Lung (lung) (36)", "Breast (breast) (48)" },
                    Ui.Get<ComboBox>(form, "comboBoxSchema").Items.Cast<string>());
            }

            List<TNMSchema> schemas = SchemaMaster.instance.masterSchemaList;
            Assert.Equal(new[] { "colon_rectum", "lung", "breast" }, schemas.Select(s => s.webID));
            Assert.Equal(new[] { "Colon and Rectum", "Lung", "Breast" }, schemas.Select(s => s.Title));
            Assert.Equal(new[] { "20", "36", "48" }, schemas.Select(s => s.schemaID));
            // Every imported schema must arrive flagged as modified.
            Assert.All(schemas, s => Assert.True(s.IsModified));
            TNMSchema lung = schemas[1];
            Assert.Equal("C340", lung.Definition[0].siteCodes[0]);
            Assert.Contains(lung.Tables, t => t.Role == TNMTableRole.POSTTHERAPY_M);
            Assert.Contains(lung.Tables, t => t.Role == TNMTableRole.DERIVED_PATHOLOGIC_STAGE);
            // All of Lung's tables share one LastModified value, so the whole import uses a single
            // timestamp.
            Assert.Single(lung.Tables.Select(t => t.LastModified).Distinct());
        }

        [Fact]
        public void ASingleImportOfClinicalTBodyReplacesOnlyThatTablesBody()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C349", "8000");
            lung.Tables[0].Notes.Add("our note");
            lung.Tables.Add(Work.Table("Pathologic T", TNMTableRole.PATHOLOGIC_T, new[] { "Code" }, new[] { "ours" }));
            Work.Start(Work.Schema("breast", "48", "Breast"), lung);
            using (Form1 form = Work.MainWindow(0))
            {
                // A schema the service doesn't have is reported, and nothing is imported.
                Assert.Equal(new[] { "The web service returned no schema for no_such_schema." }, Ui.Click(form, "aJCCWebContentToolStripMenuItem_Click", ImportAJCC(d =>
                {
                    // Overwriting the second entry of the dialog's webIDs list makes the lookup
                    // for the chosen schema fail. The test expects one message naming that webID,
                    // with nothing imported.
                    Ui.Get<List<string>>(d, "webIDs")[1] = "no_such_schema";
                    Ui.Get<ComboBox>(d, "comboBoxSchemas").SelectedIndex = 1;
                    Ui.Get<CheckBox>(d, "checkBoxClinical").Checked = true;
                }), Ui.Press(DialogResult.OK)));

                Ui.Click(form, "aJCCWebContentToolStripMenuItem_Click", ImportAJCC(d =>
                {
                    Ui.Get<ComboBox>(d, "comboBoxSchemas").SelectedIndex = 1;
                    // Clears every category box, then sets only T, Clinical and Body, narrowing
                    // the import to the clinical T table's rows.
                    foreach (string box in new[] { "checkBoxSites", "checkBoxHistologies", "checkBoxTNMTables", "checkBoxStageTables", "checkBoxDerivedStageTables" })
                        Ui.Get<CheckBox>(d, box).Checked = false;
                    foreach (string box in new[] { "checkBoxT", "checkBoxClinical", "checkBoxBody" })
                        Ui.Get<CheckBox>(d, box).Checked = true;
                }), Ui.Press(DialogResult.OK));
                // The main window's preview grid shows the new rows at once, starting with cTX.
                Assert.Equal("cTX", Ui.Rows(Ui.Get<DataGridView>(form, "dataGridViewPreviewTable"))[0][0]);
            }

            // The clinical T rows are replaced by the service's four rows. The checks after this
            // confirm that the note, the Pathologic T rows, the table count and the site codes are
            // unchanged.
            Assert.Equal(new[] { "cTX", "cT1", "cT2", "cT3" }, lung.Tables[0].Rows.Select(r => r.Codes[0]));
            Assert.Equal(new[] { "our note" }, lung.Tables[0].Notes);
            Assert.Equal(new[] { "ours" }, lung.Tables[1].Rows.Single().Codes);
            Assert.Equal(2, lung.Tables.Count);
            Assert.Equal("C349", lung.Definition.Single().siteCodes.Single());
            // Lung has two tables, so the one-table schema at index 1 is breast, which the import
            // left alone.
            Assert.Single(SchemaMaster.instance.masterSchemaList[1].Tables);
        }

        [Fact]
        public void TheAJCCClientGivesNullForAWebIDTheServiceLacksAndDerivedTablesOnlyWhenAsked()
        {
            ajccSchemaProperties props = new ajccSchemaProperties { webID = "breast", description = "Breast", chapterNumber = "48", schemaID = "48" };
            DateTime timestamp = new DateTime(2026, 12, 1);
            // A webID the service lacks gives null rather than an empty schema.
            Assert.Null(AJCC_Webservice.GetAJCCSchema("no_such_schema", props, timestamp, new ImportOptions()));

            TNMSchema breast = AJCC_Webservice.GetAJCCSchema("breast", props, timestamp, new ImportOptions());
            // Default ImportOptions leave out the derived clinical and pathologic stage tables.
            // Setting generateDerivedStage gives the same schema 14 tables, two more than 12.
            Assert.Equal(12, breast.Tables.Count);
            Assert.DoesNotContain(breast.Tables, t => t.Role == TNMTableRole.DERIVED_CLINICAL_STAGE || t.Role == TNMTableRole.DERIVED_PATHOLOGIC_STAGE);
            // Every table takes the timestamp passed in, not the time of the call.
            Assert.All(breast.Tables, t => Assert.Equal(timestamp, t.LastModified));
            Assert.Equal("Breast", breast.Title);
            Assert.Equal(14, AJCC_Webservice.GetAJCCSchema("breast", props, timestamp, new ImportOptions { generateDerivedStage = true }).Tables.Count);
        }

        [Fact]
        public void SSDITablesAreFetchedAsTheEODListAndCopiedIntoTheMatchingSchemasOnce()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C341", "8140");
            TNMSchema other = Work.Schema("other", "99", "No EOD schema", "C000", "8000");
            Work.Start(lung, other);
            using (Form1 form = Work.MainWindow(0))
            {
                // The first import fills eodSchemaList and copies the matching SSDI tables into
                // Lung. The flag set next marks the copy, and the second import must neither add
                // the tables again nor clear that flag.
                Assert.Equal(new[] { "Finished importing SSDI tables." }, Ui.Click(form, "sSDITablesToolStripMenuItem_Click", Ui.Press(DialogResult.OK)));
                lung.Tables[1].RequiredForStaging = true;
                Ui.Click(form, "sSDITablesToolStripMenuItem_Click", Ui.Press(DialogResult.OK));
            }

            // Sorted before comparing, so the order in which the service returns the EOD schemas
            // doesn't matter.
            Assert.Equal(new[] { "breast", "colon_rectum", "lung" }, SchemaMaster.instance.eodSchemaList.Select(s => s.webID).OrderBy(id => id));
            // Lung gains its two SSDI tables once, after Clinical T. The schema "other", with site
            // C000, gets none and keeps its single table.
            Assert.Equal(new[] { "Clinical T", "Separate Tumor Nodules", "Visceral and Parietal Pleural Invasion" }, lung.Tables.Select(t => t.Title));
            Assert.True(lung.Tables[1].ssdi);
            // DataItem gives the table's own element here because ssdi is set.
            Assert.Equal(DataElement.SEPARATE_TUMOR_NODULES, lung.Tables[1].DataItem);
            Assert.True(lung.Tables[1].RequiredForStaging);
            Assert.Single(other.Tables);
        }

        [Fact]
        public void FormatNotesCapitalisesOrLinesAndAddsTheAttributionNoteOnce()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            // The second line of this description starts with "or", which formatting is expected
            // to upper-case.
            lung.Tables[0].Rows[0].Codes[2] = "one\nor two";
            lung.Tables.Add(Work.Table("Extra", TNMTableRole.EXTRA, new[] { "Code" }, new[] { "x" }));
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Click(form, "formatNotesToolStripMenuItem_Click");
                // The second run must not add another note or change the already capitalised OR.
                Ui.Click(form, "formatNotesToolStripMenuItem_Click");
            }
            Assert.Equal("one\nOR two", lung.Tables[0].Rows[0].Codes[2]);
            Assert.True(lung.Tables[0].IsModified);
            Assert.StartsWith("Used with permission of the American Joint Committee on Cancer", lung.Tables[0].Notes.Single());
            // The EXTRA table gets no attribution note.
            Assert.Empty(lung.Tables[1].Notes);
        }

        [Fact]
        public void AddValidCodesAddsTheMissingCodesOfTheSchemasAllowableCodesFile()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            lung.Tables.Add(Work.Table("Pathologic M", TNMTableRole.PATHOLOGIC_M, new[] { "AJCC Category", "Description" }, new[] { "pM1", "Mets" }));
            Work.Start(lung);
            // The allowable codes file sits under Internal Data/Allowable Codes in Work.Dir and is
            // named by the schema's "36": 36.txt.
            string codesFile = Path.Combine(Directory.CreateDirectory(Path.Combine(Work.Dir, "Internal Data", "Allowable Codes")).FullName, "36.txt");
            // The columns are tab-separated under a header line, with empty columns as gaps
            // between the groups. cT1 is already in Clinical T and cT3 isn't, so cT3 is the one
            // code added there. Pathologic M is expected to stay at its single pM1 row.
            File.WriteAllLines(codesFile, new[]
            {
                "clin T\tpath T\tpost T\t\tclin N\tpath N\tpost N\t\tM",
                "cT1\tpT1\typT1\t\tcN0\tpN0\typN0\t\tpM0",
                "cT3\tn/a\t\t\t\t\t\t\tpM1",
                "",
            });
            try
            {
                using (Form1 form = Work.MainWindow(0))
                    Ui.Click(form, "addValidCodesToolStripMenuItem_Click");
            }
            finally
            {
                File.Delete(codesFile);
            }
            Assert.Equal(new[] { "cT1", "cT2", "cT3" }, lung.Tables[0].Rows.Select(r => r.Codes[0]));
            // The added row has the code in its first column and empty strings in the other two,
            // one entry per column.
            Assert.Equal(new[] { "cT3", "", "" }, lung.Tables[0].Rows[2].Codes);
            Assert.Equal(new[] { "pM1" }, lung.Tables[1].Rows.Select(r => r.Codes[0]));
            Assert.True(lung.IsModified);
        }

        [Fact]
        public void AddDescriptionsFillsBlankCodesFromTheSameCodeOrTheClinicalTable()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            // Row 1 repeats pT1 with a blank code, so it is filled from row 0 of the same table.
            // Row 2's cT2 is found only in the clinical table, so it takes T2 and "Tumor two" from
            // there.
            lung.Tables.Add(Work.Table("Pathologic T", TNMTableRole.PATHOLOGIC_T, new[] { "AJCC Category", "Code", "Description" },
                new[] { "pT1", "T1", "Path one" }, new[] { "pT1", "", "" }, new[] { "cT2", "", "" }));
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "addDescriptionsForBlankCodesToolStripMenuItem_Click");
            Assert.Equal(new[] { "pT1", "T1", "Path one" }, lung.Tables[1].Rows[1].Codes);
            Assert.Equal(new[] { "cT2", "T2", "Tumor two" }, lung.Tables[1].Rows[2].Codes);
            Assert.True(lung.IsModified);
        }
    }
}
