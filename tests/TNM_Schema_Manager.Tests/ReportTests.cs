/*
 * Drives Form1's Validate and View menu handlers by name against schemas loaded with Work.Start,
 * and reads back what each handler shows. ModalGrid, Messages, ShownGrid and MapTree each start
 * the work, open the main window with -1 and click one handler. They differ only in how they catch
 * the result: from a modal window while it is open, as message texts, or from a window read after
 * the click returns. One test builds SchemaMapBySite directly to check its grouping without a
 * window.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// The Validate and View menus, through Form1's own handlers, and the schema map rules.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Runs the handler on the schemas and gives the rows of the grid window it shows modally.
        /// </summary>
        static List<string[]> ModalGrid<T>(string handler, string grid, params TNMSchema[] schemas) where T : Form
        {
            // The With callback runs while the window is up, copies its grid rows out and closes
            // the window so the click can return. rows stays null if no window of type T opens.
            Work.Start(schemas);
            List<string[]> rows = null;
            using (Form1 form = Work.MainWindow(-1))
                Ui.Click(form, handler, Ui.With<T>(d => { rows = Ui.Rows(Ui.Get<DataGridView>(d, grid)); d.Close(); }));
            return rows;
        }

        static List<string> Messages(string handler, params TNMSchema[] schemas)
        {
            // Every message box is answered OK. The returned texts are what the "nothing found"
            // checks compare to a single line.
            Work.Start(schemas);
            using (Form1 form = Work.MainWindow(-1))
                return Ui.Click(form, handler, Ui.Press(DialogResult.OK));
        }

        /// <summary>
        /// No dialog callback is passed, so the grid is read through Ui.ShownRows only after the
        /// click has returned and the main window is disposed.
        /// </summary>
        static List<string[]> ShownGrid<T>(string handler, string grid, params TNMSchema[] schemas) where T : Form
        {
            Work.Start(schemas);
            using (Form1 form = Work.MainWindow(-1))
                Ui.Click(form, handler);
            return Ui.ShownRows<T>(grid);
        }

        /// <summary>
        /// The schema gets three tables: Work.Schema's Clinical T at index 0, a clinical stage
        /// table with one row per given code, and a pathologic stage table holding IIA at index 2.
        /// </summary>
        static TNMSchema WithStageCodes(params string[] codes)
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            lung.Tables.Add(Work.Table("Clinical Stage Group", TNMTableRole.CLINICAL_STAGE, new[] { "Code" }, codes.Select(c => new[] { c }).ToArray()));
            lung.Tables.Add(Work.Table("Pathologic Stage Group", TNMTableRole.PATHOLOGIC_STAGE, new[] { "Code" }, new[] { "IIA" }));
            return lung;
        }

        [Fact]
        public void CheckTNMCodesListsStageGroupCodesThatAreNotStorageCodes()
        {
            // Of 1, 5Z and 99, only 5Z is listed, along with the pathologic IIA. The allowable
            // codes test shows IIA to be a display code while 2A is its storage form.
            Assert.Equal(new[] { new[] { "lung", "Clinical Stage Group", "5Z" }, new[] { "lung", "Pathologic Stage Group", "IIA" } },
                ModalGrid<UnmappedTableRolesForm>("TNMCodesToolStripMenuItem_Click", "dataGridView", WithStageCodes("1", "5Z", "99")));
            TNMSchema valid = WithStageCodes("2A");
            // Removing index 2 drops the pathologic IIA table, leaving only the storage code 2A,
            // so the check finds nothing.
            valid.Tables.RemoveAt(2);
            Assert.Equal(new[] { "No invalid TNM codes found." }, Messages("TNMCodesToolStripMenuItem_Click", valid));
        }

        [Fact]
        public void CheckNote1sListsStagingTablesWithoutTheCurrentNote1()
        {
            TNMSchema lung = WithStageCodes("1");
            lung.Tables[1].Notes.Add("Note 1:  Source:  AJCC Cancer Staging Manual, 7th ed");
            // An outdated Note 1 is listed with its text, and a staging table with no notes at all
            // is listed as "<No Note 1 exists>".
            List<string[]> rows = ShownGrid<IncorrectNotesForm>("checkNote1sToolStripMenuItem_Click", "dataGridViewNotes", lung);
            Assert.Equal(new[] { "lung", "Clinical T", "<No Note 1 exists>" }, rows[0]);
            Assert.Equal(new[] { "lung", "Clinical Stage Group", "Note 1:  Source:  AJCC Cancer Staging Manual, 7th ed" }, rows[1]);
            Assert.Equal(3, rows.Count);

            TNMSchema extraOnly = Work.Schema("lung", "36", "Lung");
            // With the only table set to EXTRA, no table is expected to need a Note 1.
            extraOnly.Tables[0].Role = TNMTableRole.EXTRA;
            Assert.Equal(new[] { "No incorrect Note 1's found." }, Messages("checkNote1sToolStripMenuItem_Click", extraOnly));
        }

        [Fact]
        public void CheckTrailingWhitespaceListsNotesAndCodesEndingInWhitespace()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            lung.Tables[0].Notes.Add("note\t");
            lung.Tables[0].Rows[1].Codes[2] = "two\r\n";
            // Each row holds the schema title (not its webID), the table, Note or Code/Desc, the
            // name of the ending whitespace, then row and column indexes, which are empty for
            // notes, and the text. A code ending in "\r\n" is named Line feed.
            Assert.Equal(new[] { new[] { "Lung", "Clinical T", "Note", "Tab", "", "", "note\t" }, new[] { "Lung", "Clinical T", "Code/Desc", "Line feed", "1", "2", "two\r\n" } },
                ShownGrid<TrailingWhitespaceForm>("trailingWhitespaceToolStripMenuItem_Click", "dataGridView", lung));
            Assert.Equal(new[] { "No trailing whitespace found." }, Messages("trailingWhitespaceToolStripMenuItem_Click", Work.Schema("lung", "36", "Lung")));
        }

        [Fact]
        public void CheckTableRolesListsUnmappedColumnsOfDerivedAndExtraTables()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            // Of the three columns, only Grade is expected in the list; T is tied to a data
            // element through IndexVar.
            TNMTable derived = Work.Table("Derived Clinical Stage Group", TNMTableRole.DERIVED_CLINICAL_STAGE, new[] { "T", "Stage", "Grade" });
            derived.Columns[0].IndexVar = DataElement.CLINICAL_T;
            lung.Tables.Add(derived);
            Assert.Equal(new[] { new[] { "lung", "Derived Clinical Stage Group", "Grade" } },
                ModalGrid<UnmappedTableRolesForm>("tableRolestoolStripMenuItem_Click", "dataGridView", lung));
        }

        [Fact]
        public void CheckForUnmappedSchemasListsSitesAndHistologiesInMoreThanOneSchema()
        {
            TNMSchema a = Work.Schema("a", "1", "A", "C340", "8140");
            TNMSchema b = Work.Schema("b", "2", "B", "C340", "8140");
            TNMSchema c = Work.Schema("c", "3", "C", "C500", "8500");
            TNMSchema d = Work.Schema("d", "4", "D", "C500", "8500");
            // a and b share site and histology with no discriminator. c and d also share
            // discriminator 1, so that value is shown on their row. The expected text joins the
            // first pair with ", " and the second with ",".
            c.Definition[0].discriminator.Add("1");
            d.Definition[0].discriminator.AddRange(new[] { "1", "2" });
            Assert.Equal(new[] { new[] { "C340", "8140", "", "a, b" }, new[] { "C500", "8500", "1", "c,d" } },
                ModalGrid<MultipleSchemaMatchesForm>("checkForMultipleSchemasToolStripMenuItem_Click", "dataGridView", a, b, c, d));
            // a and c share neither site nor histology, so no row is expected.
            Assert.Equal(new[] { "No unexpected multiple schemas found." }, Messages("checkForMultipleSchemasToolStripMenuItem_Click", a, c));
        }

        [Fact]
        public void ViewAllowableCodesShowsTheStorageAndDisplayCodes()
        {
            List<string[]> rows = ShownGrid<AllowableCodesForm>("allowableCodesToolStripMenuItem_Click", "dataGridView");
            // Each clinical stage map entry gives three rows, one per diagnosis kind, labelled
            // from Clinical to Post Therapy.
            Assert.Equal(GlobalData.clinicalStageMap.Count * 3, rows.Count);
            Assert.Contains(new[] { "Clinical", "2A", "IIA" }, rows);
            Assert.Contains(new[] { "Post Therapy", "99", "Unknown" }, rows);
        }

        /// <summary>
        /// The map window's tree as "group > schemas > codes" lines.
        /// </summary>
        static List<string> MapTree(string handler, params TNMSchema[] schemas)
        {
            Work.Start(schemas);
            List<string> lines = new List<string>();
            using (Form1 form = Work.MainWindow(-1))
                Ui.Click(form, handler, Ui.With<HistologyListsForm>(d =>
                {
                    // Only the first child of each schema node is read; it is the line of codes
                    // for that schema.
                    foreach (TreeNode group in Ui.Get<TreeView>(d, "treeView").Nodes)
                        foreach (TreeNode schema in group.Nodes)
                            lines.Add(group.Text + " > " + schema.Text + " > " + schema.Nodes[0].Text);
                    d.Close();
                }));
            return lines;
        }

        [Fact]
        public void ViewSchemaMapByHistologyShowsEachHistologyGroupsSchemasAndSites()
        {
            List<string> tree = MapTree("viewSchemaMapByHistToolStripMenuItem_Click", Work.Schema("lung", "36", "Lung", "C340", "8140"));
            Assert.Contains(tree, l => l.StartsWith("8140 > Lung > C340"));
            // The unmapped line is long, so only its first 37 characters are compared: "8140" (4),
            // " > " (3), "(no schema)" (11), " > " (3) and "C000, C001, C002" (16).
            Assert.Contains("8140 > (no schema) > C000, C001, C002", tree.Single(l => l.StartsWith("8140 > (no schema)")).Substring(0, 37));
        }

        [Fact]
        public void ViewSchemaMapBySiteShowsEachSiteGroupsSchemasAndHistologies()
        {
            List<string> tree = MapTree("viewSchemaMapBySiteToolStripMenuItem_Click",
                Work.Schema("lung", "36", "Lung", "C340", "8140"), Work.Schema("lung2", "37", "Lung 2", "C341", "8140"));
            Assert.Contains("C340 > Lung > 8140", tree);
            Assert.Contains("C341 > Lung 2 > 8140", tree);
            // Site group names join their sites with "," and no space, unlike the ", " inside the
            // code lines.
            Assert.Contains(tree, l => l.StartsWith("C000,C001,"));
        }

        [Fact]
        public void TheSiteMapGroupsHistologiesBySchemasAndLeavesOutNotApplicableAndUnknownOnes()
        {
            TNMSchema a = Work.Schema("a", "1", "A", "C340", "8140");
            a.Definition[0].histologyCodes.AddRange(new[] { "8250", "1234" });
            TNMSchema b = Work.Schema("b", "2", "B", "C340", "8140");
            TNMSchema c = Work.Schema("c", "3", "C", "C340", "8000");
            c.Definition[0].notApplicable = true;
            List<TNMSchema> schemas = new List<TNMSchema> { a, b, c };

            SchemasBySite c340 = new SchemaMapBySite(ref schemas).schemaMap.Single(s => s.site == "C340");

            // 8140 is in both A and B, while 8250 is only in A. 1234 and C's histology form no
            // schema group because C is marked not applicable.
            Assert.Equal(new[] { "A,B:8140", "A:8250" }, c340.schemasByHist.Where(g => g.schemas.Count > 0).Select(g => string.Join(",", g.schemas) + ":" + string.Join(",", g.histList)));
            List<string> unmapped = c340.schemasByHist.Single(g => g.schemas.Count == 0).histList;
            // Every histology in GlobalData.histList except the two mapped ones is left unmapped,
            // in histList order, and 8000 stays among them.
            Assert.Equal(GlobalData.histList.Count - 2, unmapped.Count);
            Assert.Contains("8000", unmapped);
            Assert.Equal(GlobalData.histList.Where(h => h != "8140" && h != "8250"), unmapped);
        }

        [Fact]
        public void ViewUnmappedSitesHistologiesShowsUnmappedOnesAndWritesInvalidHistologyCodes()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C340", "8140");
            lung.Definition[0].histologyCodes.Add("1234");
            // The file is deleted first, so what is read afterwards was written by this run alone.
            File.Delete(Path.Combine(Work.Dir, "invalid_histology_codes.txt"));
            List<string> tree = MapTree("viewUnmappedSitesHistologiesToolStripMenuItem_Click", lung);
            // Each line gives the bad code, then webID(chapter) followed by a comma.
            Assert.Equal(new[] { "1234: lung(36)," }, File.ReadAllLines(Path.Combine(Work.Dir, "invalid_histology_codes.txt")));
            Assert.StartsWith("C340 > (no schema) > 8000, ", tree.Single(l => l.StartsWith("C340 >")));
            // 8140 is mapped by lung, so it is not among the unmapped codes of C340.
            Assert.DoesNotContain("8140", tree.Single(l => l.StartsWith("C340 >")).Split(' '));
        }

        [Fact]
        public void ViewUnicodeTextListsTextAbove127()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            lung.Tables[0].Notes.Add("size \u2264 2 cm");
            lung.Tables[0].Rows[0].Codes[2] = "Tumor \u00e9";
            Assert.Equal(new[] { new[] { "lung", "Clinical T", "Note", "size \u2264 2 cm" }, new[] { "lung", "Clinical T", "Code/Desc", "Tumor \u00e9" } },
                ShownGrid<UnicodeTextForm>("viewUnicodeTextToolStripMenuItem_Click", "dataGridView", lung));
        }

        [Fact]
        public void ViewEODSchemasListsTheEODSchemas()
        {
            Work.Start();
            SchemaMaster.instance.eodSchemaList.Add(Work.Schema("lung", "lung", "Lung"));
            using (Form1 form = Work.MainWindow(-1))
                Ui.Click(form, "eODSchemasToolStripMenuItem_Click");
            // The expected row starts with the title, then the two "lung" values the schema was
            // built with.
            Assert.Equal(new[] { new[] { "Lung", "lung", "lung", "1" } }, Ui.ShownRows<EODSchemaList>("dataGridView"));
        }
    }
}
