/*
 * An import dialog. The caller sets filename before showing it. The user picks a table kind from
 * Form1.tableNames, and OK reads the file with ExportUtility.ReadTable. When the read works, the
 * table's Role and DiagnosisMode are set from the chosen name. The dialog closes with OK even when
 * the read fails, so the caller must test table for null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// Reads a table that Export to Text wrote, as the kind of table the user picks. table holds it
    /// after OK, or null when the file can't be read.
    /// </summary>
    public class ImportFileOptions : Form
    {
        /// <summary>
        /// Must be set before OK is clicked. An empty or unreadable path makes ReadTable catch the
        /// failure and return null.
        /// </summary>
        public string filename = "";
        public TNM_Staging.TNMTable table = null;
        private ComboBox comboBoxTableKind;
        private Button buttonOK;

        public ImportFileOptions()
        {
            Label label = new Label();
            label.Text = "Import the table as";
            label.Location = new Point(12, 15);
            label.AutoSize = true;
            comboBoxTableKind = new ComboBox();
            comboBoxTableKind.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTableKind.Location = new Point(12, 35);
            comboBoxTableKind.Width = 300;
            comboBoxTableKind.Items.AddRange(Form1.tableNames);
            comboBoxTableKind.SelectedIndexChanged += new EventHandler(comboBoxTableKind_SelectedIndexChanged);
            buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(146, 75);
            // OK stays disabled until a kind is chosen, so buttonOK_Click always has a
            // SelectedItem to cast.
            buttonOK.Enabled = false;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(237, 75);
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, comboBoxTableKind, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(324, 115);
            Text = "Import File";
        }

        private void comboBoxTableKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = comboBoxTableKind.SelectedIndex >= 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            table = ExportUtility.ReadTable(filename);
            if (table != null)
                Form1.GetRoleAndDiagnosisModeFromTableName((string)comboBoxTableKind.SelectedItem, ref table.Role, ref table.DiagnosisMode);
            // The result is OK even when table is null.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
