/*
 * A definition editor. The caller sets initialDefinition before showing it, and Load writes each
 * grouping as one row, joining each code list with ", ". The user edits cells and adds or removes
 * rows. OK builds a new schemaDefinition list from the grid rows in order. Cancel leaves
 * schemaDefinition null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// Edits a schema's site/histology groupings, one grid row each, codes separated by commas.
    /// schemaDefinition holds the edited groupings after OK; initialDefinition is never changed.
    /// </summary>
    public class SchemaDefinitionForm : Form
    {
        /// <summary>
        /// Must be non-null by Load, because the load loop enumerates it.
        /// </summary>
        public List<SiteHistGrouping> initialDefinition = null;
        public List<SiteHistGrouping> schemaDefinition = null;

        private DataGridView dataGridViewDefinition;
        private Button buttonAddGrouping;
        private Button buttonRemoveGrouping;
        private Button buttonOK;
        private Button buttonCancel;

        public SchemaDefinitionForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dataGridViewDefinition = new DataGridView();
            dataGridViewDefinition.AllowUserToAddRows = false;
            dataGridViewDefinition.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewDefinition.Location = new Point(12, 12);
            dataGridViewDefinition.Size = new Size(876, 430);
            dataGridViewDefinition.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewDefinition.Columns.Add("columnSites", "Sites");
            dataGridViewDefinition.Columns.Add("columnHistologies", "Histologies");
            dataGridViewDefinition.Columns.Add("columnDisc1", "Disc1");
            dataGridViewDefinition.Columns.Add("columnDisc2", "Disc2");
            dataGridViewDefinition.Columns.Add("columnDisc3", "Disc3");
            DataGridViewCheckBoxColumn columnNotApplicable = new DataGridViewCheckBoxColumn();
            columnNotApplicable.Name = "columnNotApplicable";
            columnNotApplicable.HeaderText = "Not applicable";
            dataGridViewDefinition.Columns.Add(columnNotApplicable);

            buttonAddGrouping = NewButton("Add Grouping", 12, AnchorStyles.Bottom | AnchorStyles.Left);
            buttonAddGrouping.Click += new EventHandler(buttonAddGrouping_Click);
            buttonRemoveGrouping = NewButton("Remove Grouping", 130, AnchorStyles.Bottom | AnchorStyles.Left);
            buttonRemoveGrouping.Click += new EventHandler(buttonRemoveGrouping_Click);
            buttonOK = NewButton("OK", 670, AnchorStyles.Bottom | AnchorStyles.Right);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel = NewButton("Cancel", 780, AnchorStyles.Bottom | AnchorStyles.Right);
            buttonCancel.DialogResult = DialogResult.Cancel;

            ClientSize = new Size(900, 500);
            Controls.Add(dataGridViewDefinition);
            Controls.AddRange(new Control[] { buttonAddGrouping, buttonRemoveGrouping, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            Text = "Schema Definition";
            Load += new EventHandler(SchemaDefinitionForm_Load);
        }

        /// <summary>
        /// All buttons share y 455 and a 108×28 size, and their anchors keep them on the bottom
        /// edge as the form resizes.
        /// </summary>
        private Button NewButton(string text, int x, AnchorStyles anchor)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 455);
            button.Size = new Size(108, 28);
            button.Anchor = anchor;
            return button;
        }

        private void SchemaDefinitionForm_Load(object sender, EventArgs e)
        {
            foreach (SiteHistGrouping g in initialDefinition)
                dataGridViewDefinition.Rows.Add(string.Join(", ", g.siteCodes), string.Join(", ", g.histologyCodes),
                    string.Join(", ", g.discriminator), string.Join(", ", g.discriminator2), string.Join(", ", g.discriminator3),
                    g.notApplicable);
        }

        private void buttonAddGrouping_Click(object sender, EventArgs e)
        {
            // The six values match the six columns, ending with an unchecked box. Moving the
            // current cell puts the new row's Sites cell ready for typing.
            int row = dataGridViewDefinition.Rows.Add("", "", "", "", "", false);
            dataGridViewDefinition.CurrentCell = dataGridViewDefinition[0, row];
        }

        private void buttonRemoveGrouping_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so Remove is skipped.
            if (dataGridViewDefinition.CurrentRow != null)
                dataGridViewDefinition.Rows.Remove(dataGridViewDefinition.CurrentRow);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being typed in. Without it, that cell's Value would
            // still hold its text from before the edit.
            dataGridViewDefinition.EndEdit();
            schemaDefinition = new List<SiteHistGrouping>();
            foreach (DataGridViewRow row in dataGridViewDefinition.Rows)
            {
                SiteHistGrouping g = new SiteHistGrouping();
                g.siteCodes = Codes(row.Cells[0]);
                g.histologyCodes = Codes(row.Cells[1]);
                g.discriminator = Codes(row.Cells[2]);
                g.discriminator2 = Codes(row.Cells[3]);
                g.discriminator3 = Codes(row.Cells[4]);
                // Equals treats an unset (null) checkbox value as false and a boxed true as true.
                g.notApplicable = Equals(row.Cells[5].Value, true);
                schemaDefinition.Add(g);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private static List<string> Codes(DataGridViewCell cell)
        {
            // Example: " C500, ,C501 " splits, trims and drops empties to give ["C500", "C501"]. A
            // null value becomes "" and gives an empty list.
            return Convert.ToString(cell.Value).Split(',').Select(c => c.Trim()).Where(c => c != "").ToList();
        }
    }
}
