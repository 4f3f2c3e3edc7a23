/*
 * Dialog that edits one TNMTable across four tabs: properties, notes, column definitions and the
 * content grid. When shown it copies the public table field into the controls, and Finish, Save
 * All and Export to Word copy the controls back into that same table through
 * UpdateTableFromControls. Each column of the columns grid holds one TNMTableColumn in its Tag,
 * and activeColumn is the one under the selected cell, which the Columns-tab handlers edit in
 * place. Cell values live in codesList, one list per row in column order. UpdateContentGrid
 * rebuilds the content grid from codesList, and the CellValueChanged handler writes edits back
 * into it. Handlers that would write back are detached while the code fills controls itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using TNM_Staging;

namespace TNM_Schema_Manager
{
    public partial class AddTableForm : Form
    {
        /// <summary>
        /// Schema identity passed to the Word export; the caller sets these before showing the
        /// dialog.
        /// </summary>
        public String schemaID = "";
        public String schemaName = "";
        public String schemaChapter = "";
        public Dictionary<String, int> schemaStatus = null;

        /// <summary>
        /// The table being edited. The Shown handler reads it to fill the controls, so callers
        /// assign it before showing the dialog; UpdateTableFromControls creates a new one only if
        /// it is still null.
        /// </summary>
        public TNMTable table = null;
        /// <summary>
        /// Set to true each time the controls are written into the table (Finish, Save All, Export
        /// to Word), whether or not any value actually changed.
        /// </summary>
        public bool tableWasModified = false;

        /// <summary>
        /// Suffix for grid column names. It only ever increases, so names stay unique after columns
        /// are deleted, e.g. deleting Column1 and adding again gives Column3, not a second Column1.
        /// </summary>
        private int colNumber = 0;

        /// <summary>
        /// Column definition shown on the Columns tab; the radio, combo and value handlers change
        /// its properties directly and do nothing while it is null.
        /// </summary>
        private TNMTableColumn activeColumn = null;

        /// <summary>
        /// Backing store for the content grid. codesList[r][c] is the text of row r, column c, so
        /// every list must have one entry per column, and the lists must be in the same order as
        /// the grid rows.
        /// </summary>
        private List<List<String>> codesList = new List<List<String>>();

        /// <summary>
        /// A single cell instance that every content column uses as its CellTemplate, so all
        /// content cells are created as CustomDataGridViewTextBoxCell.
        /// </summary>
        private CustomDataGridViewTextBoxCell templateCell = new CustomDataGridViewTextBoxCell();


        public AddTableForm()
        {
            InitializeComponent();
            // The designer (and CancelButton) give Cancel the DialogResult Cancel, which would close
            // the dialog whatever the user answers; its handler closes the dialog itself.
            buttonCancel.DialogResult = DialogResult.None;

            // fill up the comboBoxTNMTableRole
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Clinical T", TNMTableRole.CLINICAL_T));
            // Each ComboBoxItem pairs the text shown in the list with the enum value that
            // UpdateTableFromControls and UpdateControlsFromTable compare against.
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Pathologic T", TNMTableRole.PATHOLOGIC_T));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Clinical N", TNMTableRole.CLINICAL_N));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Pathologic N", TNMTableRole.PATHOLOGIC_N));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Clinical M", TNMTableRole.CLINICAL_M));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Pathologic M", TNMTableRole.PATHOLOGIC_M));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Neoadjuvant T", TNMTableRole.POSTTHERAPY_T));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Neoadjuvant N", TNMTableRole.POSTTHERAPY_N));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Neoadjuvant M", TNMTableRole.POSTTHERAPY_M));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Clinical Stage Group", TNMTableRole.CLINICAL_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Pathologic Stage Group", TNMTableRole.PATHOLOGIC_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Neoadjuvant Stage Group", TNMTableRole.POSTTHERAPY_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Derived Clinical Stage Group", TNMTableRole.DERIVED_CLINICAL_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Derived Pathologic Stage Group", TNMTableRole.DERIVED_PATHOLOGIC_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Derived Neoadjuvant Stage Group", TNMTableRole.DERIVED_POSTTHERAPY_STAGE));
            comboBoxTNMTableRole.Items.Add(new ComboBoxItem("Extra table", TNMTableRole.EXTRA));

            // fill up the comboBoxTableLookupType
            comboBoxTableLookupType.Items.Add(
                new ComboBoxItem("Take the value from the result column of the row with the matching code",
                    TableLookupType.OneD));
            // The order of these three items matters: the role handler selects lookup types by
            // index, with 0 for OneD and 1 for StageD.
            comboBoxTableLookupType.Items.Add(
                new ComboBoxItem("Match all values in a row except the last column",
                    TableLookupType.StageD));
            comboBoxTableLookupType.Items.Add(
                new ComboBoxItem("Read down and across",
                    TableLookupType.TwoD));

            // fill up the comboBoxIndexVariable
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Clin T", DataElement.CLINICAL_T));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Clin N", DataElement.CLINICAL_N));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Clin M", DataElement.CLINICAL_M));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Path T", DataElement.PATHOLOGIC_T));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Path N", DataElement.PATHOLOGIC_N));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Path M", DataElement.PATHOLOGIC_M));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Post Therapy T", DataElement.POSTTHERAPY_T));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Post Therapy N", DataElement.POSTTHERAPY_N));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Post Therapy M", DataElement.POSTTHERAPY_M));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Clin Stage Group", DataElement.CLINICAL_STAGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Derived Clin Stage Group",
                DataElement.DERIVED_CLINICAL_STAGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Path Stage Group", DataElement.PATHOLOGIC_STAGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Derived Path Stage Group",
                DataElement.DERIVED_PATHOLOGIC_STAGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Post Therapy Stage Group",
                DataElement.POSTTHERAPY_STAGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("AJCC TNM Derived Post Therapy Stage Group",
                DataElement.DERIVED_POSTTHERAPY_STAGE));
            // Data items from the global list are inserted between the stage-group items and the
            // fixed items below, so the positions of those fixed items depend on how many entries
            // the global list has.
            foreach (SSDI_info info in TNMGlobals.Instance.eod_data_items)
            {
                comboBoxIndexVariable.Items.Add(new ComboBoxItem(info.data_item_name, info.data_item));
            }
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Primary Site", DataElement.PRIMARY_SITE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Histologic Type ICD-O-3", DataElement.HIST_ICD_O_3));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Date of Diagnosis", DataElement.YEAR_OF_DIAGNOSIS));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Behavior", DataElement.BEHAV));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Grade", DataElement.GRADE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Age at Diagnosis", DataElement.AGE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Sex", DataElement.SEX));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("TNM Edition Number", DataElement.TNM_EDITION));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("TNM Clin Descriptor", DataElement.TNM_CLIN_DESCRIPTOR));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("TNM Path Descriptor", DataElement.TNM_PATH_DESCRIPTOR));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("B Value", DataElement.B_VALUE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("S Value", DataElement.S_VALUE));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Grade Category", DataElement.GRADE_CATEGORY));
            comboBoxIndexVariable.Items.Add(new ComboBoxItem("Mitotic Rate", DataElement.MITOTIC_RATE));
        }

        /// <summary>
        /// Copies the controls into the table before closing, so the caller reads the edited table
        /// once ShowDialog returns OK.
        /// </summary>
        private void buttonFinish_Click(object sender, EventArgs e)
        {
            UpdateTableFromControls();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes every tab back into the table. A role and a lookup type must be selected, because
        /// their SelectedItem is cast and dereferenced directly. Notes, columns and rows are
        /// cleared and rebuilt, so the table ends up matching the dialog exactly.
        /// </summary>
        private void UpdateTableFromControls()
        {
            if (table == null)
                table = new TNMTable();

            table.Title = textBoxTableTitle.Text;
            table.Subtitle = textBoxTableSubtitle.Text;
            table.SubRole = textBoxTableSubRole.Text;

            // When none of the three buttons is checked, the table keeps its previous diagnosis
            // mode.
            if (radioButtonClinical.Checked)
                table.DiagnosisMode = DiagnosisMode.Clinical;
            else if (radioButtonPathologic.Checked)
                table.DiagnosisMode = DiagnosisMode.Pathologic;
            else if (radioButtonNeither.Checked)
                table.DiagnosisMode = DiagnosisMode.Neither;

            ComboBoxItem item = (ComboBoxItem)comboBoxTNMTableRole.SelectedItem;
            table.Role = (TNMTableRole)item.Value;

            item = (ComboBoxItem)comboBoxTableLookupType.SelectedItem;
            table.LookupType = (TableLookupType)item.Value;

            // Notes are taken from the grid's single column in row order, which is the order the
            // note list shows.
            table.Notes.Clear();
            for (int i = 0; i < dataGridViewTableNotes.Rows.Count; i++)
                table.Notes.Add((String) dataGridViewTableNotes[0,i].Value);

            table.Columns.Clear();
            // create array of TNMTableColumn objects from the DataGridViewColumnCollection
            foreach (DataGridViewTextBoxColumn col in dataGridViewTableColumns.Columns)
            {
                // The Tag objects themselves go into the table, in the current left-to-right grid
                // order; moving a column swaps Tags, so the move shows up here.
                TNMTableColumn col2 = (TNMTableColumn)col.Tag;
                table.Columns.Add(col2);
            }

            table.Rows.Clear();
            // create a TNMTableRow for each row in the grid
            for (int rowIndex = 0; rowIndex < dataGridViewTableContent.Rows.Count; rowIndex++)
            {
                TNMTableRow row = new TNMTableRow();
                // The row is read from the grid cells, not from codesList. Both hold the same
                // values as long as CellValueChanged is attached during editing.
                for (int colIndex = 0; colIndex < dataGridViewTableContent.Columns.Count; colIndex++)
                {
                    String value = (String) dataGridViewTableContent[colIndex, rowIndex].Value;
                    if (value == null)
                        value = "";
                    row.Codes.Add(value);
                }
                table.Rows.Add(row);
            }

            // All three markers are set even when nothing was edited; the caller and SchemaMaster
            // rely on IsModified to know what to save.
            tableWasModified = true;
            table.IsModified = true;
            table.LastModified = DateTime.Now;
        }

        /// <summary>
        /// Rebuilds the content grid from the columns grid and codesList. It is called after any
        /// change to column layout or row structure that is made in codesList rather than in the
        /// grid. For example, 2 rows of 3 codes in codesList give a 2-by-3 grid.
        /// </summary>
        private void UpdateContentGrid()
        {
            // Detached while the grid is rebuilt and filled from codesList, so neither ending the
            // current edit nor filling a cell writes a value straight back into codesList.
            dataGridViewTableContent.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewTableContent_CellValueChanged);
            dataGridViewTableContent.Rows.Clear();
            dataGridViewTableContent.Columns.Clear();

            // Each content column copies the header and Name of the matching columns-grid column,
            // so header text changes made on the Columns tab appear here only after the next
            // rebuild.
            foreach (DataGridViewColumn col1 in dataGridViewTableColumns.Columns)
            {
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.HeaderText = col1.HeaderText;
                col2.Name = col1.Name;
                col2.SortMode = DataGridViewColumnSortMode.NotSortable;
                col2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                TNMTableColumn col3 = (TNMTableColumn)col1.Tag;
                // Description columns take the remaining width; code columns keep their default
                // width.
                if (col3.IsDescription)
                    col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                col2.CellTemplate = templateCell;
                dataGridViewTableContent.Columns.Add(col2);
            }

            // Add a row in the grid for each row in the codesList
            foreach (List<String> row in codesList)
                dataGridViewTableContent.Rows.Add();

            // Populate each cell in the grid with a value in the codesList
            for (int row = 0; row < codesList.Count; row++)
                for (int col = 0; col < codesList[row].Count; col++)
                    dataGridViewTableContent[col, row].Value = codesList[row][col];
            // The current cell went into edit mode (EditOnEnter) before it was filled; its editor
            // takes the filled value so ending the edit can't write the old empty text back.
            dataGridViewTableContent.RefreshEdit();

            // Attached again only after all cells are filled, so edits the user makes from now on
            // flow back into codesList.
            dataGridViewTableContent.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewTableContent_CellValueChanged);
        }

        /// <summary>
        /// Fills in defaults for the diagnosis mode and lookup type from the chosen role. For
        /// example, Derived Pathologic Stage Group checks Pathologic and selects index 1, the
        /// StageD item. Roles with no branch here, such as the neoadjuvant ones, leave both
        /// controls as they are. Extra table changes only the diagnosis mode.
        /// </summary>
        private void comboBoxTNMTableRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1 also raises this event, and with nothing selected there
            // is no item to read.
            if (comboBoxTNMTableRole.SelectedIndex < 0)
                return;

            ComboBoxItem item = (ComboBoxItem)comboBoxTNMTableRole.SelectedItem;
            TNMTableRole role = (TNMTableRole)item.Value;
            if (role == TNMTableRole.CLINICAL_T || role == TNMTableRole.CLINICAL_N || role == TNMTableRole.CLINICAL_M)
            {
                radioButtonClinical.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 0;
            }
            if (role == TNMTableRole.PATHOLOGIC_T || role == TNMTableRole.PATHOLOGIC_N || role == TNMTableRole.PATHOLOGIC_M)
            {
                radioButtonPathologic.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 0;
            }
            if (role == TNMTableRole.DERIVED_CLINICAL_STAGE)
            {
                radioButtonClinical.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 1;
            }
            if (role == TNMTableRole.DERIVED_PATHOLOGIC_STAGE)
            {
                radioButtonPathologic.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 1;
            }
            if (role == TNMTableRole.CLINICAL_STAGE)
            {
                radioButtonClinical.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 0;
            }
            if (role == TNMTableRole.PATHOLOGIC_STAGE)
            {
                radioButtonPathologic.Checked = true;
                comboBoxTableLookupType.SelectedIndex = 0;
            }
            if (role == TNMTableRole.EXTRA)
                radioButtonNeither.Checked = true;
        }

        private void buttonAddNote_Click(object sender, EventArgs e)
        {
            // A new note starts empty and becomes the only selected row. The selection change
            // loads its empty text into the edit box, so the user can type the new note straight
            // away.
            int rowIndex = dataGridViewTableNotes.Rows.Add();
            dataGridViewTableNotes[0, rowIndex].Value = "";
            dataGridViewTableNotes.ClearSelection();
            dataGridViewTableNotes.Rows[rowIndex].Selected = true;
        }

        /// <summary>
        /// The notes grid selects whole rows; only the first selected row is removed.
        /// </summary>
        private void buttonDeleteNote_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableNotes.SelectedRows.Count == 0)
                return;

            dataGridViewTableNotes.Rows.Remove(dataGridViewTableNotes.SelectedRows[0]);
        }

        private void listBoxTableNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies typed text into the selected note and refreshes the line-break preview.
        /// </summary>
        private void textBoxNoteContent_TextChanged(object sender, EventArgs e)
        {
            if (dataGridViewTableNotes.SelectedCells.Count == 0)
                return;

            // Modified is true only after the user types. Text set by code, as in the notes
            // SelectionChanged handler, leaves it false, so loading a note never writes it back
            // into the grid.
            if (textBoxNoteContent.Modified)
            {
                // Detached while the cell is written, so the selection handler cannot reload the
                // text box in the middle of the user's typing.
                dataGridViewTableNotes.SelectionChanged -= new EventHandler(dataGridViewTableNotes_SelectionChanged);
                dataGridViewTableNotes.SelectedCells[0].Value = textBoxNoteContent.Text;
                dataGridViewTableNotes.SelectionChanged += new EventHandler(dataGridViewTableNotes_SelectionChanged);

                textBoxReformattedNote.Text = ReformatText(textBoxNoteContent.Text);
            }
        }

        /// <summary>
        /// Normalises every line ending to CRLF so the multiline preview box shows each break:
        /// carriage returns are removed first, then each newline becomes CRLF. For example,
        /// "a\nb\r\nc" becomes "a\r\nb\r\nc" instead of doubling the existing CR.
        /// </summary>
        private String ReformatText(String text)
        {
            String str = text.Replace("\r", "");
            str = str.Replace("\n", "\r\n");
            return str;
        }



        /// <summary>
        /// Appends a column titled Column and makes it active. codesList gets one empty row the
        /// first time, so a new table starts with one content row, and every existing row gets an
        /// empty value so the lists stay as wide as the column count.
        /// </summary>
        private void buttonAddColumn_Click(object sender, EventArgs e)
        {
            TNMTableColumn col = new TNMTableColumn();
            col.Title = "Column";
            activeColumn = col;

            AddColumnToColumnsGrid(col);

            if (codesList.Count == 0)
                codesList.Add(new List<string>());
            foreach (List<String> row in codesList)
                row.Add("");

            // The columns grid has a single row whose cells are used only to select columns; it is
            // needed before a cell can be selected below.
            if (dataGridViewTableColumns.Rows.Count == 0)
                dataGridViewTableColumns.Rows.Add();

            // select the new column; Mono keeps the cell selected before beside it unless cleared
            dataGridViewTableColumns.ClearSelection();
            // Selecting the new cell raises SelectionChanged, which loads the new column into the
            // Columns-tab controls.
            dataGridViewTableColumns[dataGridViewTableColumns.Columns.Count - 1, 0].Selected = true;
            UpdateContentGrid();
        }

        /// <summary>
        /// Adds one grid column for a definition and keeps the definition in that column's Tag,
        /// which the rest of the form casts back to TNMTableColumn.
        /// </summary>
        private void AddColumnToColumnsGrid(TNMTableColumn tableColumn)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = "Column" + colNumber.ToString();
            colNumber++;
            col.HeaderText = tableColumn.Title;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTableColumns.Columns.Add(col);
            dataGridViewTableColumns.Columns[dataGridViewTableColumns.Columns.Count - 1].Tag = tableColumn;
        }


        /// <summary>
        /// MultiSelect is off, so the first selected cell identifies the one column to delete. The
        /// value at the same index is removed from every codesList row, keeping positions aligned
        /// before the content grid is rebuilt.
        /// </summary>
        private void buttonDeleteColumn_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableColumns.SelectedCells.Count == 0)
                return;

            int col = dataGridViewTableColumns.SelectedCells[0].ColumnIndex;

            dataGridViewTableColumns.Columns.RemoveAt(col);

            foreach (List<String> row in codesList)
                row.RemoveAt(col);

            UpdateContentGrid();
        }

        private void buttonMoveColumnLeft_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableColumns.SelectedCells.Count == 0)
                return;

            // The leftmost column has nowhere to move.
            int colIndex = dataGridViewTableColumns.SelectedCells[0].ColumnIndex;
            if (colIndex == 0)
                return;
            // For example, A,B,C with C selected becomes A,C,B.
            SwapColumns(colIndex - 1, colIndex, colIndex - 1);
        }

        /// <summary>
        /// Swaps Tags and header texts instead of moving grid columns, so grid column Names stay
        /// where they are, then selects the moved column at selectIndex.
        /// </summary>
        private void SwapColumns(int leftIndex, int colIndex, int selectIndex)
        {
            // Only the definitions move; headers are reset from their titles, so the visible order
            // follows the Tags.
            TNMTableColumn leftColumn = (TNMTableColumn)dataGridViewTableColumns.Columns[leftIndex].Tag;
            TNMTableColumn col = (TNMTableColumn)dataGridViewTableColumns.Columns[colIndex].Tag;

            dataGridViewTableColumns.Columns[leftIndex].Tag = col;
            dataGridViewTableColumns.Columns[colIndex].Tag = leftColumn;

            dataGridViewTableColumns.Columns[leftIndex].HeaderText = col.Title;
            dataGridViewTableColumns.Columns[colIndex].HeaderText = leftColumn.Title;

            String temp = "";
            // Each row's two values are swapped too, so content stays with its column. For
            // example, row [x,y,z] with the last two columns swapped becomes [x,z,y].
            foreach(List<String> row in codesList)
            {
                temp = row[leftIndex];
                row[leftIndex] = row[colIndex];
                row[colIndex] = temp;
            }

            dataGridViewTableColumns.ClearSelection();
            // Selecting the moved column raises SelectionChanged, which makes it active and shows
            // its settings again.
            dataGridViewTableColumns[selectIndex, 0].Selected = true;
            UpdateContentGrid();
        }

        private void buttonMoveColumnRight_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableColumns.SelectedCells.Count == 0)
                return;

            // For example, A,B,C with A selected becomes B,A,C, and the selection moves to index 1
            // with A.
            int colIndex = dataGridViewTableColumns.SelectedCells[0].ColumnIndex;
            if (colIndex == dataGridViewTableColumns.Columns.Count - 1)
                return;
            SwapColumns(colIndex, colIndex + 1, colIndex + 1);
        }

        /// <summary>
        /// Shows one column definition on the Columns tab. All handlers that write to activeColumn
        /// are detached first, so loading the controls does not change the column. For example,
        /// clearing the index variable would otherwise reset IndexVar to NONE.
        /// </summary>
        private void UpdateColumnDisplay(TNMTableColumn col)
        {
            textBoxColumnName.TextChanged -= new EventHandler(textBoxColumnName_TextChanged);
            comboBoxIndexVariable.SelectedIndexChanged -= new EventHandler(comboBoxIndexVariable_SelectedIndexChanged);
            radioButtonCodeColumn.CheckedChanged -= new EventHandler(radioButtonCodeColumn_CheckedChanged);
            radioButtonDescriptionColumn.CheckedChanged -= new EventHandler(radioButtonDescriptionColumn_CheckedChanged);
            radioButtonColumnIndexedNo.CheckedChanged -= new EventHandler(radioButtonColumnIndexedNo_CheckedChanged);
            radioButtonColumnIndexedYes.CheckedChanged -= new EventHandler(radioButtonColumnIndexedYes_CheckedChanged);
            radioButtonColumnReturnNo.CheckedChanged -= new EventHandler(radioButtonColumnReturnNo_CheckedChanged);
            radioButtonColumnReturnYes.CheckedChanged -= new EventHandler(radioButtonColumnReturnYes_CheckedChanged);

            textBoxColumnName.Text = col.Title;

            if (col.IndexVar == DataElement.NONE)
                comboBoxIndexVariable.SelectedIndex = -1;
            else
            {
                // The index variable is found by value rather than by position, because the
                // combo's positions depend on the global data-item list.
                for (int i = 0; i < comboBoxIndexVariable.Items.Count; i++)
                {
                    ComboBoxItem item = (ComboBoxItem)comboBoxIndexVariable.Items[i];
                    if ((DataElement)item.Value == col.IndexVar)
                    {
                        comboBoxIndexVariable.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (col.IsDescription)
                radioButtonDescriptionColumn.Checked = true;
            else
                radioButtonCodeColumn.Checked = true;

            // The list box is rebuilt in the same order as col.Values, which the Remove button
            // relies on to delete by index.
            listBoxColumnValues.Items.Clear();
            if (!col.IsIndexed)
                radioButtonColumnIndexedNo.Checked = true;
            else
            {
                radioButtonColumnIndexedYes.Checked = true;
                foreach (ColRange range in col.Values)
                {
                    // A range with a negative High, or with High equal to Low, is shown as one
                    // number. For example, Low 5 and High 5 show "5", and Low 1 and High 3 show
                    // "1-3".
                    if (range.High < 0 || range.High == range.Low)
                        listBoxColumnValues.Items.Add(range.Low);
                    else
                        listBoxColumnValues.Items.Add(range.Low + "-" + range.High);
                }
            }

            if (col.IsReturnValue)
                radioButtonColumnReturnYes.Checked = true;
            else
                radioButtonColumnReturnNo.Checked = true;

            // Indexing and return-value settings apply only to code columns, so they are disabled
            // for description columns.
            if (col.IsDescription)
            {
                groupBoxColumnIndexing.Enabled = false;
                groupBoxColumnReturnValue.Enabled = false;
            }
            else
            {
                groupBoxColumnIndexing.Enabled = true;
                groupBoxColumnReturnValue.Enabled = true;
            }

            // Value entry is enabled only for columns that look up data by value.
            if (col.IsIndexed)
            {
                groupBoxAddValues.Enabled = true;
                buttonAddColumnValue.Enabled = true;
                buttonRemoveColumnValue.Enabled = true;
            }
            else
            {
                groupBoxAddValues.Enabled = false;
                buttonAddColumnValue.Enabled = false;
                buttonRemoveColumnValue.Enabled = false;
            }

            textBoxColumnName.TextChanged += new EventHandler(textBoxColumnName_TextChanged);
            comboBoxIndexVariable.SelectedIndexChanged += new EventHandler(comboBoxIndexVariable_SelectedIndexChanged);
            radioButtonCodeColumn.CheckedChanged += new EventHandler(radioButtonCodeColumn_CheckedChanged);
            radioButtonDescriptionColumn.CheckedChanged += new EventHandler(radioButtonDescriptionColumn_CheckedChanged);
            radioButtonColumnIndexedNo.CheckedChanged += new EventHandler(radioButtonColumnIndexedNo_CheckedChanged);
            radioButtonColumnIndexedYes.CheckedChanged += new EventHandler(radioButtonColumnIndexedYes_CheckedChanged);
            radioButtonColumnReturnNo.CheckedChanged += new EventHandler(radioButtonColumnReturnNo_CheckedChanged);
            radioButtonColumnReturnYes.CheckedChanged += new EventHandler(radioButtonColumnReturnYes_CheckedChanged);
        }

        /// <summary>
        /// CheckedChanged fires on both buttons of a pair, including the one being turned off; only
        /// the button that became checked acts.
        /// </summary>
        private void radioButtonColumnIndexedNo_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonColumnIndexedNo.Checked)
                return;

            // The existing Values list is kept. Only entering new values is disabled.
            activeColumn.IsIndexed = false;
            groupBoxAddValues.Enabled = false;
            buttonAddColumnValue.Enabled = false;
            buttonRemoveColumnValue.Enabled = false;
        }

        private void radioButtonColumnIndexedYes_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonColumnIndexedYes.Checked)
                return;

            activeColumn.IsIndexed = true;
            groupBoxAddValues.Enabled = true;
            buttonAddColumnValue.Enabled = true;
            buttonRemoveColumnValue.Enabled = true;
        }

        /// <summary>
        /// This pair only switches which input boxes are enabled and clears the other input; it
        /// does not change activeColumn, so UpdateColumnDisplay leaves it attached.
        /// </summary>
        private void radioButtonColumnIsSingleValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonColumnIsSingleValue.Checked)
                return;

            textBoxColumnSingleValue.Enabled = true;
            textBoxColumnLowValue.Enabled = false;
            textBoxColumnHighValue.Enabled = false;
            textBoxColumnLowValue.Text = textBoxColumnHighValue.Text = "";
        }


        private void radioButtonColumnIsRange_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonColumnIsRange.Checked)
                return;

            textBoxColumnSingleValue.Enabled = false;
            textBoxColumnLowValue.Enabled = true;
            textBoxColumnHighValue.Enabled = true;
            textBoxColumnSingleValue.Text = "";
        }

        /// <summary>
        /// Adds one value or range typed by the user to the active column and to the list box at
        /// the same position.
        /// </summary>
        private void buttonAddColumnValue_Click(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (radioButtonColumnIsSingleValue.Checked)
            {
                // Blank or non-numeric input is ignored and the boxes are left as they are.
                if (textBoxColumnSingleValue.Text.Trim() == "")
                    return;

                // Text that is not a whole number is ignored and the input is kept for correction.
                int low = 0;
                if (!int.TryParse(textBoxColumnSingleValue.Text, out low))
                    return;

                activeColumn.Values.Add(new ColRange(low));
                listBoxColumnValues.Items.Add(textBoxColumnSingleValue.Text);
            }

            // A range needs both bounds. For example, "10" and "20" add ColRange(10, 20), listed
            // as "10 - 20".
            if (radioButtonColumnIsRange.Checked)
            {
                if (textBoxColumnLowValue.Text.Trim() == "" || textBoxColumnHighValue.Text.Trim() == "")
                    return;

                int low = 0;
                int high = 0;
                if (!int.TryParse(textBoxColumnLowValue.Text, out low) || !int.TryParse(textBoxColumnHighValue.Text, out high))
                    return;

                activeColumn.Values.Add(new ColRange(low, high));
                listBoxColumnValues.Items.Add(textBoxColumnLowValue.Text + " - " + textBoxColumnHighValue.Text);
            }

            // The inputs are cleared after each add, and also when neither radio button is
            // checked.
            textBoxColumnSingleValue.Text = "";
            textBoxColumnLowValue.Text = "";
            textBoxColumnHighValue.Text = "";
        }

        private void buttonRemoveColumnValue_Click(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            // Values and list items share indexes, so the same index removes both.
            int index = listBoxColumnValues.SelectedIndex;
            if (index < 0)
                return;

            activeColumn.Values.RemoveAt(index);
            listBoxColumnValues.Items.RemoveAt(index);
        }

        private void radioButtonDescriptionColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonDescriptionColumn.Checked)
                return;

            // Clearing the index variable raises the combo's handler, which is still attached, and
            // that handler sets IndexVar to NONE; a description column keeps no data item.
            activeColumn.IsDescription = true;
            comboBoxIndexVariable.SelectedIndex = -1;
            groupBoxColumnIndexing.Enabled = false;
            groupBoxColumnReturnValue.Enabled = false;
        }

        private void radioButtonCodeColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonCodeColumn.Checked)
                return;

            // Only the setting groups are enabled again; no earlier index variable is restored.
            activeColumn.IsDescription = false;
            groupBoxColumnIndexing.Enabled = true;
            groupBoxColumnReturnValue.Enabled = true;
        }

        private void radioButtonColumnReturnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonColumnReturnNo.Checked)
                return;

            activeColumn.IsReturnValue = false;
        }

        private void radioButtonColumnReturnYes_CheckedChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (!radioButtonColumnReturnYes.Checked)
                return;

            activeColumn.IsReturnValue = true;
        }

        /// <summary>
        /// Makes the definition under the selected cell the active one and shows its settings.
        /// Adding a column, moving one, or a user click all come through here.
        /// </summary>
        private void dataGridViewTableColumns_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewTableColumns.SelectedCells.Count == 0)
                return;

            activeColumn = (TNMTableColumn)dataGridViewTableColumns.Columns[dataGridViewTableColumns.SelectedCells[0].ColumnIndex].Tag;
            UpdateColumnDisplay(activeColumn);
        }

        /// <summary>
        /// Renames both the columns-grid header and the definition's Title as the user types.
        /// </summary>
        private void textBoxColumnName_TextChanged(object sender, EventArgs e)
        {
            if (dataGridViewTableColumns.SelectedCells.Count == 0)
                return;

            dataGridViewTableColumns.Columns[dataGridViewTableColumns.SelectedCells[0].ColumnIndex].HeaderText = textBoxColumnName.Text;
            activeColumn.Title = textBoxColumnName.Text;
        }

        /// <summary>
        /// Clearing the selection (index -1) maps to DataElement.NONE; otherwise the item's value
        /// is stored on the active column.
        /// </summary>
        private void comboBoxIndexVariable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (activeColumn == null)
                return;

            if (comboBoxIndexVariable.SelectedIndex < 0)
                activeColumn.IndexVar = DataElement.NONE;
            else
            {
                ComboBoxItem item = (ComboBoxItem)comboBoxIndexVariable.SelectedItem;
                activeColumn.IndexVar = (DataElement)item.Value;
            }
        }



        // TABLE CONTENT ---------------------------------------------------------------

        private void buttonAddTableRow_Click(object sender, EventArgs e)
        {
            // New rows are appended by default. With a cell selected, the row goes right below it
            // in both the grid and codesList. For example, with three rows and a cell in row 1
            // selected, both get the new row at index 2. Math.Min keeps the index within
            // codesList.
            int insertIndex = codesList.Count;

            // add row to grid
            if (dataGridViewTableContent.SelectedCells.Count == 0)
                dataGridViewTableContent.Rows.Add();
            else
            {
                int rowIndex = dataGridViewTableContent.SelectedCells[0].RowIndex;
                dataGridViewTableContent.Rows.Insert(rowIndex + 1, new DataGridViewRow());
                insertIndex = Math.Min(rowIndex + 1, codesList.Count);
            }

            //  add row to codesList
            List<String> list = new List<String>();
            // The row is added straight to the grid without a rebuild; the matching list gets one
            // empty value per column, ready for CellValueChanged to fill.
            for (int i = 0; i < dataGridViewTableContent.Columns.Count; i++)
                list.Add("");
            codesList.Insert(insertIndex, list);
        }

        private void buttonDeleteTableRow_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableContent.Rows.Count == 0)
                return;

            if (dataGridViewTableContent.SelectedCells.Count == 0)
                return;

            int rowIndex = dataGridViewTableContent.SelectedCells[0].RowIndex;

            // The grid row and the codesList row are removed at the same index so later rows stay
            // aligned.
            dataGridViewTableContent.Rows.RemoveAt(rowIndex);
            codesList.RemoveAt(rowIndex);
        }

        private void buttonCopyTableRows_Click(object sender, EventArgs e)
        {
            if (dataGridViewTableContent.Rows.Count == 0)
                return;

            if (dataGridViewTableContent.SelectedCells.Count == 0)
            {
            }

            // Each copy goes below its row. Rows are copied from the bottom up, so the rows above
            // keep their indexes.
            List<int> rowIndexes = new List<int>();
            // Several selected cells in the same row count once.
            foreach (DataGridViewCell cell in dataGridViewTableContent.SelectedCells)
                if (!rowIndexes.Contains(cell.RowIndex))
                    rowIndexes.Add(cell.RowIndex);
            rowIndexes.Sort();
            rowIndexes.Reverse();
            // For example, with rows [a,b,c,d] and rows 1 and 3 selected, copying row 3 first
            // gives [a,b,c,d,d'], then row 1 gives [a,b,b',c,d,d']. Going from the top down would
            // shift row 3 before it was copied. With nothing selected, no rows are copied but the
            // grid is still rebuilt.
            foreach (int rowIndex in rowIndexes)
                codesList.Insert(rowIndex + 1, new List<String>(codesList[rowIndex]));

            UpdateContentGrid();
        }

        /// <summary>
        /// Mirrors a user edit into codesList at the same row and column. A cleared cell is stored
        /// as an empty string, matching UpdateTableFromControls.
        /// </summary>
        private void dataGridViewTableContent_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewTableContent[e.ColumnIndex, e.RowIndex].Value == null)
                codesList[e.RowIndex][e.ColumnIndex] = "";
            else
                codesList[e.RowIndex][e.ColumnIndex] = (String)dataGridViewTableContent[e.ColumnIndex, e.RowIndex].Value;
        }


        private void AddTableForm_Shown(object sender, EventArgs e)
        {
            // Filling happens on Shown rather than in the constructor because the caller assigns
            // table after constructing the form.
            UpdateControlsFromTable(table);
        }


        /// <summary>
        /// Loads every tab from the given table. Column and content handlers stay detached while
        /// the controls are filled, then are attached again.
        /// </summary>
        private void UpdateControlsFromTable(TNMTable table)
        {
            textBoxColumnName.TextChanged -= new EventHandler(textBoxColumnName_TextChanged);
            comboBoxIndexVariable.SelectedIndexChanged -= new EventHandler(comboBoxIndexVariable_SelectedIndexChanged);
            radioButtonCodeColumn.CheckedChanged -= new EventHandler(radioButtonCodeColumn_CheckedChanged);
            radioButtonDescriptionColumn.CheckedChanged -= new EventHandler(radioButtonDescriptionColumn_CheckedChanged);
            radioButtonColumnIndexedNo.CheckedChanged -= new EventHandler(radioButtonColumnIndexedNo_CheckedChanged);
            radioButtonColumnIndexedYes.CheckedChanged -= new EventHandler(radioButtonColumnIndexedYes_CheckedChanged);
            radioButtonColumnReturnNo.CheckedChanged -= new EventHandler(radioButtonColumnReturnNo_CheckedChanged);
            radioButtonColumnReturnYes.CheckedChanged -= new EventHandler(radioButtonColumnReturnYes_CheckedChanged);
            dataGridViewTableContent.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewTableContent_CellValueChanged);

            // The window title shows the table title as it was when loaded; later edits to the
            // title do not change it.
            this.Text = "Table: " + table.Title;

            textBoxTableTitle.Text = table.Title;
            textBoxTableSubtitle.Text = table.Subtitle;
            textBoxTableSubRole.Text = table.SubRole;

            if (table.DiagnosisMode == DiagnosisMode.Clinical)
                radioButtonClinical.Checked = true;
            else if (table.DiagnosisMode == DiagnosisMode.Pathologic)
                radioButtonPathologic.Checked = true;
            else if (table.DiagnosisMode == DiagnosisMode.Neither)
                radioButtonNeither.Checked = true;

            // Selecting the role fires the role handler, which is still attached. It may override
            // the diagnosis mode set above; the table's own lookup type is loaded after it.
            for (int i = 0; i < comboBoxTNMTableRole.Items.Count; i++)
            {
                ComboBoxItem item = (ComboBoxItem)comboBoxTNMTableRole.Items[i];
                if ((TNMTableRole)item.Value == table.Role)
                {
                    comboBoxTNMTableRole.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < comboBoxTableLookupType.Items.Count; i++)
            {
                ComboBoxItem item = (ComboBoxItem)comboBoxTableLookupType.Items[i];
                if ((TableLookupType)item.Value == table.LookupType)
                {
                    comboBoxTableLookupType.SelectedIndex = i;
                    break;
                }
            }

            dataGridViewTableNotes.Rows.Clear();
                // One grid row per note, in table order, so UpdateTableFromControls writes the
                // notes back in the same order.
                foreach (String note in table.Notes)
                {
                    int rowIndex = dataGridViewTableNotes.Rows.Add();
                    dataGridViewTableNotes[0, rowIndex].Value = note;
                }

            dataGridViewTableColumns.Columns.Clear();

            // The Tags hold the table's own column objects, so edits on the Columns tab change
            // those objects as soon as they are made.
            foreach (TNMTableColumn col in table.Columns)
                AddColumnToColumnsGrid(col);
            if (dataGridViewTableColumns.Rows.Count == 0)
                dataGridViewTableColumns.Rows.Add();

            dataGridViewTableContent.Rows.Clear();
            dataGridViewTableContent.Columns.Clear();

            foreach (DataGridViewColumn col1 in dataGridViewTableColumns.Columns)
            {
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.HeaderText = col1.HeaderText;
                col2.Name = col1.Name;
                col2.SortMode = DataGridViewColumnSortMode.NotSortable;
                col2.DefaultCellStyle.WrapMode = DataGridViewTriState.True; 
                col2.CellTemplate = templateCell;
                dataGridViewTableContent.Columns.Add(col2);
            }

            codesList.Clear();
            // Each row must have at least as many codes as the table has columns; only that many
            // are copied into each row.
            for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
            {
                List<String> row = new List<String>();
                for (int colIndex = 0; colIndex < table.Columns.Count; colIndex++)
                    row.Add(table.Rows[rowIndex].Codes[colIndex]);
                codesList.Add(row);
            }

            // Builds the content grid from the codesList just filled; it reattaches
            // CellValueChanged itself.
            UpdateContentGrid();

            textBoxColumnName.TextChanged += new EventHandler(textBoxColumnName_TextChanged);
            comboBoxIndexVariable.SelectedIndexChanged += new EventHandler(comboBoxIndexVariable_SelectedIndexChanged);
            radioButtonCodeColumn.CheckedChanged += new EventHandler(radioButtonCodeColumn_CheckedChanged);
            radioButtonDescriptionColumn.CheckedChanged += new EventHandler(radioButtonDescriptionColumn_CheckedChanged);
            radioButtonColumnIndexedNo.CheckedChanged += new EventHandler(radioButtonColumnIndexedNo_CheckedChanged);
            radioButtonColumnIndexedYes.CheckedChanged += new EventHandler(radioButtonColumnIndexedYes_CheckedChanged);
            radioButtonColumnReturnNo.CheckedChanged += new EventHandler(radioButtonColumnReturnNo_CheckedChanged);
            radioButtonColumnReturnYes.CheckedChanged += new EventHandler(radioButtonColumnReturnYes_CheckedChanged);
            // UpdateContentGrid has attached CellValueChanged again; a second attach would leave it
            // attached through the next rebuild.
        }

        /// <summary>
        /// Paints the cell without its standard text, then draws the value at the cell's top-left
        /// corner in the cell style's font and fore colour. Handled stops the grid from painting
        /// the cell again on top.
        /// </summary>
        private void dataGridViewTableContent_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
                DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon |
                DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
            if (e.Value != null)
            {
                using (SolidBrush brush = new SolidBrush(e.CellStyle.ForeColor))
                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds.X, e.CellBounds.Y);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Writes the dialog into the table, marks each schema whose table list contains this table
        /// as modified, backs up the files, then saves through SchemaMaster. Any exception,
        /// including one from the backup steps, skips the save and is reported in a message box.
        /// </summary>
        private void Save()
        {
            UpdateTableFromControls();
            // SchemaMaster.Save writes only the schemas marked modified.
            foreach (TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                if (schema.Tables.Contains(table))
                    schema.IsModified = true;

            try
            {
                // The master file is copied beside itself with a .bak suffix, overwriting the
                // previous backup.
                String destPath = SchemaMaster.instance.FileName;
                if (File.Exists(destPath))
                    File.Copy(SchemaMaster.instance.FileName, destPath + ".bak", true);

                // Every file in the Schemas folder next to the master file is copied into a
                // Schemas_bak folder in the same place, overwriting files with the same name.
                String backupDir = Path.GetDirectoryName(SchemaMaster.instance.FileName);
                backupDir = Path.Combine(backupDir, "Schemas_bak");
                if (!Directory.Exists(backupDir))
                    Directory.CreateDirectory(backupDir);
                String sourceDir = Path.GetDirectoryName(SchemaMaster.instance.FileName);
                sourceDir = Path.Combine(sourceDir, "Schemas");
                String[] files = Directory.GetFiles(sourceDir);
                foreach (String fileName in files)
                {
                    String justTheName = Path.GetFileName(fileName);
                    String destination = Path.Combine(backupDir, justTheName);
                    File.Copy(fileName, destination, true);
                }

                SchemaMaster.instance.Save();
                MessageBox.Show("Save was successful.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed: " + ex.Message);
            }
        }

        /// <summary>
        /// The schema chapter comes from the form field, while the name and ID come from the
        /// arguments. Export reports success or failure as a bool.
        /// </summary>
        private void ExportTable(String schemaName, String schemaID, TNMTable table)
        {
            String err = "";
            if (WordExportTable.Export(schemaName, schemaID, schemaChapter, table, ref err))
                MessageBox.Show("Table exported to Word.");
            else
                MessageBox.Show(" A problem occurred when exporting the table.  The file may be already open or read-only, or the file directory may not exist.");
        }

        /// <summary>
        /// Escape also runs this through CancelButton. Answering No keeps the dialog open. Setting
        /// DialogResult to Cancel closes the modal dialog without copying the controls into the
        /// table.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want to exit and discard your changes?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
                return;
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonSaveContent_Click(object sender, EventArgs e)
        {
            // Save sets LastModified again through UpdateTableFromControls.
            table.LastModified = DateTime.Now;
            Save();
        }

        private void buttonExportWord_Click(object sender, EventArgs e)
        {
            // The table takes the edits first, so the document shows what the dialog shows.
            UpdateTableFromControls();
            ExportTable(schemaName, schemaID, table);
        }

        /// <summary>
        /// Loads the selected note into the edit box. The Clear and the Text assignment leave
        /// Modified false, so TextChanged does not copy them back into the grid.
        /// </summary>
        private void dataGridViewTableNotes_SelectionChanged(object sender, EventArgs e)
        {
            textBoxNoteContent.Clear();
            if (dataGridViewTableNotes.SelectedRows.Count == 0)
                return;
            
            textBoxNoteContent.Text = (String)dataGridViewTableNotes.SelectedCells[0].Value;
        }
    }
}
