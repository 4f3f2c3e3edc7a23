/*
 * Drives Form1's Export menu handlers against a work set up with Work.Start, then reads back the
 * files each handler writes. These are Word documents per table, the generated C# schema data,
 * unlicensed schema copies, the master map XML and the C++ sources. Each test builds schemas with
 * Work.Schema and Work.Table, opens the main window and clicks a handler through Ui.Click, passing
 * the dialog answers in the order the dialogs appear. It compares the returned messages with the
 * expected ones. Failure cases put a file or folder where an output path belongs so that writing
 * fails, and remove it in finally so later tests start clean.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// The Export menu, through Form1's own handlers.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Joins path pieces under Work.Dir. The tests expect the program's output there, matching
        /// WordExportTable's use of the executable's folder.
        /// </summary>
        static string InDir(params string[] path)
        {
            return Path.Combine(new[] { Work.Dir }.Concat(path).ToArray());
        }

        /// <summary>
        /// Builds Lung from Work.Schema's first table, Clinical T, plus a one-row stage group
        /// table. The note added to table 0 is what the Word and unlicensed export tests later look
        /// for.
        /// </summary>
        static TNMSchema Lung()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C340", "8140");
            lung.Tables[0].Notes.Add("Note 1: clinical T.");
            lung.Tables.Add(Work.Table("Clinical Stage Group", TNMTableRole.CLINICAL_STAGE, new[] { "Code", "Stage", "Description" },
                new[] { "1", "I", "Stage one" }));
            return lung;
        }

        [Fact]
        public void ExportTablesToWordWritesADocumentPerTableWithItsRows()
        {
            TNMSchema lung = Lung();
            Work.Start(lung);
            // No dialog answers are passed and an empty message list is expected, so exporting
            // every table must finish without showing anything.
            using (Form1 form = Work.MainWindow(0))
                Assert.Empty(Ui.Click(form, "exportTablesToWordToolStripMenuItem_Click", new System.Action<Form>[0]));

            // The file names follow Export's rule, schema ID then table title: "lung" plus
            // "Clinical Stage Group".
            Assert.True(File.Exists(InDir("Export", "lung Clinical Stage Group.docx")));
            using (WordprocessingDocument document = WordprocessingDocument.Open(InDir("Export", "lung Clinical T.docx"), false))
            {
                Body body = document.MainDocumentPart.Document.Body;
                // These are the paragraphs' InnerText in order: name, ID, chapter, title, then ""
                // for the empty subtitle, then the one note.
                Assert.Equal(new[] { "Lung", "Schema ID: lung", "Chapter: 36", "Clinical T", "", "Note 1: clinical T." },
                    body.Elements<Paragraph>().Select(p => p.InnerText));
                // A row's InnerText joins its cell texts with nothing between them, so the three
                // header titles read as one run of text, and "cT1","T1","Tumor one" reads as
                // "cT1T1Tumor one".
                Assert.Equal(new[] { "AJCC CategoryCodeDescription", "cT1T1Tumor one", "cT2T2Tumor two" },
                    body.Elements<Table>().Single().Elements<TableRow>().Select(r => r.InnerText));
            }

            // The table dialog's Export to Word writes the edits not yet saved, under the schema's title.
            using (Form1 form = Work.MainWindow(0))
            {
                // Index 1 selects the second table of Lung(), the stage group table.
                Ui.Get<ComboBox>(form, "comboBoxTables").SelectedIndex = 1;
                // Inside the table dialog the subtitle is changed and Export to Word is clicked
                // before Finish. The only message expected is the export notice, answered with OK.
                Assert.Equal(new[] { "Table exported to Word." }, Ui.Click(form, "buttonModifyTable_Click", Ui.With<AddTableForm>(d =>
                {
                    Ui.Get<TextBox>(d, "textBoxTableSubtitle").Text = "edited";
                    Ui.Click(d, "buttonExportWord_Click");
                    Ui.Click(d, "buttonFinish_Click");
                }), Ui.Press(DialogResult.OK)));
            }
            // Reopened after the dialog closes: the fifth paragraph is now "edited", and no
            // paragraph follows it because this table has no notes.
            using (WordprocessingDocument document = WordprocessingDocument.Open(InDir("Export", "lung Clinical Stage Group.docx"), false))
                Assert.Equal(new[] { "Lung", "Schema ID: lung", "Chapter: 36", "Clinical Stage Group", "edited" },
                    document.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText));
        }

        [Fact]
        public void ExportTablesToWordSaysSoWhenTheFilesCantBeWritten()
        {
            Work.Start(Lung());
            // A plain file named Export makes Directory.Exists false and CreateDirectory throw, so
            // Export returns false. The menu is expected to report that as one message covering
            // all tables.
            File.WriteAllText(InDir("Export"), "a file where the Export folder goes");
            try
            {
                using (Form1 form = Work.MainWindow(0))
                    Assert.Equal(new[] { "A problem occurred in writing one or more tables to disk.  A file may be already open or read-only." },
                        Ui.Click(form, "exportTablesToWordToolStripMenuItem_Click", Ui.Press(DialogResult.OK)));
            }
            finally
            {
                // Removed in finally so the file never sits where the Export folder belongs in
                // later tests.
                File.Delete(InDir("Export"));
            }
        }

        [Fact]
        public void DataToCodeFilesWritesEachSavedSchemasXml()
        {
            TNMSchema lung = Lung();
            TNMSchema breast = Work.Schema("breast", "48", "Breast");
            Work.Start(lung, breast);
            // Both schemas are flagged modified before SchemaMaster.Save. The generated code is
            // then expected to hold both schemas' XML.
            lung.IsModified = breast.IsModified = true;
            SchemaMaster.instance.Save();
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "exportStaticDataToolStripMenuItem_Click");

            string code = File.ReadAllText(InDir("schema_data.cs"));
            Assert.Contains("public class SchemaData {", code);
            // Counts the xmlData assignments by splitting on their opening text. Two assignments
            // give three pieces, so one less than the piece count is 2.
            Assert.Equal(2, code.Split(new[] { "      xmlData = \"<?xml" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("<Title>Breast</Title>", code);
            Assert.Contains("Stage one", code);
            // Compiling the generated file against the program's assembly, and failing on any
            // error that isn't a warning, checks that the source, including its embedded XML, is
            // valid C#.
            var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromFile(
                new System.CodeDom.Compiler.CompilerParameters(new[] { typeof(SchemaMaster).Assembly.Location }), InDir("schema_data.cs"));
            Assert.Empty(compiled.Errors.Cast<System.CodeDom.Compiler.CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString()));
        }

        [Fact]
        public void ExportUnlicensedDataClearsNotesAndDescriptionsOfTheStagingTables()
        {
            TNMSchema lung = Lung();
            // An EXTRA table is added as the third table, with its own note, to check that a table
            // outside the staging roles keeps its notes and descriptions.
            lung.Tables.Add(Work.Table("Extra", TNMTableRole.EXTRA, new[] { "Code", "Description" }, new[] { "1", "kept" }));
            lung.Tables[2].Notes.Add("kept note");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "exportUnlicensedDataToolStripMenuItem_Click");

            TNMSchema unlicensed = TNMSchema.Load(InDir("UnlicensedData", "lung.txt"));
            Assert.Empty(unlicensed.Tables[0].Notes);
            // Row 0 of Clinical T keeps its category and code, but its description is written as
            // empty.
            Assert.Equal(new[] { "cT1", "T1", "" }, unlicensed.Tables[0].Rows[0].Codes);
            Assert.Equal(new[] { "1", "kept" }, unlicensed.Tables[2].Rows[0].Codes);
            Assert.Equal(new[] { "kept note" }, unlicensed.Tables[2].Notes);
            // The schemas in memory still hold their description and note, so the export must
            // change only what it writes.
            Assert.Equal("Tumor one", lung.Tables[0].Rows[0].Codes[2]);
            Assert.Single(lung.Tables[0].Notes);

            // A folder that can't be made: the export says so.
            Directory.Delete(InDir("UnlicensedData"), true);
            // With the folder deleted and a file in its place, the export can't make the folder. A
            // single message starting "Export failed: " is expected.
            File.WriteAllText(InDir("UnlicensedData"), "a file where the UnlicensedData folder goes");
            try
            {
                using (Form1 form = Work.MainWindow(0))
                    Assert.StartsWith("Export failed: ", Ui.Click(form, "exportUnlicensedDataToolStripMenuItem_Click", Ui.Press(DialogResult.OK)).Single());
            }
            finally
            {
                File.Delete(InDir("UnlicensedData"));
            }
        }

        [Fact]
        public void CreateMasterMapXmlWritesTheHistologySiteSchemaMap()
        {
            Work.Start(Lung());
            // Deleting any earlier map makes sure the file read below was written by this click.
            File.Delete(InDir("mastermap.xml"));
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "createMasterMapXMLToolStripMenuItem_Click");

            string map = File.ReadAllText(InDir("mastermap.xml"));
            // The histology codes appear as a serialized string list with its arrays-namespace
            // prefix d3p1, so the test matches that exact markup for Lung's 8140.
            Assert.Contains("Arrays\"><d3p1:string>8140</d3p1:string></histologyCodes>", map);
            Assert.Contains("<schemaID>lung</schemaID>", map);
        }

        [Fact]
        public void TheCPlusPlusExportsWriteTheSchemaTableAndRowFiles()
        {
            // Sets up an EOD schema whose SSDI table's column 0 is indexed by
            // SEPARATE_TUMOR_NODULES. Lung gets a copy made with TNMTable's copy constructor, so
            // both tables keep the same ID.
            TNMSchema eod = Work.Schema("lung_eod", "lung", "Lung EOD", "C340", "8140");
            TNMTable ssdi = Work.Table("Separate Tumor Nodules", TNMTableRole.EXTRA, new[] { "Code", "Description" }, new[] { "0-5", "None" });
            ssdi.ssdi = true;
            ssdi.DataItem = DataElement.SEPARATE_TUMOR_NODULES;
            ssdi.Columns[0].IndexVar = DataElement.SEPARATE_TUMOR_NODULES;
            eod.Tables.Add(ssdi);
            TNMSchema lung = Lung();
            lung.Tables.Add(new TNMTable(ssdi));
            Work.Start(lung);
            // The EOD schema is added straight to the live eodSchemaList after Work.Start, so it
            // exists only in memory.
            SchemaMaster.instance.eodSchemaList.Add(eod);
            string[] files = { "schema_data.cpp", "table_data.cpp", "row_data.h", "schema_consts.h" };
            using (Form1 form = Work.MainWindow(0))
            {
                Assert.Equal(new[] { "Finished exporting schema/table data to C++" }, Ui.Click(form, "exportCDataToolStripMenuItem_Click", Ui.Press(DialogResult.OK)));
                string schemas = File.ReadAllText(InDir("C Files", "schema_data.cpp"));
                Assert.Contains("{ \"36\",\"Lung\",\"lung\",\"36\"", schemas);
                Assert.Contains("{DT_SEPARATE_TUMOR_NODULES,}", schemas);
                string tables = File.ReadAllText(InDir("C Files", "table_data.cpp"));
                Assert.Contains("TNMTable tnm_table0_0 = {\"Clinical T\"", tables);
                // The Separate Tumor Nodules table sits in two schemas under one ID, and
                // table_data.cpp must declare it on exactly one line.
                Assert.Single(tables.Split('\n'), l => l.StartsWith("TNMTable") && l.Contains("Separate Tumor Nodules"));
                // Schema 0, table 1 is the stage group table, written as a one-row, three-column
                // array of its codes.
                Assert.Contains("const char* tnm_data0_1[1][3] = { {\"1\",\"I\",\"Stage one\",},", File.ReadAllText(InDir("C Files", "row_data.h")));
                Assert.Contains("#define SCHEMA_36 0", File.ReadAllText(InDir("C Files", "schema_consts.h")));

                foreach (string file in files)
                    File.Delete(InDir("C Files", file));
                // Started from another folder, the export still writes beside the executable.
                string startFolder = System.Environment.CurrentDirectory;
                System.Environment.CurrentDirectory = Path.GetTempPath();
                try
                {
                    Ui.Click(form, "exportTNM8DataToolStripMenuItem_Click", Ui.Press(DialogResult.OK));
                }
                finally
                {
                    System.Environment.CurrentDirectory = startFolder;
                }
                // All four files deleted just before must reappear, so they were written by the
                // TNM8 export and not left over from the C++ one.
                Assert.All(files, file => Assert.True(File.Exists(InDir("C Files", file))));

                // A file that can't be written: the export says so.
                File.Delete(InDir("C Files", "row_data.h"));
                // A directory named row_data.h means that file can't be opened for writing, so the
                // export is expected to report one failure message.
                Directory.CreateDirectory(InDir("C Files", "row_data.h"));
                try
                {
                    Assert.StartsWith("Exporting schema/table data to C++ failed: ",
                        Ui.Click(form, "exportCDataToolStripMenuItem_Click", Ui.Press(DialogResult.OK)).Single());
                }
                finally
                {
                    // Non-recursive Directory.Delete is enough because the folder was created
                    // empty.
                    Directory.Delete(InDir("C Files", "row_data.h"));
                }
            }
        }

        [Fact]
        public void ExportTNM8SchemaMapWritesTheSiteHistologyMatrices()
        {
            TNMSchema breast = Work.Schema("breast", "48", "Breast", "C500", "8500");
            // The two breast schemas share site C500 and histology 8500 and differ only by
            // discriminator, 1 and 2. The shared map cell must therefore list both.
            breast.Definition[0].discriminator.Add("1");
            TNMSchema breast2 = Work.Schema("breast2", "48.1", "Breast 2", "C500", "8500");
            breast2.Definition[0].discriminator.Add("2");
            Work.Start(Lung(), breast, breast2);
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "exportTNM8SchemaMapToolStripMenuItem_Click");

            string map = File.ReadAllText(InDir("C Files", "schema_map_data.cpp"));
            // The expected declaration is built from the global site and histology list counts,
            // because the array is sized by them.
            Assert.Contains(string.Format("int schema_map_array[{0}][{1}]", GlobalData.siteList.Count, GlobalData.histList.Count), map);
            Assert.Contains("int eod_map_array[", map);
            // The quoted "1" and "2" are the discriminators set above, one entry for each breast
            // schema in the shared cell.
            Assert.Contains("{ {{1, {\"1\"}, {}, false}, {2, {\"2\"}, {}, false}} }", map);
        }
    }
}
