/*
 * Opens Form1 with Work.MainWindow on schemas set up by Work.Start, then drives its controls and
 * named handlers. The tests check that the window shows a schema's fields and that edits reach the
 * TNMSchema and flag it modified. They also run the definition, table, copy, import/export and
 * delete dialogs and check saving to files under Work.Dir. Dialogs and message boxes are met
 * through the callbacks given to Ui.Click or Ui.Run, in the order the handler opens them. Ui.With
 * handles a form, Ui.Press answers a message box, and Ui.OpenFile answers a file dialog. Restart
 * checks that saved work reads back the same.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TNM_Staging;
using Xunit;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// The schema window, through Form1's own handlers.
    /// </summary>
    public class SchemaWindowTests
    {
        /// <summary>
        /// Every file the window writes is checked at a path under Work.Dir.
        /// </summary>
        static string InDir(string file)
        {
            return Path.Combine(Work.Dir, file);
        }

        [Fact]
        public void StartListsTheSavedSchemasAndWritesTheSchemaAndObsoleteCodeLists()
        {
            TNMSchema breast = Work.Schema("breast", "48", "Breast");
            breast.Tables[0].Rows[1].Codes[2] = "Obsolete code\r\nsee T1";
            Work.Start(breast, Work.Schema("lung", "36", "Lung"));
            // Both schemas are flagged so the save writes each one; the window then opens on the
            // restarted data.
            SchemaMaster.instance.masterSchemaList.ForEach(s => s.IsModified = true);
            SchemaMaster.instance.Save();
            Work.Restart();

            using (Form1 form = Work.MainWindow(-1))
            {
                // The combo follows sort order 0, which the sorting test shows to be chapter order
                // (36 before 48). The list file is expected in title order instead.
                Assert.Equal(new[] { "Lung (lung) (36)", "Breast (breast) (48)" }, Ui.Get<ComboBox>(form, "comboBoxSchema").Items.Cast<string>());
                Assert.Equal(new[] { "Breast\t48", "Lung\t36" }, File.ReadAllLines(InDir("tnm_schema_list.txt")));
                // With no EOD schemas, the file is written but is empty.
                Assert.Empty(File.ReadAllLines(InDir("eod_schema_list.txt")));
                // Each of the "\r" and "\n" in the description becomes a space, so "Obsolete
                // code\r\nsee T1" is written as "Obsolete code  see T1".
                Assert.Equal(new[] { "breast\tClinical T\t1\tObsolete code  see T1" }, File.ReadAllLines(InDir("obsolete codes.txt")));
            }
        }

        [Fact]
        public void PickingASchemaFillsInItsPropertiesDefinitionAndTables()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C340", "8140");
            lung.Comments = "checked";
            lung.Status = ProgressStatus.ProofreadingComplete;
            lung.LockStatus = true;
            lung.Definition[0].discriminator.Add("1");
            Work.Start(lung);

            using (Form1 form = Work.MainWindow(0))
            {
                Assert.Equal("Lung", Ui.Get<TextBox>(form, "textBoxSchemaName").Text);
                Assert.Equal("lung", Ui.Get<TextBox>(form, "textBoxWebID").Text);
                Assert.Equal("36", Ui.Get<TextBox>(form, "textBoxDiseaseID").Text);
                // Work.Schema's second argument is expected both as the disease ID and as the
                // chapter.
                Assert.Equal("36", Ui.Get<TextBox>(form, "textBoxTNMChapter").Text);
                Assert.Equal("checked", Ui.Get<TextBox>(form, "textBoxSchemaComments").Text);
                // The status combo is expected to show ProofreadingComplete at index 3; a later
                // test picks index 6 for SignedOffComplete.
                Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBoxSchemaStatus").SelectedIndex);
                Assert.Equal("LOCKED", Ui.Get<Button>(form, "buttonSchemaLockStatus").Text);
                ListViewItem grouping = Ui.Get<ListView>(form, "listViewSchemaDefinition").Items.Cast<ListViewItem>().Single();
                // The grouping shows site, histology and discriminator, then two empty sub-items.
                Assert.Equal(new[] { "C340", "8140", "1", "", "" }, grouping.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Clinical T" }, Ui.Get<ComboBox>(form, "comboBoxTables").Items.Cast<string>());
                Assert.Equal(new[] { "cT1", "T1", "Tumor one" }, Ui.Rows(Ui.Get<DataGridView>(form, "dataGridViewPreviewTable"))[0]);
            }
        }

        [Fact]
        public void SortingKeepsThePickedSchemaPicked()
        {
            Work.Start(Work.Schema("c_breast", "48", "Breast"), Work.Schema("a_lung", "36", "Lung"), Work.Schema("b_colon", "20", "Colon"));
            using (Form1 form = Work.MainWindow(1))
            {
                ComboBox schemas = Ui.Get<ComboBox>(form, "comboBoxSchema");
                ComboBox sortOrder = Ui.Get<ComboBox>(form, "comboBoxSchemaSortOrder");
                Assert.Equal("Lung (a_lung) (36)", schemas.SelectedItem);

                // Changing the sort order reorders masterSchemaList itself, not only the combo.
                // Index 1 sorts by title.
                sortOrder.SelectedIndex = 1;
                Assert.Equal(new[] { "Breast", "Colon", "Lung" }, SchemaMaster.instance.masterSchemaList.Select(s => s.Title));
                Assert.Equal("Lung (a_lung) (36)", schemas.SelectedItem);

                sortOrder.SelectedIndex = 2;
                // Index 2 puts a_lung, b_colon and c_breast in that order. Lung is still the pick,
                // now at index 0.
                Assert.Equal(new[] { "Lung", "Colon", "Breast" }, SchemaMaster.instance.masterSchemaList.Select(s => s.Title));
                Assert.Equal(0, schemas.SelectedIndex);

                sortOrder.SelectedIndex = 0;
                // Index 0 sorts by chapter: 20, 36 and 48.
                Assert.Equal(new[] { "Colon", "Lung", "Breast" }, SchemaMaster.instance.masterSchemaList.Select(s => s.Title));
                Assert.Equal("Lung (a_lung) (36)", schemas.SelectedItem);
            }
        }

        [Fact]
        public void EditingChapterCommentsStatusAndLockMarksTheSchemaModified()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Assert.Equal("Lung", form.Text);

                // Setting the chapter text alone writes it to the schema and adds "*" to the
                // window title.
                Ui.Get<TextBox>(form, "textBoxTNMChapter").Text = "36.1";
                Assert.Equal("36.1", lung.chapterNumber);
                Assert.True(lung.IsModified);
                Assert.Equal("Lung*", form.Text);

                // The flag is cleared before each step, so each later edit must set it again on
                // its own.
                lung.IsModified = false;
                TextBox comments = Ui.Get<TextBox>(form, "textBoxSchemaComments");
                comments.Text = "to check";
                // Modified is set and the handler is called by name, as a user's typing would do,
                // before the comment is expected on the schema.
                comments.Modified = true;
                Ui.Click(form, "textBoxSchemaComments_TextChanged");
                Assert.Equal("to check", lung.Comments);
                Assert.Equal("Lung*", form.Text);

                lung.IsModified = false;
                // Setting SelectedIndex does not raise SelectionChangeCommitted, so that handler
                // is called explicitly.
                Ui.Get<ComboBox>(form, "comboBoxSchemaStatus").SelectedIndex = 6;
                Ui.Click(form, "comboBoxSchemaStatus_SelectionChangeCommitted");
                Assert.Equal(ProgressStatus.SignedOffComplete, lung.Status);
                Assert.True(lung.IsModified);

                lung.IsModified = false;
                // The schema starts unlocked, so one click locks it and the button shows LOCKED.
                Ui.Click(form, "buttonSchemaLockStatus_Click");
                Assert.True(lung.LockStatus);
                Assert.True(lung.IsModified);
                Assert.Equal("LOCKED", Ui.Get<Button>(form, "buttonSchemaLockStatus").Text);
            }
        }

        [Fact]
        public void ModifiedDefinitionReplacesTheSchemasDefinition()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C340", "8140");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Click(form, "buttonModifySchemaDefinition_Click", Ui.With<SchemaDefinitionForm>(d =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewDefinition");
                    // The dialog row holds site, histology, three empty cells and the
                    // not-applicable flag as "False".
                    Assert.Equal(new[] { "C340", "8140", "", "", "", "False" }, Ui.Rows(grid).Single());
                    // Lists are split at commas with or without a following space, so "8140, 8250"
                    // becomes 8140 and 8250, and "C341,C342" becomes two sites.
                    grid[1, 0].Value = "8140, 8250";
                    Ui.Click(d, "buttonAddGrouping_Click");
                    grid[0, 1].Value = "C341,C342";
                    grid[1, 1].Value = "8000";
                    grid[2, 1].Value = "1, 2";
                    // Column 5 is the not-applicable tick; column 3 is left empty, so
                    // discriminator2 is expected empty.
                    grid[5, 1].Value = true;
                    Ui.Click(d, "buttonOK_Click");
                }));

                Assert.Equal(2, lung.Definition.Count);
                Assert.Equal(new[] { "8140", "8250" }, lung.Definition[0].histologyCodes);
                Assert.Equal(new[] { "C341", "C342" }, lung.Definition[1].siteCodes);
                Assert.Equal(new[] { "1", "2" }, lung.Definition[1].discriminator);
                Assert.Empty(lung.Definition[1].discriminator2);
                Assert.True(lung.Definition[1].notApplicable);
                Assert.True(lung.IsModified);
                Assert.Equal(2, Ui.Get<ListView>(form, "listViewSchemaDefinition").Items.Count);
            }
        }

        [Fact]
        public void CancellingTheDefinitionDialogLeavesTheDefinitionUntouched()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung", "C340", "8140");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Click(form, "buttonModifySchemaDefinition_Click", Ui.With<SchemaDefinitionForm>(d =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewDefinition");
                    grid[0, 0].Value = "C341";
                    grid.CurrentCell = grid[0, 0];
                    Ui.Click(d, "buttonRemoveGrouping_Click");
                    Assert.Equal(0, grid.Rows.Count);
                    // The removal happens only in the dialog's grid. Cancel keeps the schema's one
                    // grouping and leaves it unmodified.
                    d.DialogResult = DialogResult.Cancel;
                }));

                Assert.Equal(new[] { "C340" }, lung.Definition.Single().siteCodes);
                Assert.False(lung.IsModified);
            }
        }

        [Fact]
        public void RequiredVariablesShowsTheSchemasList()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            lung.requiredDataElementsForSchemaSelection.Add(DataElement.DISCRIMINATOR_1);
            lung.requiredDataElementsForSchemaSelection.Add(DataElement.SEX);
            Work.Start(lung);
            string[] shown = null;
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "buttonRequiredVariables_Click", Ui.With<RequiredVariablesForm>(d =>
                {
                    shown = Ui.Get<ListBox>(d, "listBoxRequiredVariables").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                    Assert.Equal("Required Variables: Lung", d.Text);
                    d.DialogResult = DialogResult.OK;
                }));
            // The list shows each required data element's enum name, in the schema's order.
            Assert.Equal(new[] { "DISCRIMINATOR_1", "SEX" }, shown);
        }

        [Fact]
        public void AddTableAddsTheTemplateTableInRoleOrder()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            // Before the add, the schema holds Clinical T and Clinical Stage Group.
            lung.Tables.Add(Work.Table("Clinical Stage Group", TNMTableRole.CLINICAL_STAGE, new[] { "Code" }));
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Get<ComboBox>(form, "comboBoxNewTables").SelectedItem = "Pathologic T";
                Ui.Click(form, "buttonAddTable_Click");

                // Pathologic T lands at index 1, between the two existing tables, which keeps the
                // tables in role order.
                TNMTable added = lung.Tables[1];
                Assert.Equal("Pathologic T", added.Title);
                Assert.Equal(TNMTableRole.PATHOLOGIC_T, added.Role);
                Assert.Equal(DiagnosisMode.Pathologic, added.DiagnosisMode);
                Assert.Equal(new[] { "AJCC Category", "Code", "Description" }, added.Columns.Select(c => c.Title));
                // The template starts with one row holding one empty code per column.
                Assert.Equal(new[] { "", "", "" }, added.Rows.Single().Codes);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBoxTables").SelectedIndex);
                // A template already present in the schema is dropped from the list of new tables.
                Assert.DoesNotContain("Pathologic T", Ui.Get<ComboBox>(form, "comboBoxNewTables").Items.Cast<string>());
                Assert.True(lung.IsModified);
            }
        }

        [Fact]
        public void ModifyTableEditsTheTableAndThePreviewShowsIt()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Click(form, "buttonModifyTable_Click", Ui.With<AddTableForm>(d =>
                {
                    Ui.Get<TextBox>(d, "textBoxTableTitle").Text = "Clinical T (edited)";
                    Ui.Get<DataGridView>(d, "dataGridViewTableContent")[2, 0].Value = "Tumor 1";
                    // Finish applies the dialog's edits to the table; the main window's title box
                    // and preview then show them.
                    Ui.Click(d, "buttonFinish_Click");
                }));

                Assert.Equal("Clinical T (edited)", lung.Tables[0].Title);
                Assert.Equal("Tumor 1", lung.Tables[0].Rows[0].Codes[2]);
                Assert.True(lung.IsModified);
                Assert.Equal("Clinical T (edited)", Ui.Get<TextBox>(form, "textBoxTableTitle").Text);
                Assert.Equal("Tumor 1", Ui.Rows(Ui.Get<DataGridView>(form, "dataGridViewPreviewTable"))[0][2]);
            }
        }

        [Fact]
        public void CancelAnsweredNoKeepsTheTableDialogOpenAndYesDiscardsTheEdits()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            string stillShown = null;
            // Ticks once the dialog's own loop runs again, after a close it was told of would have happened.
            Timer afterNo = new Timer();
            afterNo.Interval = 50;
            using (Form1 form = Work.MainWindow(0))
                Ui.Click(form, "buttonModifyTable_Click", Ui.With<AddTableForm>(d =>
                {
                    Ui.Get<TextBox>(d, "textBoxTableTitle").Text = "kept";
                    // The first Cancel is answered No by the first Press, so the dialog should
                    // stay open with its edit.
                    Ui.Get<Button>(d, "buttonCancel").PerformClick();
                    // The timer reads the title only if the dialog is still visible, then presses
                    // Cancel again. The second Press answers Yes, which closes the dialog and
                    // discards "kept".
                    afterNo.Tick += (sender, e) =>
                    {
                        afterNo.Stop();
                        stillShown = d.Visible ? Ui.Get<TextBox>(d, "textBoxTableTitle").Text : "closed";
                        Ui.Get<Button>(d, "buttonCancel").PerformClick();
                    };
                    afterNo.Start();
                }), Ui.Press(DialogResult.No), Ui.Press(DialogResult.Yes));
            // The timer is disposed only after Click returns, once both presses have been used.
            afterNo.Dispose();
            Assert.Equal("kept", stillShown);
            Assert.Equal("Clinical T", lung.Tables[0].Title);
        }

        [Fact]
        public void CopyTableCopiesIntoAnotherSchemaUnderAnotherTemplateName()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            TNMSchema breast = Work.Schema("breast", "48", "Breast");
            breast.Tables.Clear();
            Work.Start(lung, breast);
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Get<ComboBox>(form, "comboBoxTables").SelectedIndex = 0;
                Ui.Click(form, "buttonCopyTable_Click", Ui.With<CopyTableForm>(d =>
                {
                    // The dialog opens on the picked schema and table, and OK stays disabled until
                    // a destination schema and table are chosen.
                    Assert.Equal("Lung", d.comboBoxSourceSchema.SelectedItem);
                    Assert.Equal("Clinical T", d.comboBoxSourceTable.SelectedItem);
                    Assert.False(Ui.Get<Button>(d, "buttonOK").Enabled);
                    d.comboBoxDestinationSchema.SelectedItem = "Breast";
                    // The destination table is a template name, so the copy takes its title and
                    // role instead of the source's.
                    d.comboBoxDestinationTable.SelectedItem = "Pathologic T";
                    Assert.True(Ui.Get<Button>(d, "buttonOK").Enabled);
                    d.DialogResult = DialogResult.OK;
                }));

                TNMTable copy = breast.Tables.Single();
                Assert.Equal("Pathologic T", copy.Title);
                Assert.Equal(TNMTableRole.PATHOLOGIC_T, copy.Role);
                // The codes are equal, but the rows are new objects and the table gets a new ID,
                // unlike the copy constructor, which keeps the ID.
                Assert.Equal(lung.Tables[0].Rows.Select(r => r.Codes), copy.Rows.Select(r => r.Codes));
                Assert.NotSame(lung.Tables[0].Rows[0], copy.Rows[0]);
                Assert.NotEqual(lung.Tables[0].ID, copy.ID);
                Assert.Equal("Clinical T", lung.Tables[0].Title);
                Assert.True(breast.IsModified);
            }
        }

        [Fact]
        public void AnExportedTableImportsBackUnchanged()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            TNMTable table = lung.Tables[0];
            // The notes and code hold tabs, line breaks, a backslash and an empty note, so the
            // round trip must keep each of these unchanged.
            table.Notes.Add("Note 1:\r\n\ta note with a back\\slash");
            table.Notes.Add("");
            table.Rows[1].Codes[2] = "two\tlines\nhere";
            table.LookupType = TableLookupType.StageD;
            table.Columns[1].IndexVar = DataElement.CLINICAL_T;
            table.Columns[1].IsIndexed = table.Columns[1].IsReturnValue = true;
            table.Columns[1].Values.AddRange(new[] { new ColRange(1), new ColRange(3, 5) });
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                // The export is written as "webID title.txt" in the Export folder under Work.Dir.
                Ui.Click(form, "buttonExportTable_Click", Ui.Press(DialogResult.OK));
                string exported = Path.Combine(Work.Dir, "Export", "lung Clinical T.txt");
                Assert.True(File.Exists(exported));

                // Three callbacks answer, in turn, the file dialog, the import options and a final
                // Yes question.
                Ui.Click(form, "buttonImportFile_Click",
                    Ui.OpenFile(exported),
                    Ui.With<ImportFileOptions>(d =>
                    {
                        Ui.Get<ComboBox>(d, "comboBoxTableKind").SelectedItem = "Clinical T";
                        Ui.Click(d, "buttonOK_Click");
                    }),
                    Ui.Press(DialogResult.Yes));

                // Only one table remains, so the imported table takes the place of the old
                // Clinical T.
                TNMTable imported = lung.Tables.Single();
                Assert.NotSame(table, imported);
                Assert.Equal(table.Title, imported.Title);
                Assert.Equal(TNMTableRole.CLINICAL_T, imported.Role);
                Assert.Equal(table.Notes, imported.Notes);
                Assert.Equal(TableLookupType.StageD, imported.LookupType);
                // Each column's settings are flattened to one string, so a single comparison
                // covers titles, flags, IndexVar and ranges.
                System.Func<TNMTableColumn, string> settings = c => string.Join(" ", c.Title, c.IsDescription, c.IndexVar, c.IsIndexed,
                    c.IsReturnValue, string.Join(",", c.Values.Select(v => v.Low + ":" + v.High)));
                Assert.Equal(table.Columns.Select(settings), imported.Columns.Select(settings));
                Assert.Equal(table.Rows.Select(r => r.Codes), imported.Rows.Select(r => r.Codes));
            }
        }

        [Fact]
        public void ImportingAFileThatCantBeReadSaysSo()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            // CreateDirectory returns the folder, which gives a full path for a file holding
            // nothing but a title.
            string notATable = Path.Combine(Directory.CreateDirectory(Path.Combine(Work.Dir, "Export")).FullName, "not a table.txt");
            File.WriteAllText(notATable, "title only");
            using (Form1 form = Work.MainWindow(0))
            {
                var messages = Ui.Click(form, "buttonImportFile_Click",
                    Ui.OpenFile(notATable),
                    Ui.With<ImportFileOptions>(d =>
                    {
                        Ui.Get<ComboBox>(d, "comboBoxTableKind").SelectedItem = "Extra Table";
                        Ui.Click(d, "buttonOK_Click");
                    }),
                    Ui.Press(DialogResult.OK));
                // The failed import shows a single message and adds no table.
                Assert.Equal(new[] { "Import failed." }, messages);
                Assert.Single(lung.Tables);
            }
        }

        [Fact]
        public void DeleteTableRemovesThePickedTableOnlyWhenConfirmed()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                // Answering No leaves the table in place and the schema unmodified.
                Ui.Click(form, "buttonDeleteTable_Click", Ui.Press(DialogResult.No));
                Assert.Single(lung.Tables);
                Assert.False(lung.IsModified);

                Ui.Click(form, "buttonDeleteTable_Click", Ui.Press(DialogResult.Yes));
                Assert.Empty(lung.Tables);
                Assert.Empty(Ui.Get<ComboBox>(form, "comboBoxTables").Items);
                Assert.Equal("Lung*", form.Text);
            }
        }

        [Fact]
        public void RequiredForStagingTickBoxSetsTheTable()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            using (Form1 form = Work.MainWindow(0))
            {
                // Setting Checked does not raise Click, so the handler is called by name.
                Ui.Get<CheckBox>(form, "checkBoxRequiredForStaging").Checked = true;
                Ui.Click(form, "checkBoxRequiredForStaging_Click");
                Assert.True(lung.Tables[0].RequiredForStaging);
                Assert.True(lung.IsModified);
            }
        }

        [Fact]
        public void SaveDataWritesTheWorkWithABackupAndARestartShowsTheSameData()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung, Work.Schema("breast", "48", "Breast"));
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Get<TextBox>(form, "textBoxTNMChapter").Text = "first";
                Assert.Equal(new[] { "Save successful." }, Ui.Click(form, "saveToolStripMenuItem_Click", Ui.Press(DialogResult.OK)));
                Assert.False(lung.IsModified);
                Assert.Equal("Lung", form.Text);
                // Only the modified schema gets a file under Schemas; Breast was never edited, so
                // it has none.
                Assert.True(File.Exists(InDir(Path.Combine("Schemas", "lung.txt"))));
                Assert.False(File.Exists(InDir(Path.Combine("Schemas", "breast.txt"))));

                Ui.Get<TextBox>(form, "textBoxTNMChapter").Text = "second";
                Ui.Click(form, "saveToolStripMenuItem_Click", Ui.Press(DialogResult.OK));
                // The second save keeps the previous saved_data.txt as a .bak file.
                Assert.True(File.Exists(InDir("saved_data.txt.bak")));
            }

            SchemaMaster restarted = Work.Restart();
            // Breast, never written, is expected to be missing after the restart.
            Assert.Equal(new[] { "lung" }, restarted.masterSchemaList.Select(s => s.webID));
            Assert.Equal("second", restarted.masterSchemaList[0].chapterNumber);
            Assert.Equal(lung.Tables[0].Rows.Select(r => r.Codes), restarted.masterSchemaList[0].Tables[0].Rows.Select(r => r.Codes));

            // A schema file that can't be written: the save says so, and the schema stays modified.
            File.Delete(InDir(Path.Combine("Schemas", "lung.txt")));
            // A folder at the file's path makes writing lung.txt fail.
            Directory.CreateDirectory(InDir(Path.Combine("Schemas", "lung.txt")));
            using (Form1 form = Work.MainWindow(0))
            {
                Ui.Get<TextBox>(form, "textBoxTNMChapter").Text = "third";
                Assert.StartsWith("Save failed: ", Ui.Click(form, "saveToolStripMenuItem_Click", Ui.Press(DialogResult.OK)).Single());
                // The failed save leaves the schema flagged, so its edit is not lost.
                Assert.True(restarted.masterSchemaList[0].IsModified);
            }
        }

        [Fact]
        public void ClosingWithUnsavedWorkAsksToSave()
        {
            TNMSchema lung = Work.Schema("lung", "36", "Lung");
            Work.Start(lung);
            // The form is not in a using block, because closing it is what the test checks.
            Form1 form = Work.MainWindow(0);
            // The edit is made on the schema object directly, yet closing is still expected to ask
            // about unsaved work.
            lung.Comments = "unsaved";

            // Cancel on the prompt keeps the window and writes nothing.
            var messages = Ui.Run(form.Close, Ui.Press(DialogResult.Cancel));
            Assert.Equal(new[] { "You have unsaved work.  Do you want to save?" }, messages);
            Assert.False(form.IsDisposed);
            Assert.False(File.Exists(InDir("saved_data.txt")));

            // A save that fails keeps the window open.
            Directory.CreateDirectory(InDir(Path.Combine("Schemas", "lung.txt")));
            // Yes starts a save that the folder blocks. The second text is the failure message,
            // answered OK, and the window stays open.
            messages = Ui.Run(form.Close, Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
            Assert.StartsWith("Save failed: ", messages[1]);
            Assert.False(form.IsDisposed);
            // Removing the folder lets the next save succeed.
            Directory.Delete(InDir(Path.Combine("Schemas", "lung.txt")));

            // Yes now saves and closes the window, and the restart shows the comment.
            Ui.Run(form.Close, Ui.Press(DialogResult.Yes));
            Assert.True(form.IsDisposed);
            Assert.Equal("unsaved", Work.Restart().masterSchemaList.Single().Comments);
        }
    }
}
