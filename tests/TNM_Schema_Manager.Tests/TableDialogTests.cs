/*
 * Tests the table dialog by opening it on a small table, running its button handlers by name
 * through Ui, and checking both its grids and the table it writes back on Finish. Each test builds
 * its table with Work.Table, and the code cells name their column and row, so any reordering can
 * be read off directly. Finish has to run inside the using block, because the table is only
 * checked after the dialog is disposed. The last test also saves to disk and reloads through Work,
 * so it depends on the files beside the executable.
 */
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// The table dialog's rules: its grids and the table it writes on Finish stay in step.
    /// </summary>
    public class TableDialogTests
    {
        static AddTableForm Open(TNMTable table)
        {
            AddTableForm form = new AddTableForm();
            // The table is set before Show. DoEvents then pumps the messages Show queues, so the
            // form's load-time handlers have run on this table before any click.
            form.table = table;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Codes name their column letter and row number, so "b1" is column B, row 1. This lets any
        /// column or row move be read straight from the values.
        /// </summary>
        static TNMTable AbcTable()
        {
            return Work.Table("Clinical T", TNMTableRole.CLINICAL_T, new[] { "A", "B", "C" },
                new[] { "a0", "b0", "c0" }, new[] { "a1", "b1", "c1" }, new[] { "a2", "b2", "c2" });
        }

        static void Select(DataGridView grid, int column, int row)
        {
            // Clearing first means the handler sees only this one cell as selected.
            grid.ClearSelection();
            grid[column, row].Selected = true;
        }

        [Fact]
        public void ColumnsMoveLeftAndRightWithTheirCodes()
        {
            TNMTable table = AbcTable();
            using (AddTableForm form = Open(table))
            {
                DataGridView columns = Ui.Get<DataGridView>(form, "dataGridViewTableColumns");
                Select(columns, 2, 0);
                Ui.Click(form, "buttonMoveColumnLeft_Click");
                Assert.Equal(1, columns.SelectedCells[0].ColumnIndex);
                Ui.Click(form, "buttonMoveColumnLeft_Click");
                // Trace: A B C becomes A C B, then C A B. The third click starts at index 0, so
                // the order stays the same, and row 0 reads c0 a0 b0.
                Ui.Click(form, "buttonMoveColumnLeft_Click");
                Assert.Equal(new[] { "c0", "a0", "b0" }, Ui.Rows(Ui.Get<DataGridView>(form, "dataGridViewTableContent"))[0]);

                Select(columns, 1, 0);
                // Moving A from index 1 to index 2 gives C B A. The next click starts at the last
                // column, so the order is unchanged.
                Ui.Click(form, "buttonMoveColumnRight_Click");
                Assert.Equal(2, columns.SelectedCells[0].ColumnIndex);
                Ui.Click(form, "buttonMoveColumnRight_Click");
                Ui.Click(form, "buttonFinish_Click");
            }
            Assert.Equal(new[] { "C", "B", "A" }, table.Columns.Select(c => c.Title));
            Assert.Equal(new[] { "c1", "b1", "a1" }, table.Rows[1].Codes);
        }

        [Fact]
        public void CopiedRowsGoBelowTheirRowsAndDeletedRowsGoInGridAndCodesAlike()
        {
            TNMTable table = AbcTable();
            using (AddTableForm form = Open(table))
            {
                DataGridView content = Ui.Get<DataGridView>(form, "dataGridViewTableContent");
                Select(content, 0, 0);
                content[1, 2].Selected = true;
                // Rows 0 and 2 are selected, and row 2 has two selected cells. The expected a0 a0
                // a1 a2 a2 shows that each selected row is copied once and placed directly below
                // itself.
                content[2, 2].Selected = true;
                Ui.Click(form, "buttonCopyTableRows_Click");
                Assert.Equal(new[] { "a0", "a0", "a1", "a2", "a2" }, Ui.Rows(content).Select(r => r[0]));

                Select(content, 0, 2);
                // This removes a1 at index 2, leaving a0 a0 a2 a2.
                Ui.Click(form, "buttonDeleteTableRow_Click");
                content[1, 0].Value = "edited";
                // A column move rebuilds the grid from the codes the dialog keeps beside it.
                Select(Ui.Get<DataGridView>(form, "dataGridViewTableColumns"), 0, 0);
                // A then moves right, giving the order B A C. Row 0's edit survives the rebuild as
                // "edited:a0", while its copy in row 1 keeps b0.
                Ui.Click(form, "buttonMoveColumnRight_Click");
                Ui.Click(form, "buttonFinish_Click");
            }
            Assert.Equal(new[] { "edited:a0", "b0:a0", "b2:a2", "b2:a2" }, table.Rows.Select(r => r.Codes[0] + ":" + r.Codes[1]));
        }

        [Fact]
        public void AddedColumnIsTheOneDeleteColumnRemoves()
        {
            TNMTable table = AbcTable();
            using (AddTableForm form = Open(table))
            {
                Select(Ui.Get<DataGridView>(form, "dataGridViewTableColumns"), 0, 0);
                Ui.Click(form, "buttonAddColumn_Click");
                // The expected titles show that the column just added is the one deleted, so the
                // original three come back.
                Ui.Click(form, "buttonDeleteColumn_Click");
                Ui.Click(form, "buttonFinish_Click");
            }
            Assert.Equal(new[] { "A", "B", "C" }, table.Columns.Select(c => c.Title));
        }

        [Fact]
        public void FinishKeepsTheTablesLookupTypeWhereTheRoleSetsNone()
        {
            // An extra table with one Code column and one empty code.
            TNMTable table = Work.Table("Extra Table", TNMTableRole.EXTRA, new[] { "Code" }, new[] { "" });
            table.LookupType = TableLookupType.TwoD;
            using (AddTableForm form = Open(table))
            {
                Ui.Get<DataGridView>(form, "dataGridViewTableContent")[0, 0].Value = "1";
                Ui.Click(form, "buttonFinish_Click");
            }
            Assert.Equal("1", table.Rows[0].Codes[0]);
            Assert.Equal(TableLookupType.TwoD, table.LookupType);

            // A post-therapy table keeps its role.
            table = Work.Table("Post Therapy T", TNMTableRole.POSTTHERAPY_T, new[] { "Code" }, new[] { "ypT1" });
            using (AddTableForm form = Open(table))
                Ui.Click(form, "buttonFinish_Click");
            Assert.Equal(TNMTableRole.POSTTHERAPY_T, table.Role);
        }

        [Fact]
        public void NotesAreAddedEditedAndDeletedInStepWithTheNoteList()
        {
            TNMTable table = AbcTable();
            table.Notes.Add("first");
            using (AddTableForm form = Open(table))
            {
                DataGridView notes = Ui.Get<DataGridView>(form, "dataGridViewTableNotes");
                TextBox noteText = Ui.Get<TextBox>(form, "textBoxNoteContent");
                Ui.Click(form, "buttonAddNote_Click");
                // The new note lands at index 1, is selected, and starts with empty text.
                Assert.Equal(1, notes.SelectedRows[0].Index);
                Assert.Equal("", noteText.Text);

                noteText.Text = "second\r\nline";
                // This marks the text as edited by the user, as typing would, before the handler
                // runs.
                noteText.Modified = true;
                Ui.Click(form, "textBoxNoteContent_TextChanged");
                Assert.Equal("second\r\nline", notes[0, 1].Value);

                notes.ClearSelection();
                // Selecting row 0 loads "first" into the text box, so the delete that follows acts
                // on that note.
                notes.Rows[0].Selected = true;
                Assert.Equal("first", noteText.Text);
                Ui.Click(form, "buttonDeleteNote_Click");
                Ui.Click(form, "buttonAddNote_Click");
                Ui.Click(form, "buttonFinish_Click");
            }
            Assert.Equal(new[] { "second\r\nline", "" }, table.Notes);
            Assert.True(table.IsModified);
        }

        [Fact]
        public void SaveAllWritesTheTableIntoTheSavedWork()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            lung.IsModified = true;
            // Because of this earlier save, the dialog's save finds a saved lung schema already on
            // disk. The test then expects a copy of it under Schemas_bak.
            SchemaMaster.instance.Save();
            using (AddTableForm form = Open(lung.Tables[0]))
            {
                Ui.Get<TextBox>(form, "textBoxTableSubtitle").Text = "saved subtitle";
                // Press answers the confirmation box, and the returned list holds each message box
                // text shown.
                Assert.Equal(new[] { "Save was successful." }, Ui.Click(form, "buttonSaveContent_Click", Ui.Press(DialogResult.OK)));
            }
            // Restart builds a new SchemaMaster from what is on disk, so the subtitle must come
            // from the saved files.
            Assert.Equal("saved subtitle", Work.Restart().masterSchemaList[0].Tables[0].Subtitle);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Work.Dir, "Schemas_bak", "lung.txt")));
        }
    }
}
