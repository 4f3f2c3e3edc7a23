/*
 * Report windows built on one read-only, fill-docked grid factory. Some GridReportForm subclasses
 * fill their rows in the constructor from GlobalData maps or SchemaMaster lists. The others only
 * fix their column titles and leave the caller to add rows through the public dataGridView.
 * IncorrectNotesForm pairs such a grid with two read-only note boxes. HistologyListsForm builds a
 * tree on Load from whichever schema maps the caller set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// A window showing one read-only grid of findings, a column per title.
    /// </summary>
    public class GridReportForm : Form
    {
        public DataGridView dataGridView;

        public GridReportForm(string title, params string[] columnTitles)
        {
            dataGridView = NewGrid(columnTitles);
            Controls.Add(dataGridView);
            ClientSize = new Size(900, 500);
            Text = title;
        }

        /// <summary>
        /// Columns are named by the count before each add, so the third title gets "column2". Row
        /// values must be given in the same order as the titles.
        /// </summary>
        public static DataGridView NewGrid(params string[] columnTitles)
        {
            DataGridView grid = new DataGridView();
            // Without the blank new-user row, Rows.Count equals the number of findings added.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.Dock = DockStyle.Fill;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string columnTitle in columnTitles)
                grid.Columns.Add("column" + grid.Columns.Count, columnTitle);
            return grid;
        }
    }

    /// <summary>
    /// Only the columns are set here; the caller adds one row per finding in the seven titled
    /// columns.
    /// </summary>
    public class TrailingWhitespaceForm : GridReportForm
    {
        public TrailingWhitespaceForm()
            : base("Trailing Whitespace", "Schema", "Table", "Where", "Whitespace", "Row", "Column", "Text")
        {
        }
    }

    public class UnmappedTableRolesForm : GridReportForm
    {
        public UnmappedTableRolesForm()
            : base("Unmapped Table Roles", "Schema", "Table", "Column")
        {
        }
    }

    public class MultipleSchemaMatchesForm : GridReportForm
    {
        public MultipleSchemaMatchesForm()
            : base("Multiple Schema Matches", "Site", "Histology", "Discriminator", "Schemas")
        {
        }
    }

    /// <summary>
    /// The allowable stage group codes that GlobalData loads, storage code beside display code.
    /// </summary>
    public class AllowableCodesForm : GridReportForm
    {
        public AllowableCodesForm()
            : base("Allowable Stage Group Codes", "Stage", "Storage Code", "Display Code")
        {
            AddCodes("Clinical", GlobalData.clinicalStageMap);
            AddCodes("Pathologic", GlobalData.pathologicStageMap);
            AddCodes("Post Therapy", GlobalData.posttherapyStageMap);
        }

        /// <summary>
        /// Rows follow the dictionary's enumeration order, one per storage code.
        /// </summary>
        private void AddCodes(string stage, Dictionary<string, string> stageMap)
        {
            foreach (KeyValuePair<string, string> code in stageMap)
                dataGridView.Rows.Add(stage, code.Key, code.Value);
        }
    }

    public class EODSchemaList : GridReportForm
    {
        public EODSchemaList()
            : base("EOD Schemas", "Title", "Schema ID", "Web ID", "Tables")
        {
            // The last column shows how many tables each EOD schema holds.
            foreach (TNMSchema schema in SchemaMaster.instance.eodSchemaList)
                dataGridView.Rows.Add(schema.Title, schema.schemaID, schema.webID, schema.Tables.Count);
        }
    }

    /// <summary>
    /// The notes, codes and descriptions of the TNM schemas that hold a character above 127, the
    /// ones the C++ export rewrites in ASCII.
    /// </summary>
    public class UnicodeTextForm : GridReportForm
    {
        public UnicodeTextForm()
            : base("Unicode Text", "Schema", "Table", "Where", "Text")
        {
            foreach (TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNMTable table in schema.Tables)
                {
                    foreach (string note in table.Notes)
                        AddIfUnicode(schema, table, "Note", note);
                    foreach (TNMTableRow row in table.Rows)
                        foreach (string code in row.Codes)
                            AddIfUnicode(schema, table, "Code/Desc", code);
                }
            }
        }

        private void AddIfUnicode(TNMSchema schema, TNMTable table, string where, string text)
        {
            // Any char above 127 counts; for example "é" (233) is listed and plain ASCII is not.
            // The Schema column shows schema.ID, while the other reports show titles.
            if (text.Any(c => c > 127))
                dataGridView.Rows.Add(schema.ID, table.Title, where, text);
        }
    }

    public class IncorrectNotesForm : Form
    {
        public TextBox textBoxOriginalNoteText;
        public TextBox textBoxUpdatedNoteText;
        public DataGridView dataGridViewNotes;

        public IncorrectNotesForm()
        {
            textBoxOriginalNoteText = NoteBox(DockStyle.Left);
            textBoxUpdatedNoteText = NoteBox(DockStyle.Fill);
            Panel panelNotes = new Panel();
            panelNotes.Dock = DockStyle.Top;
            panelNotes.Height = 150;
            // The Fill box is added first and the Left box second. Docking then lays out the Left
            // box first, and the Fill box takes the remaining width.
            panelNotes.Controls.Add(textBoxUpdatedNoteText);
            panelNotes.Controls.Add(textBoxOriginalNoteText);
            dataGridViewNotes = GridReportForm.NewGrid("Schema", "Table", "Note 1");
            // For the same reason the Fill grid is added before the Top panel, so the grid takes
            // the space below the 150-pixel panel.
            Controls.Add(dataGridViewNotes);
            Controls.Add(panelNotes);
            ClientSize = new Size(900, 500);
            Text = "Incorrect Note 1's";
        }

        private static TextBox NoteBox(DockStyle dock)
        {
            TextBox textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Dock = dock;
            // Only the Left-docked box uses this width; Fill ignores it.
            textBox.Width = 450;
            return textBox;
        }
    }

    /// <summary>
    /// Shows a schema map as a tree: each group of codes, the schemas it maps to, and the codes
    /// each schema takes there. fullSchemaMap holds lists of codes, siteSchemaMap formatted codes.
    /// </summary>
    public class HistologyListsForm : Form
    {
        /// <summary>
        /// The caller sets one or both maps before showing the form. A null map is skipped, and
        /// when both are set their groups appear one after the other.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> fullSchemaMap = null;
        public Dictionary<string, Dictionary<string, string>> siteSchemaMap = null;
        private TreeView treeView;

        public HistologyListsForm()
        {
            treeView = new TreeView();
            treeView.Dock = DockStyle.Fill;
            Controls.Add(treeView);
            ClientSize = new Size(900, 600);
            Text = "Schema Map";
            Load += new System.EventHandler(HistologyListsForm_Load);
        }

        private void HistologyListsForm_Load(object sender, System.EventArgs e)
        {
            if (fullSchemaMap != null)
                foreach (KeyValuePair<string, Dictionary<string, List<string>>> group in fullSchemaMap)
                    AddGroup(group.Key, group.Value.ToDictionary(s => s.Key, s => GlobalData.FormatList(s.Value)));
            if (siteSchemaMap != null)
                foreach (KeyValuePair<string, Dictionary<string, string>> group in siteSchemaMap)
                    AddGroup(group.Key, group.Value);
        }

        private void AddGroup(string codes, Dictionary<string, string> schemaCodes)
        {
            TreeNode groupNode = treeView.Nodes.Add(codes);
            foreach (KeyValuePair<string, string> schemas in schemaCodes)
                groupNode.Nodes.Add(schemas.Key == "" ? "(no schema)" : schemas.Key).Nodes.Add(schemas.Value);
        }
    }
}
