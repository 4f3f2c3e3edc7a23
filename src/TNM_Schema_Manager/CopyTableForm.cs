/*
 * A copy dialog. The caller sets sourceSchemaIndex and sourceTableIndex before showing it. On Load
 * the two schema boxes are filled from SchemaMaster.instance.masterSchemaList, the destination
 * table box from Form1.tableNames, and then the preset indexes are applied. Picking a source
 * schema refills the source table box from that schema's Tables. Every change of selection
 * recomputes whether OK is enabled. After an OK result the caller reads the four boxes'
 * SelectedIndex values, which line up with list positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// Picks a source table and where its copy goes: a schema and the kind of table it becomes.
    /// The schema boxes list SchemaMaster's schemas in order, so their indexes are list indexes.
    /// OK is enabled only with all four chosen.
    /// </summary>
    public class CopyTableForm : Form
    {
        /// <summary>
        /// These are applied on Load, and -1 leaves the box unselected. sourceTableIndex must fall
        /// within the tables of the schema at sourceSchemaIndex, because that box is filled only
        /// when the schema is selected; an index past the item count makes the SelectedIndex setter
        /// throw.
        /// </summary>
        public int sourceSchemaIndex = -1;
        public int sourceTableIndex = -1;
        public ComboBox comboBoxSourceSchema;
        public ComboBox comboBoxSourceTable;
        public ComboBox comboBoxDestinationSchema;
        public ComboBox comboBoxDestinationTable;
        private Button buttonOK;

        public CopyTableForm()
        {
            // Each row sits 58 pixels below the previous one. For example, position 2 puts its
            // label at y 131 and its box at y 151.
            comboBoxSourceSchema = NewComboBox("Source schema", 0);
            comboBoxSourceTable = NewComboBox("Source table", 1);
            comboBoxDestinationSchema = NewComboBox("Destination schema", 2);
            comboBoxDestinationTable = NewComboBox("Destination table", 3);
            // The source schema box gets this handler as well as the shared one attached in
            // NewComboBox, so the table list is refilled whenever the schema changes.
            comboBoxSourceSchema.SelectedIndexChanged += new EventHandler(comboBoxSourceSchema_SelectedIndexChanged);

            buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(300, 250);
            // With DialogResult set, a click closes the dialog with that result and needs no Click
            // handler.
            buttonOK.DialogResult = DialogResult.OK;
            // This stays disabled until comboBox_SelectedIndexChanged finds all four boxes
            // selected.
            buttonOK.Enabled = false;
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(390, 250);
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(480, 290);
            Text = "Copy Table";
            Load += new EventHandler(CopyTableForm_Load);
        }

        private ComboBox NewComboBox(string title, int position)
        {
            Label label = new Label();
            label.Text = title;
            label.Location = new Point(12, 15 + position * 58);
            label.AutoSize = true;
            ComboBox comboBox = new ComboBox();
            // DropDownList stops the user from typing text, so SelectedIndex is always -1 or a
            // valid list index.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(12, 35 + position * 58);
            comboBox.Width = 456;
            comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            Controls.Add(label);
            Controls.Add(comboBox);
            return comboBox;
        }

        private void CopyTableForm_Load(object sender, EventArgs e)
        {
            foreach (TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                comboBoxSourceSchema.Items.Add(schema.Title);
                comboBoxDestinationSchema.Items.Add(schema.Title);
            }
            comboBoxDestinationTable.Items.AddRange(Form1.tableNames);
            // Setting SelectedIndex fires the source schema handler, which fills the source table
            // box. That must happen before the next line selects a table in it.
            comboBoxSourceSchema.SelectedIndex = sourceSchemaIndex;
            comboBoxSourceTable.SelectedIndex = sourceTableIndex;
        }

        private void comboBoxSourceSchema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items drops any table selection, so OK turns off until a table is
            // picked again.
            comboBoxSourceTable.Items.Clear();
            if (comboBoxSourceSchema.SelectedIndex >= 0)
                foreach (TNMTable table in SchemaMaster.instance.masterSchemaList[comboBoxSourceSchema.SelectedIndex].Tables)
                    comboBoxSourceTable.Items.Add(table.Title);
            // This re-checks OK after the table list was rebuilt.
            comboBox_SelectedIndexChanged(sender, e);
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = comboBoxSourceSchema.SelectedIndex >= 0 && comboBoxSourceTable.SelectedIndex >= 0 &&
                               comboBoxDestinationSchema.SelectedIndex >= 0 && comboBoxDestinationTable.SelectedIndex >= 0;
        }
    }
}
