using System;
using System.Linq;
using System.Windows.Forms;
namespace TNM_Schema_Manager
{
    public class Form1 : System.Windows.Forms.Form
    {
        #region Members

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TextBox textBoxDiseaseID;
        private System.Windows.Forms.TextBox textBoxSchemaName;
        private System.Windows.Forms.ComboBox comboBoxSchema;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTableTitle;
        private System.Windows.Forms.ComboBox comboBoxTables;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTableSubtitle;
        private System.Windows.Forms.DataGridView dataGridViewPreviewTable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonModifySchemaDefinition;
        private System.Windows.Forms.Button buttonAddTable;
        private System.Windows.Forms.ListView listViewSchemaDefinition;
        private System.Windows.Forms.ColumnHeader columnSite;
        private System.Windows.Forms.ColumnHeader columnHist;
        private System.Windows.Forms.ComboBox comboBoxNewTables;
        private System.Windows.Forms.Button buttonModifyTable;
        private System.Windows.Forms.Button buttonCopyTable;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.Button buttonDeleteTable;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.Button buttonImportFile;
        private System.Windows.Forms.ToolStripMenuItem validateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TNMCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exportStaticDataToolStripMenuItem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxTNMChapter;
        private System.Windows.Forms.ToolStripMenuItem allowableCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportTablesToWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trailingWhitespaceToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxSchemaStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripMenuItem viewSchemaMapByHistMenuItem;
        private System.Windows.Forms.Button buttonRequiredVariables;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tableRolestoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForMultipleSchemasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewUnmappedSitesHistologiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkNote1sToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem exportUnlicensedDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSchemaMapBySiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createMasterMapXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportCDataToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSchemaDefinition;
        private System.Windows.Forms.TabPage tabPageTables;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxWebID;
        private System.Windows.Forms.TextBox textBoxTableNotes;
        private System.Windows.Forms.TextBox textBoxSchemaComments;
        private System.Windows.Forms.ColumnHeader columnDisc1;
        private System.Windows.Forms.ColumnHeader columnDisc2;
        private System.Windows.Forms.ColumnHeader columnDisc3;
        private System.Windows.Forms.SplitContainer splitContainerTableGrid;
        private System.Windows.Forms.ComboBox comboBoxSchemaSortOrder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSchemaLockStatus;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aJCCWebContentToolStripMenuItem;
        private System.Windows.Forms.Button buttonExportTable;
        private System.Windows.Forms.TextBox textBoxLastModified;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTableLastModified;
        private System.Windows.Forms.ToolStripMenuItem ssdiTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formatNotesToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTableSubrole;
        private System.Windows.Forms.TextBox textBoxTableFootnotes;
        private System.Windows.Forms.SplitContainer splitContainerTableNotesFootnotes;
        private System.Windows.Forms.ToolStripMenuItem addValidCodesToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxRequiredForStaging;
        private System.Windows.Forms.Label labelSSDI;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eODSchemasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportTNM8DataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportTNM8SchemaMapToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxTableDefaultValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem addDescriptionsForBlankCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewUnicodeTextToolStripMenuItem;

        System.Collections.Generic.Dictionary<string, int> csSchemaIndexes = new System.Collections.Generic.Dictionary<string, int>();

        private string attributionNote =
            "Used with permission of the American Joint Committee on Cancer(AJCC), Chicago, Illinois.The original and primary source for this information is the AJCC Cancer Staging Manual, Eighth Edition(2016) published by Springer Science+Business Media, LLC.  Use does not imply any endorsement of any particular organization, product, or service by the Centers for Disease and Prevention[sic] (CDC), Health and Human Services(HHS)." +
            Environment.NewLine + Environment.NewLine +
            "Content has been reformatted for online viewing.Words and codes added for clarity or to meet cancer registry data collection needs are enclosed in square brackets.";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public Form1()
        {
            InitializeComponent();

            splitContainer.Panel2.Enabled = false;

            CSInterop.GetNumberOfSchemas();

            comboBoxSchemaStatus.Items.Add("In process");
            comboBoxSchemaStatus.Items.Add("Data entry complete, ready for proofreading");
            comboBoxSchemaStatus.Items.Add("Assigned to proofreader");
            comboBoxSchemaStatus.Items.Add("Proofreading complete");
            comboBoxSchemaStatus.Items.Add("Changes keyed");
            comboBoxSchemaStatus.Items.Add("Outstanding questions such as for AJCC");
            comboBoxSchemaStatus.Items.Add("Signed off as complete by lead SME");

            using (System.IO.StreamWriter writer = new System.IO.StreamWriter("obsolete codes.txt"))
            {
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                {
                    if (schema == null)
                        continue;

                    foreach (TNM_Staging.TNMTable table in schema.Tables)
                    {
                        int colIndex = 0;
                        int description = -1;
                        foreach (TNM_Staging.TNMTableColumn column in table.Columns)
                        {
                            if (column.IsDescription)
                            {
                                description = colIndex;
                                break;
                            }

                            ++colIndex;
                        }
                        if (description < 0)
                            continue;

                        for (int rowIndex = 0; rowIndex < table.NumRows(); ++rowIndex)
                        {
                            string description_value = "";
                            table.GetValue(rowIndex, description, out description_value);
                            string description_lower = description_value.ToLower();

                            if (description_lower.Contains("obsolete"))
                            {
                                description_value = description_value.Replace('\r', ' ');
                                description_value = description_value.Replace('\n', ' ');
                                string output = string.Format("{0}\t{1}\t{2}\t{3}", schema.ID, table.Title, rowIndex.ToString(), description_value);
                                writer.WriteLine(output);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        private void comboBoxSchema_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];

            textBoxSchemaName.Text = schema.Title;
            textBoxWebID.Text = schema.webID;
            textBoxDiseaseID.Text = schema.schemaID;
            textBoxLastModified.Text = schema.LastModified.ToString();
            UpdateFormStatus();

            if (schema.LockStatus)
            {
                buttonSchemaLockStatus.Text = "LOCKED";
                toolTip.SetToolTip(buttonSchemaLockStatus, "Locked for import");
            }
            else
            {
                buttonSchemaLockStatus.Text = "";
                toolTip.SetToolTip(buttonSchemaLockStatus, "Unlocked for import");
            }
            textBoxTNMChapter.TextChanged -= textBoxTNMChapter_TextChanged;
            textBoxTNMChapter.Text = schema.chapterNumber;  
            textBoxTNMChapter.TextChanged += textBoxTNMChapter_TextChanged;

            textBoxSchemaComments.TextChanged -= textBoxSchemaComments_TextChanged;
            textBoxSchemaComments.Text = schema.Comments;
            textBoxSchemaComments.TextChanged += textBoxSchemaComments_TextChanged;

            comboBoxSchemaStatus.SelectedIndex = (int)schema.Status;

            RefreshSchemaDefinitionGrid(schema.Definition);
            if (splitContainer.Panel2.Enabled == false)
                splitContainer.Panel2.Enabled = true;
            SetupTableComboBoxes(schema);
            UpdateTableDisplay(null);
            if (schema.Tables.Count > 0)
                comboBoxTables.SelectedIndex = 0;
        }

        private void SetupTableComboBoxes(TNM_Staging.TNMSchema schema)
        {
            System.Collections.Generic.List<TNM_Staging.TNMTableRole> roles = new System.Collections.Generic.List<TNM_Staging.TNMTableRole>();
            comboBoxTables.Items.Clear();
            comboBoxNewTables.Items.Clear();
            foreach (TNM_Staging.TNMTable table in schema.Tables)
            {
                comboBoxTables.Items.Add(table.Title);
                roles.Add(table.Role);
            }
            if (!roles.Contains(TNM_Staging.TNMTableRole.CLINICAL_T))
                comboBoxNewTables.Items.Add("Clinical T");
            if (!roles.Contains(TNM_Staging.TNMTableRole.PATHOLOGIC_T))
                comboBoxNewTables.Items.Add("Pathologic T");
            if (!roles.Contains(TNM_Staging.TNMTableRole.CLINICAL_N))
                comboBoxNewTables.Items.Add("Clinical N");
            if (!roles.Contains(TNM_Staging.TNMTableRole.PATHOLOGIC_N))
                comboBoxNewTables.Items.Add("Pathologic N");
            if (!roles.Contains(TNM_Staging.TNMTableRole.CLINICAL_M))
                comboBoxNewTables.Items.Add("Clinical M");
            if (!roles.Contains(TNM_Staging.TNMTableRole.PATHOLOGIC_M))
                comboBoxNewTables.Items.Add("Pathologic M");
            comboBoxNewTables.Items.Add("Clinical Stage Group");
            comboBoxNewTables.Items.Add("Pathologic Stage Group");
            comboBoxNewTables.Items.Add("Derived Clinical Stage Group");
            comboBoxNewTables.Items.Add("Derived Pathologic Stage Group");
            comboBoxNewTables.Items.Add("Extra Table");
        }

        private void buttonModifySchemaDefinition_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            SchemaDefinitionForm form = new SchemaDefinitionForm();
            form.initialDefinition = schema.Definition;
            if (form.ShowDialog() == DialogResult.OK)
            {
                schema.Definition = form.schemaDefinition;
                schema.IsModified = true;
                RefreshSchemaDefinitionGrid(schema.Definition);
                UpdateFormStatus();
                
            }
        }

        private void RefreshSchemaDefinitionGrid(System.Collections.Generic.List<TNM_Staging.SiteHistGrouping> schemaDefinition)
        {
            listViewSchemaDefinition.Items.Clear();
            foreach (TNM_Staging.SiteHistGrouping sh in schemaDefinition)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                item.Text = TNM_Staging.GlobalData.FormatSiteCodes(sh);
                item.SubItems.Add(TNM_Staging.GlobalData.FormatHistCodes(sh));
                string disc1 = "", disc2 = "", disc3 = "";
                foreach (string str in sh.discriminator)
                    disc1 = disc1 + str + ",";
                disc1 = disc1.Trim(new char[] { ',' } );
                item.SubItems.Add(disc1);
                foreach (string str in sh.discriminator2)
                    disc2 = disc2 + str + ",";
                disc2 = disc2.Trim(new char[] { ',' });
                item.SubItems.Add(disc2);
                foreach (string str in sh.discriminator3)
                    disc3 = disc3 + str + ",";
                disc3 = disc3.Trim(new char[] { ',' });
                item.SubItems.Add(disc3);
                if (sh.notApplicable)
                    item.Checked = true;

                listViewSchemaDefinition.Items.Add(item);
            }
        }

        private void comboBoxTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            if (comboBoxTables.SelectedIndex < 0)
                return;
            comboBoxTables.SelectedIndexChanged -= comboBoxTables_SelectedIndexChanged;
            
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            TNM_Staging.TNMTable table = schema.Tables[comboBoxTables.SelectedIndex];

            UpdateTableDisplay(table);
            comboBoxTables.SelectedIndexChanged += comboBoxTables_SelectedIndexChanged;
        }

        private void UpdateTableDisplay(TNM_Staging.TNMTable table)
        {
            if (table == null)
            {
                textBoxTableTitle.Text = "";
                textBoxTableSubtitle.Text = "";
                textBoxTableSubrole.Text = "";
                textBoxTableDefaultValue.Text = "";
                textBoxTableLastModified.Text = "";
                textBoxTableNotes.Text = "";
                textBoxTableFootnotes.Text = "";
                checkBoxRequiredForStaging.Checked = false;
                labelSSDI.Visible = false;

                dataGridViewPreviewTable.Columns.Clear();
                dataGridViewPreviewTable.Rows.Clear();
            }
            else
            {
                try
                {
                    textBoxTableTitle.Text = table.Title;
                    textBoxTableSubtitle.Text = table.Subtitle;
                    textBoxTableSubrole.Text = table.SubRole;
                    textBoxTableDefaultValue.Text = table.DefaultValue;
                    textBoxTableFootnotes.Text = table.Footnotes;
                    checkBoxRequiredForStaging.Checked = table.RequiredForStaging;
                    
                    if(table.ssdi == true)
                        labelSSDI.Visible = true;
                    else
                        labelSSDI.Visible = false;

                    if (table.LastModified != null)
                        textBoxTableLastModified.Text = table.LastModified.ToString();
                    else
                        textBoxTableLastModified.Text = "";
                    if (table.IsModified)
                        textBoxTableLastModified.Text += "*";
                    textBoxTableNotes.Text = "";
                    for (int i = 0; i < table.NumNotes(); ++i)
                        textBoxTableNotes.Text += table.Notes[i] + Environment.NewLine + Environment.NewLine;

                    dataGridViewPreviewTable.Columns.Clear();
                    dataGridViewPreviewTable.Rows.Clear();
                    int column = 0;
                    foreach (TNM_Staging.TNMTableColumn tableColumn in table.Columns)
                    {
                        System.Windows.Forms.DataGridViewTextBoxColumn newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        newColumn.Name = "column" + column.ToString();
                        newColumn.HeaderText = tableColumn.Title;
                        if (tableColumn.IsDescription && column == table.Columns.Count - 1)
                            newColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                        newColumn.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                        dataGridViewPreviewTable.Columns.Add(newColumn);
                        ++column;
                    }
                    for (int col = 0; col < column; ++col)
                        dataGridViewPreviewTable.Columns[col].DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    int row = 0;
                    foreach (TNM_Staging.TNMTableRow tableRow in table.Rows)
                    {
                        dataGridViewPreviewTable.Rows.Add();
                        for (int col = 0; col < table.Columns.Count; ++col)
                        {
                            dataGridViewPreviewTable[col, row].Value = tableRow.Codes[col];
                        }
                        ++row;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The table could not be shown: " + ex.Message);
                }
            }
        }

        private int AddTableToSchema(TNM_Staging.TNMSchema schema, TNM_Staging.TNMTable table)
        {
            int retIndex = 0;
            if (schema.Tables.Count == 0)
                schema.Tables.Add(table);
            else if (table.Role == TNM_Staging.TNMTableRole.EXTRA)
            {
                schema.Tables.Add(table);
                retIndex = schema.Tables.Count - 1;
            }
            else
            {
                bool added = false;
                int newRole = (int)table.Role;
                int tableCount = schema.Tables.Count;
                for (int i = 0; i < tableCount; ++i)
                {
                    if ((int)schema.Tables[i].Role > newRole)
                    {
                        added = true;
                        schema.Tables.Insert(i, table);
                        retIndex = i;
                        break;
                    }
                }
                if (!added)
                {
                    schema.Tables.Add(table);
                    retIndex = schema.Tables.Count - 1;
                }
            }

            schema.IsModified = true;
            return retIndex;
        }

        private void buttonAddTable_Click(object sender, EventArgs e)
        {
            if (comboBoxNewTables.SelectedIndex < 0)
                return;

            string newTableName = (string)comboBoxNewTables.SelectedItem;
            TNM_Staging.TNMTable table = new TNM_Staging.TNMTable();
            table.Title = newTableName;
            GetRoleAndDiagnosisModeFromTableName(newTableName, ref table.Role, ref table.DiagnosisMode);
            if (newTableName == "Clinical T" || newTableName == "Clinical N" || newTableName == "Clinical M" || newTableName == "Pathologic T" || newTableName == "Pathologic N" || newTableName == "Pathologic M" || newTableName == "Clinical Stage Group" || newTableName == "Pathologic Stage Group")
            {
                TNM_Staging.TNMTableColumn newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "AJCC Category";
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Code";
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Description";
                newColumn.IsDescription = true;
                table.Columns.Add(newColumn);
            }
            else if ( newTableName == "Histology Inclusion")
            {
                TNM_Staging.TNMTableColumn newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Code";
                table.Columns.Add(newColumn);
            }
            else if (newTableName == "Derived Clinical Stage Group")
            {
                TNM_Staging.TNMTableColumn newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "T";
                newColumn.IndexVar = TNM_Staging.DataElement.CLINICAL_T;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "N";
                newColumn.IndexVar = TNM_Staging.DataElement.CLINICAL_N;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "M";
                newColumn.IndexVar = TNM_Staging.DataElement.CLINICAL_M;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Stage Group";
                newColumn.IndexVar = TNM_Staging.DataElement.DERIVED_CLINICAL_STAGE;
                table.Columns.Add(newColumn);
            }
            else if (newTableName == "Derived Pathologic Stage Group")
            {
                TNM_Staging.TNMTableColumn newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "T";
                newColumn.IndexVar = TNM_Staging.DataElement.PATHOLOGIC_T;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "N";
                newColumn.IndexVar = TNM_Staging.DataElement.PATHOLOGIC_N;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "M";
                newColumn.IndexVar = TNM_Staging.DataElement.PATHOLOGIC_M;
                table.Columns.Add(newColumn);
                newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Stage Group";
                newColumn.IndexVar = TNM_Staging.DataElement.DERIVED_PATHOLOGIC_STAGE;
                table.Columns.Add(newColumn);
            }
            else if (newTableName == "Extra Table")
            {
                TNM_Staging.TNMTableColumn newColumn = new TNM_Staging.TNMTableColumn();
                newColumn.Title = "Code";
                table.Columns.Add(newColumn);
            }
            table.AddRow();

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            int newTableIndex = AddTableToSchema(schema, table);
            SetupTableComboBoxes(schema);
            comboBoxTables.SelectedIndex = newTableIndex;
            UpdateFormStatus();
        }

        /// <summary>
        /// The table names that GetRoleAndDiagnosisModeFromTableName knows.
        /// </summary>
        internal static readonly string[] tableNames = { "Clinical T", "Clinical N", "Clinical M", "Pathologic T", "Pathologic N", "Pathologic M",
            "Clinical Stage Group", "Pathologic Stage Group", "Derived Clinical Stage Group", "Derived Pathologic Stage Group", "Extra Table" };

        internal static void GetRoleAndDiagnosisModeFromTableName(string tableName, ref TNM_Staging.TNMTableRole role, ref TNM_Staging.DiagnosisMode mode)
        {
            if (tableName == "Clinical T")
            {
                role = TNM_Staging.TNMTableRole.CLINICAL_T;
                mode = TNM_Staging.DiagnosisMode.Clinical;
            }
            else if (tableName == "Clinical N")
            {
                role = TNM_Staging.TNMTableRole.CLINICAL_N;
                mode = TNM_Staging.DiagnosisMode.Clinical;
            }
            else if (tableName == "Clinical M")
            {
                role = TNM_Staging.TNMTableRole.CLINICAL_M;
                mode = TNM_Staging.DiagnosisMode.Clinical;
            }
            else if (tableName == "Pathologic T")
            {
                role = TNM_Staging.TNMTableRole.PATHOLOGIC_T;
                mode = TNM_Staging.DiagnosisMode.Pathologic;
            }
            else if (tableName == "Pathologic N")
            {
                role = TNM_Staging.TNMTableRole.PATHOLOGIC_N;
                mode = TNM_Staging.DiagnosisMode.Pathologic;
            }
            else if (tableName == "Pathologic M")
            {
                role = TNM_Staging.TNMTableRole.PATHOLOGIC_M;
                mode = TNM_Staging.DiagnosisMode.Pathologic;
            }
            else if (tableName == "Derived Clinical Stage Group")
            {
                role = TNM_Staging.TNMTableRole.DERIVED_CLINICAL_STAGE;
                mode = TNM_Staging.DiagnosisMode.Clinical;
            }
            else if (tableName == "Clinical Stage Group")
            {
                role = TNM_Staging.TNMTableRole.CLINICAL_STAGE;
                mode = TNM_Staging.DiagnosisMode.Clinical;
            }
            else if (tableName == "Derived Pathologic Stage Group")
            {
                role = TNM_Staging.TNMTableRole.DERIVED_PATHOLOGIC_STAGE;
                mode = TNM_Staging.DiagnosisMode.Pathologic;
            }
            else if (tableName == "Pathologic Stage Group")
            {
                role = TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE;
                mode = TNM_Staging.DiagnosisMode.Pathologic;
            }
            else if (tableName == "Extra Table")
            {
                role = TNM_Staging.TNMTableRole.EXTRA;
                mode = TNM_Staging.DiagnosisMode.Neither;
            }
        }
        private void buttonModifyTable_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            if (comboBoxTables.SelectedIndex < 0)
                return;

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            TNM_Staging.TNMTable table = schema.Tables[comboBoxTables.SelectedIndex];
            AddTableForm form = new AddTableForm();
            form.schemaName = schema.Title;
            form.schemaID = schema.ID;
            form.schemaChapter = schema.chapterNumber;
            form.table = table;
            if (form.ShowDialog() == DialogResult.OK || form.tableWasModified)
            {
                UpdateTableDisplay(table);
                schema.IsModified = true;
                UpdateFormStatus();
            }
        }

        private void buttonCopyTable_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            CopyTableForm form = new CopyTableForm();
            form.sourceSchemaIndex = comboBoxSchema.SelectedIndex;
            form.sourceTableIndex = comboBoxTables.SelectedIndex;
            if (form.ShowDialog() != DialogResult.OK)
                return;

            TNM_Staging.TNMSchema sourceSchema = SchemaMaster.instance.masterSchemaList[form.comboBoxSourceSchema.SelectedIndex];
            TNM_Staging.TNMTable sourceTable = sourceSchema.Tables[form.comboBoxSourceTable.SelectedIndex];
            
            TNM_Staging.TNMSchema destSchema = SchemaMaster.instance.masterSchemaList[form.comboBoxDestinationSchema.SelectedIndex];
            string destTableName = (string)form.comboBoxDestinationTable.SelectedItem;

            TNM_Staging.TNMTable newTable = new TNM_Staging.TNMTable(sourceTable);
            // The copy constructor keeps the source's ID; a copied table is a table of its own.
            newTable.ID = Guid.NewGuid().ToString();
            newTable.Title = destTableName;
            GetRoleAndDiagnosisModeFromTableName(destTableName, ref newTable.Role, ref newTable.DiagnosisMode);

            if (sourceSchema == destSchema)
            {
                if (newTable.Role == sourceTable.Role)
                {
                    if (newTable.Role != TNM_Staging.TNMTableRole.DERIVED_CLINICAL_STAGE &&
                        newTable.Role != TNM_Staging.TNMTableRole.DERIVED_PATHOLOGIC_STAGE &&
                        newTable.Role != TNM_Staging.TNMTableRole.EXTRA)
                    {
                        MessageBox.Show("Cannot have more than one of the same kind of table, except for stage tables and extra tables.");
                        return;
                    }
                }
            }

            int newTableIndex = -1;
            if (newTable.Role != TNM_Staging.TNMTableRole.DERIVED_CLINICAL_STAGE &&
                newTable.Role != TNM_Staging.TNMTableRole.CLINICAL_STAGE &&
                newTable.Role != TNM_Staging.TNMTableRole.DERIVED_PATHOLOGIC_STAGE &&
                newTable.Role != TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE &&
                newTable.Role != TNM_Staging.TNMTableRole.EXTRA)
            {
                for (int i = 0; i < destSchema.Tables.Count; ++i)
                {
                    TNM_Staging.TNMTable table = destSchema.Tables[i];
                    if (table.Role == newTable.Role)
                    {
                        newTableIndex = i;
                        destSchema.Tables[i] = newTable;
                        break;
                    }
                }
            }
            if (newTableIndex < 0)
                newTableIndex = AddTableToSchema(destSchema, newTable);

            TNM_Staging.TNMSchema modifiedSchema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            if (modifiedSchema == destSchema)
            {
                SetupTableComboBoxes(modifiedSchema);
                comboBoxTables.SelectedIndex = newTableIndex;
            }
            destSchema.IsModified = true;
            UpdateFormStatus();
        }

        private void buttonDeleteTable_Click(object sender, EventArgs e)
        {
            if (comboBoxTables.SelectedIndex < 0)
                return;
            if (comboBoxSchema.SelectedIndex < 0)
                return;

            DialogResult result = MessageBox.Show("Are you sure you want to delete this table?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
                return;

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            schema.Tables.RemoveAt(comboBoxTables.SelectedIndex);
            schema.IsModified = true;
            SetupTableComboBoxes(schema);
            UpdateTableDisplay(null);
            UpdateFormStatus();
        }

        private void dataGridViewPreviewTable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Create backup environment

            if (System.IO.File.Exists(SchemaMaster.instance.FileName))
                System.IO.File.Copy(SchemaMaster.instance.FileName, SchemaMaster.instance.FileName + ".bak", true);

            try
            {
                SchemaMaster.instance.Save();
                MessageBox.Show("Save successful.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed: " + ex.Message);
            }
            UpdateFormStatus();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            using(System.IO.StreamWriter writer = new System.IO.StreamWriter("tnm_schema_list.txt"))
            {
                foreach(TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                {
                    writer.WriteLine(string.Format("{0}\t{1}", schema.Title, schema.schemaID));
                }
            }
            using(System.IO.StreamWriter writer = new System.IO.StreamWriter("eod_schema_list.txt"))
            {
                foreach(TNM_Staging.TNMSchema schema in SchemaMaster.instance.eodSchemaList)
                {
                    writer.WriteLine(string.Format("{0}\t{1}", schema.Title, schema.schemaID));
                }
            }

            DiseaseIDComparer comparer = new DiseaseIDComparer();
            SchemaMaster.instance.masterSchemaList.Sort(comparer);
            comboBoxSchema.Items.Clear();
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                comboBoxSchema.Items.Add(schema.Title + " (" + schema.webID + ") (" + schema.schemaID + ")");
        }

        private void textBoxTNMChapter_TextChanged(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            schema.chapterNumber = textBoxTNMChapter.Text;
            schema.IsModified = true;
            UpdateFormStatus();
        }

        private void buttonImportFile_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;

            string exportDir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            exportDir = System.IO.Path.Combine(exportDir, "Export");

            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.InitialDirectory = exportDir;
            if (openDialog.ShowDialog() != DialogResult.OK)
                return;

            ImportFileOptions importOptions = new ImportFileOptions();
            importOptions.filename = openDialog.FileName;
            if (importOptions.ShowDialog() != DialogResult.OK)
                return;

            if (importOptions.table == null)
            {
                MessageBox.Show("Import failed.");
                return;
            }
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            for (int i = 0; i < schema.Tables.Count; ++i)
            {
                TNM_Staging.TNMTable table = schema.Tables[i];
                if (table.Role == importOptions.table.Role)
                {
                    DialogResult result = MessageBox.Show("This table will overwrite an existing table.  Do you want to replace the old table?", "", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                        return;
                    schema.Tables[i] = importOptions.table;
                    comboBoxTables.SelectedIndex = -1;
                    comboBoxTables.SelectedIndex = i;
                    schema.IsModified = true;
                    int tableSelection = comboBoxTables.SelectedIndex;
                    SetupTableComboBoxes(schema);
                    comboBoxTables.SelectedIndex = tableSelection;
                    UpdateFormStatus();
                    return;
                }
            }
            int newTableIndex = AddTableToSchema(schema, importOptions.table);
            SetupTableComboBoxes(schema);
            comboBoxTables.SelectedIndex = newTableIndex;
            UpdateFormStatus();
        }

        private void TNMCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnmappedTableRolesForm form = new UnmappedTableRolesForm();
            form.Text = "Invalid TNM Codes";
            form.dataGridView.Columns[2].HeaderText = "Code";
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNM_Staging.TNMTable table in schema.Tables)
                {
                    System.Collections.Generic.Dictionary<string, string> stageMap = null;
                    if (table.Role == TNM_Staging.TNMTableRole.CLINICAL_STAGE)
                        stageMap = TNM_Staging.GlobalData.clinicalStageMap;
                    else if (table.Role == TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE)
                        stageMap = TNM_Staging.GlobalData.pathologicStageMap;
                    else if (table.Role == TNM_Staging.TNMTableRole.POSTTHERAPY_STAGE)
                        stageMap = TNM_Staging.GlobalData.posttherapyStageMap;
                    if (stageMap == null)
                        continue;
                    foreach (TNM_Staging.TNMTableRow tableRow in table.Rows)
                    {
                        if (!stageMap.ContainsKey(tableRow.Codes[0]))
                            form.dataGridView.Rows.Add(schema.ID, table.Title, tableRow.Codes[0]);
                    }
                }
            }
            if (form.dataGridView.Rows.Count > 0)
                form.ShowDialog();
            else
                MessageBox.Show("No invalid TNM codes found.");
        }

        private void allowableCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AllowableCodesForm form = new AllowableCodesForm();
            form.Show();
        }

        private void trailingWhitespaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TrailingWhitespaceForm form = new TrailingWhitespaceForm();
            int row = 0;
            string[] values = { "\t", "\r", "\n" };
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNM_Staging.TNMTable table in schema.Tables)
                {
                    foreach (string note in table.Notes)
                    {
                        foreach (string value in values)
                        {
                            if (note.EndsWith(value))
                            {
                                string valueStr = "";
                                if (value == "\t")
                                    valueStr = "Tab";
                                else if (value == "\r")
                                    valueStr = "Carriage return";
                                else if (value == "\n")
                                    valueStr = "Line feed";
                                form.dataGridView.Rows.Add();
                                form.dataGridView[0, row].Value = schema.Title;
                                form.dataGridView[1, row].Value = table.Title;
                                form.dataGridView[2, row].Value = "Note";
                                form.dataGridView[3, row].Value = valueStr;
                                form.dataGridView[4, row].Value = "";
                                form.dataGridView[5, row].Value = "";
                                form.dataGridView[6, row].Value = note;
                                ++row;
                            }
                        }
                    }
                    for (int rowIndex = 0; rowIndex < table.Rows.Count; ++rowIndex)
                    {
                        for (int colIndex = 0; colIndex < table.Columns.Count; ++colIndex)
                        {
                            string code = table.Rows[rowIndex].Codes[colIndex];
                            foreach (string value in values)
                            {
                                if (code.EndsWith(value))
                                {
                                    string valueStr = "";
                                    if (value == "\t")
                                        valueStr = "Tab";
                                    else if (value == "\r")
                                        valueStr = "Carriage return";
                                    else if (value == "\n")
                                        valueStr = "Line feed";
                                    form.dataGridView.Rows.Add();
                                    form.dataGridView[0, row].Value = schema.Title;
                                    form.dataGridView[1, row].Value = table.Title;
                                    form.dataGridView[2, row].Value = "Code/Desc";
                                    form.dataGridView[3, row].Value = valueStr;
                                    form.dataGridView[4, row].Value = rowIndex;
                                    form.dataGridView[5, row].Value = colIndex;
                                    form.dataGridView[6, row].Value = code;
                                    ++row;
                                }
                            }
                        }
                    }
                }
            }
            if (form.dataGridView.Rows.Count > 0)
                form.Show();
            else
                MessageBox.Show("No trailing whitespace found.");
        }

        private void exportStaticDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TNM_Staging.TNM_Work data = null;
            string filename = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            filename = System.IO.Path.Combine(filename, "saved_data.txt");
            using (System.IO.FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(TNM_Staging.TNM_Work));
                System.Xml.XmlDictionaryReader reader = System.Xml.XmlDictionaryReader.CreateTextReader(fileStream, new System.Xml.XmlDictionaryReaderQuotas());
                data = (TNM_Staging.TNM_Work)serializer.ReadObject(reader, true);
                if (data.schemaFileNames == null)
                    data.schemaFileNames = new System.Collections.Generic.List<string>();
                if (data.schemaList == null)
                    data.schemaList = new System.Collections.Generic.List<TNM_Staging.TNMSchema>();
            }

            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "schema_data.cs")))
            {
                writer.WriteLine("using System.Collections.Generic;");
                writer.WriteLine("using TNM_Staging;");
                writer.WriteLine("namespace TNM_Schema_Manager");
                writer.WriteLine("{");
                writer.WriteLine("public class SchemaData {");
                writer.WriteLine("   public SchemaData()");
                writer.WriteLine("   {");
                writer.WriteLine("      string xmlData;");
                foreach (string fileName in data.schemaFileNames)
                {
                    string file = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    file = System.IO.Path.Combine(file, "Schemas");
                    file = System.IO.Path.Combine(file, fileName);
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(file))
                    {
                        string fileContents = reader.ReadToEnd();
                        // FormatCode writes one literal a line, as C++ joins them; C# needs a + between them.
                        writer.WriteLine("      xmlData = " + FormatXMLToCode.FormatCode(fileContents).Replace("\"\r\n\"", "\" +\r\n\"") + ";");
                    }
                }
                writer.WriteLine("   }");
                writer.WriteLine("}");
                writer.WriteLine("}");
            }
        }

        private void dataFromCodeFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void exportTablesToWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
            {
                MessageBox.Show("Select a schema to export.");
                return;
            }

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            bool success = true;
            foreach (TNM_Staging.TNMTable table in schema.Tables)
            {
                string outFilename = "";
                if (!WordExportTable.Export(schema.Title, schema.ID, schema.chapterNumber, table, ref outFilename))
                    success = false;
            }
            if (!success)
                MessageBox.Show("A problem occurred in writing one or more tables to disk.  A file may be already open or read-only.");
        }

        private void comboBoxSchemaStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            schema.Status = (TNM_Staging.ProgressStatus)comboBoxSchemaStatus.SelectedIndex;
            UpdateFormStatus();
        }

        private void schemaMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<SchemaEntryMap> schemaMap = new System.Collections.Generic.List<SchemaEntryMap>();
            foreach (string hist in TNM_Staging.GlobalData.histList)
            {
                System.Collections.Generic.Dictionary<string, string> siteSchemaMap = new System.Collections.Generic.Dictionary<string, string>();
                foreach (string site in TNM_Staging.GlobalData.siteList)
                    siteSchemaMap.Add(site, "");
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                {
                    foreach (TNM_Staging.SiteHistGrouping sh in schema.Definition)
                    {
                        if (sh.histologyCodes.Contains(hist))
                        {
                            foreach (string site in sh.siteCodes)
                            {
                                if (sh.notApplicable)
                                    continue;
                                if (siteSchemaMap[site] == "")
                                    siteSchemaMap[site] = schema.Title;
                                else
                                    siteSchemaMap[site] += "|" + schema.Title;
                            }
                        }
                    }
                }
                bool merged = true;
                foreach (SchemaEntryMap sm in schemaMap)
                {
                    merged = true;
                    for (int i = 0; i < siteSchemaMap.Count; ++i)
                    {
                        if (siteSchemaMap.Values.ElementAt(i) != sm.siteSchemaMap.Values.ElementAt(i))
                        {
                            merged = false;
                            break;
                        }
                    }
                    if (merged)
                    {
                        sm.histologyCodes.Add(hist);
                        break;
                    }
                }
                if (!merged || schemaMap.Count == 0)
                {
                    SchemaEntryMap newMap = new SchemaEntryMap();
                    newMap.histologyCodes = new System.Collections.Generic.List<string>();
                    newMap.histologyCodes.Add(hist);
                    newMap.siteSchemaMap = siteSchemaMap;
                    schemaMap.Add(newMap);
                }
            }
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>> fullSchemaMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>>();
            foreach (SchemaEntryMap map in schemaMap)
            {
                TNM_Staging.SiteHistGrouping siteHistGrouping = new TNM_Staging.SiteHistGrouping();
                siteHistGrouping.histologyCodes = map.histologyCodes;
                string linkedHists = TNM_Staging.GlobalData.FormatHistCodes(siteHistGrouping);
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> switchMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
                foreach (string key in map.siteSchemaMap.Keys)
                {
                    string value = "";
                    if (map.siteSchemaMap.TryGetValue(key, out value))
                    {
                        if (switchMap.ContainsKey(value) == false)
                        {
                            switchMap.Add(value, new System.Collections.Generic.List<string>() { key });
                        }
                        else
                        {
                            System.Collections.Generic.List<string> tmp = null;
                            switchMap.TryGetValue(value, out tmp);
                            tmp.Add(key);
                        }
                    }
                }
                fullSchemaMap.Add(linkedHists, switchMap);
            }
            HistologyListsForm form = new HistologyListsForm();
            form.fullSchemaMap = fullSchemaMap;
            form.ShowDialog();
        }

        private void buttonRequiredVariables_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            RequiredVariablesForm form = new RequiredVariablesForm();
            form.Text = "Required Variables: " + schema.Title;
            form.requiredVariables = schema.requiredDataElementsForSchemaSelection;
            form.ShowDialog();
        }

        private void tableRolestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnmappedTableRolesForm form = new UnmappedTableRolesForm();
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNM_Staging.TNMTable table in schema.Tables)
                {
                    if (table.Role == TNM_Staging.TNMTableRole.DERIVED_CLINICAL_STAGE ||
                        table.Role == TNM_Staging.TNMTableRole.DERIVED_PATHOLOGIC_STAGE ||
                        table.Role == TNM_Staging.TNMTableRole.EXTRA)
                    {
                        foreach (TNM_Staging.TNMTableColumn column in table.Columns)
                        {
                            if (column.IndexVar == TNM_Staging.DataElement.NONE && column.Title != "Stage")
                            {
                                int row = form.dataGridView.Rows.Add();
                                form.dataGridView[0, row].Value = schema.ID;
                                form.dataGridView[1, row].Value = table.Title;
                                form.dataGridView[2, row].Value = column.Title;
                            }
                        }
                    }
                }
            }
            if (form.dataGridView.Rows.Count > 0)
                form.ShowDialog();
        }

        private void checkForMultipleSchemasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MultipleSchemaMatchesForm form = new MultipleSchemaMatchesForm();

            foreach(string site in TNM_Staging.GlobalData.siteList)
            {
                foreach (string hist in TNM_Staging.GlobalData.histList)
                {
                    int noDiscCount = 0;
                    System.Collections.Generic.List<string> noDiscSchemaList = new System.Collections.Generic.List<string>();
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> discDict = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

                    foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                    {
                        foreach (TNM_Staging.SiteHistGrouping sh in schema.Definition)
                        {
                            if (sh.siteCodes.Contains(site) && sh.histologyCodes.Contains(hist))
                            {
                                if (sh.discriminator.Count == 0)
                                {
                                    ++noDiscCount;
                                    noDiscSchemaList.Add(schema.ID);
                                    break;
                                }
                                if (!sh.notApplicable)
                                {
                                    foreach (string disc in sh.discriminator)
                                    {
                                        System.Collections.Generic.List<string> schemaIDList = new System.Collections.Generic.List<string>();
                                        if (discDict.TryGetValue(disc, out schemaIDList))
                                        {
                                            discDict[disc].Add(schema.ID);
                                        }
                                        else
                                        {
                                            schemaIDList = new System.Collections.Generic.List<string>();
                                            schemaIDList.Add(schema.ID);
                                            discDict.Add(disc, schemaIDList);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    foreach (string disc in discDict.Keys)
                    {
                        System.Collections.Generic.List<string> value = new System.Collections.Generic.List<string>();
                        discDict.TryGetValue(disc, out value);
                        if (value.Count > 1)
                        {
                            int row = form.dataGridView.Rows.Add();
                            form.dataGridView[0, row].Value = site;
                            form.dataGridView[1, row].Value = hist;
                            form.dataGridView[2, row].Value = disc;
                            string schemaIDs = "";
                            foreach (string id in value)
                                schemaIDs = schemaIDs + id + ",";
                            schemaIDs = schemaIDs.TrimEnd(new char[] { ',' });
                            form.dataGridView[3, row].Value = schemaIDs;
                        }
                    }
                    if (noDiscCount > 1)
                    {
                        int row = form.dataGridView.Rows.Add();
                        form.dataGridView[0, row].Value = site;
                        form.dataGridView[1, row].Value = hist;
                        string schemaIDs = "";
                        foreach (string id in noDiscSchemaList)
                            schemaIDs = schemaIDs + id + ", ";
                        schemaIDs = schemaIDs.TrimEnd(new char[] { ',', ' ' });
                        form.dataGridView[3, row].Value = schemaIDs;
                    }
                }
            }
            if (form.dataGridView.Rows.Count > 0)
                form.ShowDialog();
            else
                MessageBox.Show("No unexpected multiple schemas found.");
        }

        private void viewUnmappedSitesHistologiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> undefinedHists = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
            System.Collections.Generic.List<Site_To_Hist_SchemaMap> schemaMap = new System.Collections.Generic.List<Site_To_Hist_SchemaMap>();
            foreach (string site in TNM_Staging.GlobalData.siteList)
            {
                System.Collections.Generic.Dictionary<string, string> siteSchemaMap = new System.Collections.Generic.Dictionary<string, string>();
                foreach (string hist in TNM_Staging.GlobalData.histList)
                    siteSchemaMap.Add(hist, "");
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                {
                    foreach (TNM_Staging.SiteHistGrouping sh in schema.Definition)
                    {
                        if (sh.siteCodes.Contains(site))
                        {
                            foreach (string hist in sh.histologyCodes)
                            {
                                if (!siteSchemaMap.ContainsKey(hist))
                                {
                                    if (!undefinedHists.ContainsKey(hist))
                                    {
                                        string schemaIDString = schema.webID + "(" + schema.schemaID + ")";
                                        System.Collections.Generic.List<string> schemaList = new System.Collections.Generic.List<string>();
                                        schemaList.Add(schemaIDString);
                                        undefinedHists.Add(hist, schemaList);
                                    }
                                    else
                                    {
                                        System.Collections.Generic.List<string> schemaIDList = null;
                                        undefinedHists.TryGetValue(hist, out schemaIDList);
                                        string schemaIDString = schema.webID + "(" + schema.schemaID + ")";
                                        if (!schemaIDList.Contains(schemaIDString))
                                            schemaIDList.Add(schemaIDString);
                                    }
                                }
                                else
                                {
                                    if (siteSchemaMap[hist] == "")
                                        siteSchemaMap[hist] = "FakeSchemaName";
                                }
                            }
                        }
                    }
                }
                bool merged = true;
                foreach (Site_To_Hist_SchemaMap sm in schemaMap)
                {
                    merged = true;
                    for (int i = 0; i < siteSchemaMap.Count; ++i)
                    {
                        if (siteSchemaMap.Values.ElementAt(i) != sm.siteSchemaMap.Values.ElementAt(i))
                        {
                            merged = false;
                            break;
                        }
                    }
                    if (merged)
                    {
                        sm.siteCodes.Add(site);
                        break;
                    }
                }
                if (!merged || schemaMap.Count == 0)
                {
                    Site_To_Hist_SchemaMap newMap = new Site_To_Hist_SchemaMap();
                    newMap.siteCodes = new System.Collections.Generic.List<string>();
                    newMap.siteCodes.Add(site);
                    newMap.siteSchemaMap = siteSchemaMap;
                    schemaMap.Add(newMap);
                }
            }
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>> fullSchemaMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>>();
            foreach (Site_To_Hist_SchemaMap map in schemaMap)
            {
                TNM_Staging.SiteHistGrouping siteHistGrouping = new TNM_Staging.SiteHistGrouping();
                siteHistGrouping.siteCodes = map.siteCodes;
                string linkedSites = TNM_Staging.GlobalData.FormatSiteCodes(siteHistGrouping);
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> switchMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
                foreach (string key in map.siteSchemaMap.Keys)
                {
                    string value = "";
                    if (map.siteSchemaMap.TryGetValue(key, out value))
                    {
                        if (value != "")
                            continue;
                        if (switchMap.ContainsKey(value) == false)
                        {
                            switchMap.Add(value, new System.Collections.Generic.List<string>() { key });
                        }
                        else
                        {
                            System.Collections.Generic.List<string> tmp = null;
                            switchMap.TryGetValue(value, out tmp);
                            tmp.Add(key);
                        }
                    }
                }
                fullSchemaMap.Add(linkedSites, switchMap);
            }
            if(undefinedHists.Count > 0)
            {
                using(System.IO.StreamWriter writer = new System.IO.StreamWriter("invalid_histology_codes.txt"))
                {
                    foreach(string hist in undefinedHists.Keys)
                    {
                        System.Collections.Generic.List<string> schemas = null;
                        undefinedHists.TryGetValue(hist, out schemas);
                        string line = hist + ": ";
                        foreach(string schema in schemas)
                            line = line + schema + ",";
                        writer.WriteLine(line);
                    }
                }
            }
            HistologyListsForm form = new HistologyListsForm();
            form.fullSchemaMap = fullSchemaMap;
            form.ShowDialog();
        }

        private void checkNote1sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<TNM_Staging.TNMTableRole> roles = new System.Collections.Generic.List<TNM_Staging.TNMTableRole>();
            roles.Add(TNM_Staging.TNMTableRole.CLINICAL_T);
            roles.Add(TNM_Staging.TNMTableRole.CLINICAL_N);
            roles.Add(TNM_Staging.TNMTableRole.CLINICAL_M);
            roles.Add(TNM_Staging.TNMTableRole.PATHOLOGIC_T);
            roles.Add(TNM_Staging.TNMTableRole.PATHOLOGIC_N);
            roles.Add(TNM_Staging.TNMTableRole.PATHOLOGIC_M);
            roles.Add(TNM_Staging.TNMTableRole.CLINICAL_STAGE);
            roles.Add(TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE);
            string badNote = "Note 1:  Source:  AJCC Cancer Staging Manual, 7th ed, 2010, reproduced with permission.  Content has been reformatted for online viewing.  Words and codes added for clarity or to meet cancer registry data collection needs are enclosed in square brackets.";
            string goodNote = "Note 1:  Source:  Used with permission of the American Joint Committee on Cancer (AJCC), Chicago, Illinois. The original and primary source for this information is the AJCC Cancer Staging Manual, Seventh Edition (2010) published by Springer Science+Business Media, LCC. Use does not imply any endorsement of any particular organization, product, or service by the Centers for Disease [Control] and Prevention (CDC), Health and Human Services (HHS).\r\n\r\nContent has been reformatted for online viewing. Words and codes added for clarity or to meet cancer registry data collection needs are enclosed in square brackets.";
            IncorrectNotesForm form = new IncorrectNotesForm();
            form.textBoxOriginalNoteText.Text = badNote;
            form.textBoxUpdatedNoteText.Text = goodNote;
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNM_Staging.TNMTable table in schema.Tables)
                {
                    if (roles.Contains(table.Role))
                    {
                        if (table.Notes.Count == 0)
                        {
                            int row = form.dataGridViewNotes.Rows.Add();
                            form.dataGridViewNotes[0, row].Value = schema.ID;
                            form.dataGridViewNotes[1, row].Value = table.Title;
                            form.dataGridViewNotes[2, row].Value = "<No Note 1 exists>";
                        }
                        else if (!table.Notes[0].StartsWith(goodNote))
                        {
                            int row = form.dataGridViewNotes.Rows.Add();
                            form.dataGridViewNotes[0, row].Value = schema.ID;
                            form.dataGridViewNotes[1, row].Value = table.Title;
                            form.dataGridViewNotes[2, row].Value = table.Notes[0];
                        }
                    }
                }
            }
            if (form.dataGridViewNotes.Rows.Count > 0)
                form.Show();
            else
                MessageBox.Show("No incorrect Note 1's found.");
        }

        private void exportUnlicensedDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "UnlicensedData");
            System.Collections.Generic.List<TNM_Staging.TNMSchema> schemaList = new System.Collections.Generic.List<TNM_Staging.TNMSchema>();
            System.Collections.Generic.List<TNM_Staging.TNMTableRole> roles = new System.Collections.Generic.List<TNM_Staging.TNMTableRole>()
            {
                TNM_Staging.TNMTableRole.CLINICAL_T,
                TNM_Staging.TNMTableRole.CLINICAL_N,
                TNM_Staging.TNMTableRole.CLINICAL_M,
                TNM_Staging.TNMTableRole.CLINICAL_STAGE,
                TNM_Staging.TNMTableRole.DERIVED_CLINICAL_STAGE,
                TNM_Staging.TNMTableRole.PATHOLOGIC_T,
                TNM_Staging.TNMTableRole.PATHOLOGIC_N,
                TNM_Staging.TNMTableRole.PATHOLOGIC_M,
                TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE,
                TNM_Staging.TNMTableRole.DERIVED_PATHOLOGIC_STAGE
            };
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                TNM_Staging.TNMSchema newSchema = new TNM_Staging.TNMSchema(schema);
                foreach (TNM_Staging.TNMTable table in newSchema.Tables)
                {
                    if (!roles.Contains(table.Role))
                        continue;

                    table.Notes.Clear();
                    for (int col = 0; col < table.Columns.Count; ++col)
                    {
                        if (!table.Columns[col].IsDescription)
                            continue;
                        for (int row = 0; row < table.Rows.Count; ++row)
                            table.Rows[row].Codes[col] = "";
                    }
                }
                string file = System.IO.Path.Combine(dir, schema.FileName());
                try
                {
                    newSchema.Save(file);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Export failed: " + ex.Message);
                    return;
                }
            }
        }

        private void viewSchemaMapByHistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<SchemaEntryMap> schemaMap = new System.Collections.Generic.List<SchemaEntryMap>();
            foreach (string hist in TNM_Staging.GlobalData.histList)
            {
                System.Collections.Generic.Dictionary<string, string> siteSchemaMap = new System.Collections.Generic.Dictionary<string, string>();
                foreach (string site in TNM_Staging.GlobalData.siteList)
                    siteSchemaMap.Add(site, "");
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                {
                    foreach (TNM_Staging.SiteHistGrouping sh in schema.Definition)
                    {
                        if (sh.histologyCodes.Contains(hist))
                        {
                            foreach (string site in sh.siteCodes)
                            {
                                if (sh.notApplicable)
                                    continue;
                                if (siteSchemaMap[site] == "")
                                    siteSchemaMap[site] = schema.Title;
                                else
                                    siteSchemaMap[site] += "|" + schema.Title;
                            }
                        }
                    }
                }
                bool merged = true;
                foreach (SchemaEntryMap sm in schemaMap)
                {
                    merged = true;
                    for (int i = 0; i < siteSchemaMap.Count; ++i)
                    {
                        if (siteSchemaMap.Values.ElementAt(i) != sm.siteSchemaMap.Values.ElementAt(i))
                        {
                            merged = false;
                            break;
                        }
                    }
                    if (merged)
                    {
                        sm.histologyCodes.Add(hist);
                        break;
                    }
                }
                if (!merged || schemaMap.Count == 0)
                {
                    SchemaEntryMap newMap = new SchemaEntryMap();
                    newMap.histologyCodes = new System.Collections.Generic.List<string>();
                    newMap.histologyCodes.Add(hist);
                    newMap.siteSchemaMap = siteSchemaMap;
                    schemaMap.Add(newMap);
                }
            }
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>> fullSchemaMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>>();
            foreach (SchemaEntryMap map in schemaMap)
            {
                TNM_Staging.SiteHistGrouping siteHistGrouping = new TNM_Staging.SiteHistGrouping();
                siteHistGrouping.histologyCodes = map.histologyCodes;
                string linkedHists = TNM_Staging.GlobalData.FormatHistCodes(siteHistGrouping);
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> switchMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
                foreach (string key in map.siteSchemaMap.Keys)
                {
                    string value = "";
                    if (map.siteSchemaMap.TryGetValue(key, out value))
                    {
                        if (switchMap.ContainsKey(value) == false)
                        {
                            switchMap.Add(value, new System.Collections.Generic.List<string>() { key });
                        }
                        else
                        {
                            System.Collections.Generic.List<string> tmp = null;
                            switchMap.TryGetValue(value, out tmp);
                            tmp.Add(key);
                        }
                    }
                }
                fullSchemaMap.Add(linkedHists, switchMap);
            }
            HistologyListsForm form = new HistologyListsForm();
            form.fullSchemaMap = fullSchemaMap;
            form.ShowDialog();
        }

        private void viewSchemaMapBySiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SchemaMapBySite schemaMap = new SchemaMapBySite(ref SchemaMaster.instance.masterSchemaList);
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> fullSchemaMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

            foreach (SchemasBySite sch in schemaMap.schemaMap)
            {
                string site = sch.site;
                System.Collections.Generic.Dictionary<string, string> switchMap = new System.Collections.Generic.Dictionary<string, string>();
                foreach (SchemasByHist schHist in sch.schemasByHist)
                {
                    TNM_Staging.SiteHistGrouping siteHistGrouping = new TNM_Staging.SiteHistGrouping();
                    siteHistGrouping.histologyCodes = schHist.histList;
                    string linkedHists = TNM_Staging.GlobalData.FormatHistCodes(siteHistGrouping);
                    string linkedSchemas = TNM_Staging.GlobalData.FormatList(schHist.schemas);
                    switchMap.Add(linkedSchemas, linkedHists);
                }
                if (fullSchemaMap.Count == 0)
                    fullSchemaMap.Add(site, switchMap);
                else
                {
                    bool merged = false;
                    string key = "";
                    foreach (string firstKey in fullSchemaMap.Keys)
                    {
                        System.Collections.Generic.Dictionary<string, string> value = null;
                        fullSchemaMap.TryGetValue(firstKey, out value);
                        if (CompareDictionaries(ref switchMap, ref value))
                        {
                            merged = true;
                            key = firstKey;
                            break;
                        }
                    }
                    if (!merged)
                        fullSchemaMap.Add(site, switchMap);
                    else
                    {
                        string newKey = key + "," + site;
                        fullSchemaMap.Remove(key);
                        fullSchemaMap.Add(newKey, switchMap);
                    }
                }
            }
            HistologyListsForm form = new HistologyListsForm();
            form.siteSchemaMap = fullSchemaMap;
            form.ShowDialog();
        }

        private bool CompareDictionaries(ref System.Collections.Generic.Dictionary<string, string> dict1, ref System.Collections.Generic.Dictionary<string, string> dict2)
        {
            if (dict1.Keys.Count != dict2.Keys.Count)
                return false;
            System.Collections.Generic.List<string> list1 = dict1.Keys.ToList();
            System.Collections.Generic.List<string> list2 = dict2.Keys.ToList();
            for (int i = 0; i < dict1.Keys.Count; ++i)
            {
                if (list1[i] != list2[i])
                    return false;
            }
            for (int i = 0; i < list1.Count; ++i)
            {
                string value1 = "", value2 = "";
                dict1.TryGetValue(list1[i], out value1);
                dict2.TryGetValue(list2[i], out value2);
                if (value1 != value2)
                    return false;
            }
            return true;
        }

        private void createMasterMapXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SchemaMaster.instance.WriteXMLMasterMap();
        }

        private void exportCDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportTNM8Data.WriteFiles();
        }

        private void textBoxSchemaComments_TextChanged(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex >= 0 && textBoxSchemaComments.Modified)
            {
                TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
                schema.Comments = textBoxSchemaComments.Text;
                UpdateFormStatus();
            }
        }

        private void comboBoxSchemaSortOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSchemaSortOrder.SelectedIndex == 0)
            {
                string selectedSchema = "";
                if (comboBoxSchema.SelectedIndex >= 0)
                    selectedSchema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex].schemaID;

                DiseaseIDComparer comparer = new DiseaseIDComparer();
                SchemaMaster.instance.masterSchemaList.Sort(comparer);
                comboBoxSchema.Items.Clear();
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                    comboBoxSchema.Items.Add(schema.Title + " (" + schema.webID + ") (" + schema.schemaID + ")");
                
                if (selectedSchema != "")
                {
                    for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                    {
                        if (SchemaMaster.instance.masterSchemaList[i].schemaID == selectedSchema)
                        {
                            comboBoxSchema.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            else if(comboBoxSchemaSortOrder.SelectedIndex == 1)
            {
                string selectedSchema = "";
                if (comboBoxSchema.SelectedIndex >= 0)
                    selectedSchema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex].schemaID;

                AlphabeticComparer comparer = new AlphabeticComparer();
                SchemaMaster.instance.masterSchemaList.Sort(comparer);
                comboBoxSchema.Items.Clear();
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                    comboBoxSchema.Items.Add(schema.Title + " (" + schema.webID + ") (" + schema.schemaID + ")");

                if (selectedSchema != "")
                {
                    for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                    {
                        if (SchemaMaster.instance.masterSchemaList[i].schemaID == selectedSchema)
                        {
                            comboBoxSchema.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            else if (comboBoxSchemaSortOrder.SelectedIndex == 2)
            {
                string selectedSchema = "";
                if (comboBoxSchema.SelectedIndex >= 0)
                    selectedSchema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex].schemaID;

                IDComparer comparer = new IDComparer();
                SchemaMaster.instance.masterSchemaList.Sort(comparer);
                comboBoxSchema.Items.Clear();
                foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
                    comboBoxSchema.Items.Add(schema.Title + " (" + schema.webID + ") (" + schema.schemaID + ")");

                if (selectedSchema != "")
                {
                    for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                    {
                        if (SchemaMaster.instance.masterSchemaList[i].schemaID == selectedSchema)
                        {
                            comboBoxSchema.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void buttonSchemaLockStatus_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0)
                return;

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];

            if (schema.LockStatus)
            {
                schema.LockStatus = false;
                buttonSchemaLockStatus.Text = "";
                toolTip.SetToolTip(buttonSchemaLockStatus, "Unlocked for import");
            }
            else
            {
                schema.LockStatus = true;
                buttonSchemaLockStatus.Text = "LOCKED";
                toolTip.SetToolTip(buttonSchemaLockStatus, "Locked for import");
            }
            UpdateFormStatus();
        }

        private void aJCCWebContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportAJCCWebserviceForm form = new ImportAJCCWebserviceForm();
            if (form.ShowDialog() == DialogResult.OK || form.wasImported == true)
            {
                // An import of all schemas appends the ones that are new to the list.
                for (int i = comboBoxSchema.Items.Count; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                {
                    TNM_Staging.TNMSchema newSchema = SchemaMaster.instance.masterSchemaList[i];
                    comboBoxSchema.Items.Add(newSchema.Title + " (" + newSchema.webID + ") (" + newSchema.schemaID + ")");
                }
                if (comboBoxSchema.SelectedIndex < 0)
                    return;

                TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
                RefreshSchemaDefinitionGrid(schema.Definition);
                UpdateFormStatus();
                if (comboBoxTables.SelectedIndex >= 0)
                {
                    TNM_Staging.TNMTable table = schema.Tables[comboBoxTables.SelectedIndex];
                    UpdateTableDisplay(table);
                }
            }
        }

        private void buttonExportTable_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0) return;
            if (comboBoxTables.SelectedIndex < 0) return;
	        
	        TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
	        TNM_Staging.TNMTable table = schema.Tables[comboBoxTables.SelectedIndex];
	        string filename = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
	        filename = System.IO.Path.Combine(filename, "Export");
	        if (!System.IO.Directory.Exists(filename))
		        System.IO.Directory.CreateDirectory(filename);
	        
	        filename = System.IO.Path.Combine(filename, schema.webID + " " + table.Title + ".txt");
	        
	        ExportUtility.ExportTable(table, filename);
	        System.Windows.Forms.MessageBox.Show (string.Format ("Table exported to \"{0}\".", System.IO.Path.GetFileName (filename)));
        }

        private void UpdateFormStatus()
        {
            if (comboBoxSchema.SelectedIndex < 0)
            {
                this.Text = "";
                return;
            }

            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            this.Text = schema.Title;
            if (schema.IsModified)
                this.Text = this.Text + "*";
            textBoxLastModified.Text = schema.LastModified.ToString();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isModified = false;
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                if (schema.IsModified)
                {
                    isModified = true;
                    break;
                }
            }
            if (isModified)
            {
                DialogResult result = MessageBox.Show("You have unsaved work.  Do you want to save?", "", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    try
                    {
                        SchemaMaster.instance.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Save failed: " + ex.Message);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void sSDITablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<string> schemaIDList = new System.Collections.Generic.List<string>();
            System.Collections.Generic.Dictionary<string, TNM_Staging.TNMSchema> ssdiSchemaList = new System.Collections.Generic.Dictionary<string, TNM_Staging.TNMSchema>();
            SEER_webservice.GetSchemaList(ref schemaIDList);
            System.Collections.Generic.List<TNM_Staging.TNMSchema> eodSchemaList = new System.Collections.Generic.List<TNM_Staging.TNMSchema>();
            foreach (string str in schemaIDList)
            {
                TNM_Staging.TNMSchema schema = SEER_webservice.GetEODSchema(str);
                if (schema != null)
                {
                    schema.IsModified = true;
                    eodSchemaList.Add(schema);
                    ssdiSchemaList.Add(schema.webID, schema);
                }
            }

            DiseaseIDComparer comparer = new DiseaseIDComparer();
            eodSchemaList.Sort(comparer);

            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> replacementTablesBySchema = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                string webServID = "";
                string site = schema.Definition[0].siteCodes[0];
                string hist = schema.Definition[0].histologyCodes[0];
                string sID = schema.schemaID;
                if (sID == "6")
                    webServID = "cervical_lymph_nodes_occult_head_and_neck";
                else if (sID == "9")
                    webServID = "nasopharynx";
                else if (sID == "10")
                    webServID = "oropharynx_hpv_mediated_p16_pos";
                else if (sID == "11.1")
                    webServID = "oropharynx_p16_neg";
                else if (sID == "16.1")
                    webServID = "esophagus_including_ge_junction_squamous";
                else if (sID == "16.2")
                    webServID = "esophagus_gejunction";
                else if (sID == "24")
                    webServID = "cystic_duct";
                else if (sID == "25")
                    webServID = "bile_ducts_perihilar";
                else if (sID == "26")
                    webServID = "bile_ducts_distal";
                else if (sID == "43.1" || sID == "43.2")
                    webServID = "gist";
                else if (sID == "63.1")
                    webServID = "urethra";
                else if (sID == "63.3")
                    webServID = "urethra_prostatic";
                else if (sID == "67.1")
                    webServID = "melanoma_iris";
                else if (sID == "67.2")
                    webServID = "melanoma_choroid_ciliary_body";
                else if (sID == "69")
                    webServID = "lacrimal_gland";
                else if (sID == "79.0")
                    webServID = "lymphoma";
                else if (sID == "83.0")
                    webServID = "hemeretic";
                else
                    SEER_webservice.GetSSDI_SchemaID(site, hist, "", ref webServID);

                if (!string.IsNullOrEmpty(webServID))
                {
                    TNM_Staging.TNMSchema ssdiSchema = null;
                    if (ssdiSchemaList.TryGetValue(webServID, out ssdiSchema))
                    {
                        foreach (TNM_Staging.TNMTable newTable in ssdiSchema.Tables)
                        {
                            if (newTable.ssdi == true)
                            {
                                bool found = false;
                                for (int i = 0; i < schema.Tables.Count; ++i)
                                {
                                    if (schema.Tables[i].ID == newTable.ID)
                                    {
                                        found = true;
                                        bool requiredForStaging = schema.Tables[i].RequiredForStaging;
                                        schema.Tables[i] = new TNM_Staging.TNMTable(newTable);
                                        schema.Tables[i].RequiredForStaging = requiredForStaging;
                                        break;
                                    }
                                }
                                if (!found)
                                    schema.Tables.Add(new TNM_Staging.TNMTable(newTable));
                            }
                        }
                        schema.IsModified = true;
                    }
                }

                using (System.IO.StreamWriter writer = new System.IO.StreamWriter("shared_tables_report_dupes_only.txt"))
                {
                    foreach (string schemaID in replacementTablesBySchema.Keys)
                    {
                        System.Collections.Generic.List<string> replacementTables = null;
                        replacementTablesBySchema.TryGetValue(schemaID, out replacementTables);
                        System.Collections.Generic.Dictionary<string, int> tableList = new System.Collections.Generic.Dictionary<string, int>();
                        foreach (string tableName in replacementTables)
                        {
                            if (!tableList.ContainsKey(tableName))
                                tableList.Add(tableName, 1);
                            else
                                tableList[tableName] = tableList[tableName] + 1;
                        }
                        writer.WriteLine(schemaID);
                        foreach (string tableName in tableList.Keys)
                        {
                            if (tableList[tableName] > 1)
                            {
                                string line = string.Format("\t{0}: {1}", tableName, tableList[tableName]);
                                writer.WriteLine(line);
                            }
                        }
                    }
                }
            }

            SchemaMaster.instance.SetEODSchemas(ref eodSchemaList);
            UpdateFormStatus();
            MessageBox.Show("Finished importing SSDI tables.");
        }

        private void formatNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                foreach (TNM_Staging.TNMTable table in schema.Tables)
                {
                    int description = -1;
                    int colIndex = 0;
                    for (; colIndex < table.Columns.Count; ++colIndex)
                    {
                        if (table.Columns[colIndex].IsDescription)
                        {
                            description = colIndex;
                            break;
                        }
                    }
                    if(description >= 0)
                    {
                        for(int rowIndex = 0; rowIndex < table.Rows.Count; ++rowIndex)
                        {
                            string desc = table.Rows[rowIndex].Codes[description];
                            if(desc.Contains("\nor "))
                            {
                                desc = desc.Replace("\nor ", "\nOR ");
                                table.Rows[rowIndex].Codes[description] = desc;
                                table.IsModified = true;
                                table.LastModified = DateTime.Now;
                                schema.IsModified = true;
                            }
                        }
                    }

                    switch (table.Role)
                    {
                        case TNM_Staging.TNMTableRole.CLINICAL_T:
                        case TNM_Staging.TNMTableRole.CLINICAL_N:
                        case TNM_Staging.TNMTableRole.CLINICAL_M:
                        case TNM_Staging.TNMTableRole.PATHOLOGIC_T:
                        case TNM_Staging.TNMTableRole.PATHOLOGIC_N:
                        case TNM_Staging.TNMTableRole.PATHOLOGIC_M:
                        case TNM_Staging.TNMTableRole.POSTTHERAPY_T:
                        case TNM_Staging.TNMTableRole.POSTTHERAPY_N:
                        case TNM_Staging.TNMTableRole.POSTTHERAPY_M:
                        case TNM_Staging.TNMTableRole.CLINICAL_STAGE:
                        case TNM_Staging.TNMTableRole.PATHOLOGIC_STAGE:
                        case TNM_Staging.TNMTableRole.POSTTHERAPY_STAGE:
                            if (table.Notes.Count == 0)
                                table.Notes.Add(attributionNote);
                            else
                            {
                                if (!table.Notes[table.Notes.Count - 1].StartsWith(attributionNote.Substring(0, 100)))
                                    table.Notes.Add(attributionNote);
                            }
                            schema.IsModified = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void addValidCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int s = 0; s < SchemaMaster.instance.masterSchemaList.Count; ++s)
            {
                TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[s];
                AJCC_ValidCodes validCodes = new AJCC_ValidCodes(schema);
                validCodes.AddValidCodes(ref schema);
            }
        }

        private void checkBoxRequiredForStaging_Click(object sender, EventArgs e)
        {
            if (comboBoxSchema.SelectedIndex < 0 || comboBoxTables.SelectedIndex < 0)
                return;
            TNM_Staging.TNMSchema schema = SchemaMaster.instance.masterSchemaList[comboBoxSchema.SelectedIndex];
            TNM_Staging.TNMTable table = schema.Tables[comboBoxTables.SelectedIndex];
            table.RequiredForStaging = checkBoxRequiredForStaging.Checked;
            UpdateTableDisplay(table);
            schema.IsModified = true;
            UpdateFormStatus();
        }

        private void eODSchemasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EODSchemaList form = new EODSchemaList();
            form.Show();
        }


        private void exportTNM8DataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportTNM8Data.WriteFiles();
        }

        private void exportTNM8SchemaMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportTNM8Data.WriteSchemaMap_v4();
        }

        private void addDescriptionsForBlankCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach(TNM_Staging.TNMSchema schema in SchemaMaster.instance.masterSchemaList)
            {
                schema.IsModified = true;
                foreach(TNM_Staging.TNMTable table in schema.Tables)
                {
                    TNM_Staging.DataElement tableDataElement = table.DataItem;
                    if (tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_T || tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_N ||
                        tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_M || tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_T ||
                        tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_N || tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_M)
                    {
                        TNM_Staging.TNMTableRole role = TNM_Staging.TNMTableRole.NONE;
                        if(tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_T || tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_T )
                        {
                            role = TNM_Staging.TNMTableRole.CLINICAL_T;
                        }
                        else if (tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_N || tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_N)
                        {
                            role = TNM_Staging.TNMTableRole.CLINICAL_N;
                        }
                        else if (tableDataElement == TNM_Staging.DataElement.PATHOLOGIC_M || tableDataElement == TNM_Staging.DataElement.POSTTHERAPY_M)
                        {
                            role = TNM_Staging.TNMTableRole.CLINICAL_M;
                        }
                        bool hasDescriptionColumn = true;
                        if (table.Columns[1].IsDescription == false)
                            hasDescriptionColumn = false;

                        System.Collections.Generic.Dictionary<string, int> codes = new System.Collections.Generic.Dictionary<string, int>();
                        for (int i = 0; i < table.NumRows(); ++i)
                        {
                            string code1 = table.Rows[i].Codes[0];
                            string code2 = table.Rows[i].Codes[1];
                            if (!string.IsNullOrEmpty(code2))
                            {
                                if (!codes.ContainsKey(code1))
                                    codes.Add(code1, i);
                            }
                            else
                            {
                                if (codes.ContainsKey(code1))
                                {
                                    int prevRow;
                                    if(codes.TryGetValue(code1, out prevRow))
                                    {
                                        for (int x = 1; x < table.Columns.Count; ++x)
                                            table.Rows[i].Codes[x] = table.Rows[prevRow].Codes[x];
                                    }
                                }
                                else
                                {
                                    TNM_Staging.TNMTable clinTable = schema.GetTableByRole(role);
                                    for (int j = 0; j < clinTable.NumRows(); ++j)
                                    {
                                        string clinCode1 = clinTable.Rows[j].Codes[0];
                                        if (clinCode1 == code1)
                                        {
                                            for (int k = 1; k < clinTable.Columns.Count; ++k)
                                                table.Rows[i].Codes[k] = clinTable.Rows[j].Codes[k];
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                }
            }
        }

        private void viewUnicodeTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnicodeTextForm form = new UnicodeTextForm();
            form.Show();
        }
        #endregion





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLastModified = new System.Windows.Forms.TextBox();
            this.buttonSchemaLockStatus = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSchemaSortOrder = new System.Windows.Forms.ComboBox();
            this.textBoxSchemaComments = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxWebID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxSchemaStatus = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTNMChapter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDiseaseID = new System.Windows.Forms.TextBox();
            this.textBoxSchemaName = new System.Windows.Forms.TextBox();
            this.comboBoxSchema = new System.Windows.Forms.ComboBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSchemaDefinition = new System.Windows.Forms.TabPage();
            this.buttonRequiredVariables = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonModifySchemaDefinition = new System.Windows.Forms.Button();
            this.listViewSchemaDefinition = new System.Windows.Forms.ListView();
            this.columnSite = new System.Windows.Forms.ColumnHeader();
            this.columnHist = new System.Windows.Forms.ColumnHeader();
            this.columnDisc1 = new System.Windows.Forms.ColumnHeader();
            this.columnDisc2 = new System.Windows.Forms.ColumnHeader();
            this.columnDisc3 = new System.Windows.Forms.ColumnHeader();
            this.tabPageTables = new System.Windows.Forms.TabPage();
            this.textBoxTableDefaultValue = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelSSDI = new System.Windows.Forms.Label();
            this.checkBoxRequiredForStaging = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTableSubrole = new System.Windows.Forms.TextBox();
            this.textBoxTableLastModified = new System.Windows.Forms.TextBox();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.buttonExportTable = new System.Windows.Forms.Button();
            this.buttonAddTable = new System.Windows.Forms.Button();
            this.buttonModifyTable = new System.Windows.Forms.Button();
            this.buttonCopyTable = new System.Windows.Forms.Button();
            this.buttonImportFile = new System.Windows.Forms.Button();
            this.buttonDeleteTable = new System.Windows.Forms.Button();
            this.comboBoxTables = new System.Windows.Forms.ComboBox();
            this.textBoxTableTitle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxTableSubtitle = new System.Windows.Forms.TextBox();
            this.comboBoxNewTables = new System.Windows.Forms.ComboBox();
            this.splitContainerTableGrid = new System.Windows.Forms.SplitContainer();
            this.splitContainerTableNotesFootnotes = new System.Windows.Forms.SplitContainer();
            this.textBoxTableNotes = new System.Windows.Forms.TextBox();
            this.textBoxTableFootnotes = new System.Windows.Forms.TextBox();
            this.dataGridViewPreviewTable = new System.Windows.Forms.DataGridView();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aJCCWebContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssdiTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addValidCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDescriptionsForBlankCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTablesToWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportStaticDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exportUnlicensedDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMasterMapXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTNM8DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTNM8SchemaMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TNMCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkNote1sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trailingWhitespaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableRolestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForMultipleSchemasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.allowableCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSchemaMapByHistMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSchemaMapBySiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewUnmappedSitesHistologiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eODSchemasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.viewUnicodeTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSchemaDefinition.SuspendLayout();
            this.tabPageTables.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTableGrid)).BeginInit();
            this.splitContainerTableGrid.Panel1.SuspendLayout();
            this.splitContainerTableGrid.Panel2.SuspendLayout();
            this.splitContainerTableGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTableNotesFootnotes)).BeginInit();
            this.splitContainerTableNotesFootnotes.Panel1.SuspendLayout();
            this.splitContainerTableNotesFootnotes.Panel2.SuspendLayout();
            this.splitContainerTableNotesFootnotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreviewTable)).BeginInit();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer.Location = new System.Drawing.Point(0, 30);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.label4);
            this.splitContainer.Panel1.Controls.Add(this.textBoxLastModified);
            this.splitContainer.Panel1.Controls.Add(this.buttonSchemaLockStatus);
            this.splitContainer.Panel1.Controls.Add(this.label1);
            this.splitContainer.Panel1.Controls.Add(this.comboBoxSchemaSortOrder);
            this.splitContainer.Panel1.Controls.Add(this.textBoxSchemaComments);
            this.splitContainer.Panel1.Controls.Add(this.label16);
            this.splitContainer.Panel1.Controls.Add(this.textBoxWebID);
            this.splitContainer.Panel1.Controls.Add(this.label14);
            this.splitContainer.Panel1.Controls.Add(this.comboBoxSchemaStatus);
            this.splitContainer.Panel1.Controls.Add(this.label12);
            this.splitContainer.Panel1.Controls.Add(this.textBoxTNMChapter);
            this.splitContainer.Panel1.Controls.Add(this.label3);
            this.splitContainer.Panel1.Controls.Add(this.label2);
            this.splitContainer.Panel1.Controls.Add(this.textBoxDiseaseID);
            this.splitContainer.Panel1.Controls.Add(this.textBoxSchemaName);
            this.splitContainer.Panel1.Controls.Add(this.comboBoxSchema);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new System.Drawing.Size(1125, 627);
            this.splitContainer.SplitterDistance = 141;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(821, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 34;
            this.label4.Text = "Last Modified";
            // 
            // textBoxLastModified
            // 
            this.textBoxLastModified.Location = new System.Drawing.Point(915, 31);
            this.textBoxLastModified.Name = "textBoxLastModified";
            this.textBoxLastModified.ReadOnly = true;
            this.textBoxLastModified.Size = new System.Drawing.Size(146, 22);
            this.textBoxLastModified.TabIndex = 33;
            // 
            // buttonSchemaLockStatus
            // 
            this.buttonSchemaLockStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSchemaLockStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSchemaLockStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSchemaLockStatus.Location = new System.Drawing.Point(1067, 3);
            this.buttonSchemaLockStatus.Name = "buttonSchemaLockStatus";
            this.buttonSchemaLockStatus.Size = new System.Drawing.Size(53, 50);
            this.buttonSchemaLockStatus.TabIndex = 32;
            this.buttonSchemaLockStatus.UseVisualStyleBackColor = true;
            this.buttonSchemaLockStatus.Click += new System.EventHandler(this.buttonSchemaLockStatus_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "Sort By";
            // 
            // comboBoxSchemaSortOrder
            // 
            this.comboBoxSchemaSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchemaSortOrder.FormattingEnabled = true;
            this.comboBoxSchemaSortOrder.Items.AddRange(new object[] {
            "Disease ID (default)",
            "Alphabetic",
            "Web ID"});
            this.comboBoxSchemaSortOrder.Location = new System.Drawing.Point(61, 33);
            this.comboBoxSchemaSortOrder.Name = "comboBoxSchemaSortOrder";
            this.comboBoxSchemaSortOrder.Size = new System.Drawing.Size(237, 24);
            this.comboBoxSchemaSortOrder.TabIndex = 30;
            this.comboBoxSchemaSortOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchemaSortOrder_SelectedIndexChanged);
            // 
            // textBoxSchemaComments
            // 
            this.textBoxSchemaComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSchemaComments.Location = new System.Drawing.Point(763, 59);
            this.textBoxSchemaComments.Multiline = true;
            this.textBoxSchemaComments.Name = "textBoxSchemaComments";
            this.textBoxSchemaComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSchemaComments.Size = new System.Drawing.Size(357, 76);
            this.textBoxSchemaComments.TabIndex = 28;
            this.textBoxSchemaComments.TextChanged += new System.EventHandler(this.textBoxSchemaComments_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(538, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 16);
            this.label16.TabIndex = 27;
            this.label16.Text = "Web ID";
            // 
            // textBoxWebID
            // 
            this.textBoxWebID.Location = new System.Drawing.Point(597, 59);
            this.textBoxWebID.Name = "textBoxWebID";
            this.textBoxWebID.ReadOnly = true;
            this.textBoxWebID.Size = new System.Drawing.Size(143, 22);
            this.textBoxWebID.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(752, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 16);
            this.label14.TabIndex = 25;
            this.label14.Text = "Status";
            // 
            // comboBoxSchemaStatus
            // 
            this.comboBoxSchemaStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSchemaStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchemaStatus.FormattingEnabled = true;
            this.comboBoxSchemaStatus.Location = new System.Drawing.Point(797, 3);
            this.comboBoxSchemaStatus.Name = "comboBoxSchemaStatus";
            this.comboBoxSchemaStatus.Size = new System.Drawing.Size(264, 24);
            this.comboBoxSchemaStatus.TabIndex = 24;
            this.comboBoxSchemaStatus.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSchemaStatus_SelectionChangeCommitted);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(578, 90);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 16);
            this.label12.TabIndex = 20;
            this.label12.Text = "AJCC Chapter";
            // 
            // textBoxTNMChapter
            // 
            this.textBoxTNMChapter.Location = new System.Drawing.Point(676, 87);
            this.textBoxTNMChapter.Name = "textBoxTNMChapter";
            this.textBoxTNMChapter.ReadOnly = true;
            this.textBoxTNMChapter.Size = new System.Drawing.Size(65, 22);
            this.textBoxTNMChapter.TabIndex = 19;
            this.textBoxTNMChapter.TextChanged += new System.EventHandler(this.textBoxTNMChapter_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(594, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Disease ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Title";
            // 
            // textBoxDiseaseID
            // 
            this.textBoxDiseaseID.Location = new System.Drawing.Point(676, 113);
            this.textBoxDiseaseID.Name = "textBoxDiseaseID";
            this.textBoxDiseaseID.ReadOnly = true;
            this.textBoxDiseaseID.Size = new System.Drawing.Size(65, 22);
            this.textBoxDiseaseID.TabIndex = 2;
            // 
            // textBoxSchemaName
            // 
            this.textBoxSchemaName.Location = new System.Drawing.Point(7, 81);
            this.textBoxSchemaName.Name = "textBoxSchemaName";
            this.textBoxSchemaName.Size = new System.Drawing.Size(512, 22);
            this.textBoxSchemaName.TabIndex = 1;
            // 
            // comboBoxSchema
            // 
            this.comboBoxSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchema.FormattingEnabled = true;
            this.comboBoxSchema.Location = new System.Drawing.Point(7, 3);
            this.comboBoxSchema.Name = "comboBoxSchema";
            this.comboBoxSchema.Size = new System.Drawing.Size(733, 24);
            this.comboBoxSchema.TabIndex = 0;
            this.comboBoxSchema.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchema_SelectedIndexChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageSchemaDefinition);
            this.tabControl.Controls.Add(this.tabPageTables);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1117, 498);
            this.tabControl.TabIndex = 27;
            // 
            // tabPageSchemaDefinition
            // 
            this.tabPageSchemaDefinition.Controls.Add(this.buttonRequiredVariables);
            this.tabPageSchemaDefinition.Controls.Add(this.label8);
            this.tabPageSchemaDefinition.Controls.Add(this.buttonModifySchemaDefinition);
            this.tabPageSchemaDefinition.Controls.Add(this.listViewSchemaDefinition);
            this.tabPageSchemaDefinition.Location = new System.Drawing.Point(4, 25);
            this.tabPageSchemaDefinition.Name = "tabPageSchemaDefinition";
            this.tabPageSchemaDefinition.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchemaDefinition.Size = new System.Drawing.Size(1109, 469);
            this.tabPageSchemaDefinition.TabIndex = 0;
            this.tabPageSchemaDefinition.Text = "Disease Definition";
            this.tabPageSchemaDefinition.UseVisualStyleBackColor = true;
            // 
            // buttonRequiredVariables
            // 
            this.buttonRequiredVariables.Location = new System.Drawing.Point(784, 60);
            this.buttonRequiredVariables.Name = "buttonRequiredVariables";
            this.buttonRequiredVariables.Size = new System.Drawing.Size(278, 23);
            this.buttonRequiredVariables.TabIndex = 26;
            this.buttonRequiredVariables.Text = "Required Variables for schema selection";
            this.buttonRequiredVariables.UseVisualStyleBackColor = true;
            this.buttonRequiredVariables.Click += new System.EventHandler(this.buttonRequiredVariables_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Definition";
            // 
            // buttonModifySchemaDefinition
            // 
            this.buttonModifySchemaDefinition.Location = new System.Drawing.Point(75, 60);
            this.buttonModifySchemaDefinition.Name = "buttonModifySchemaDefinition";
            this.buttonModifySchemaDefinition.Size = new System.Drawing.Size(86, 25);
            this.buttonModifySchemaDefinition.TabIndex = 7;
            this.buttonModifySchemaDefinition.Text = "Modify";
            this.buttonModifySchemaDefinition.UseVisualStyleBackColor = true;
            this.buttonModifySchemaDefinition.Click += new System.EventHandler(this.buttonModifySchemaDefinition_Click);
            // 
            // listViewSchemaDefinition
            // 
            this.listViewSchemaDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSchemaDefinition.CheckBoxes = true;
            this.listViewSchemaDefinition.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSite,
            this.columnHist,
            this.columnDisc1,
            this.columnDisc2,
            this.columnDisc3});
            this.listViewSchemaDefinition.FullRowSelect = true;
            this.listViewSchemaDefinition.GridLines = true;
            this.listViewSchemaDefinition.Location = new System.Drawing.Point(7, 91);
            this.listViewSchemaDefinition.Name = "listViewSchemaDefinition";
            this.listViewSchemaDefinition.Size = new System.Drawing.Size(1055, 116);
            this.listViewSchemaDefinition.TabIndex = 12;
            this.listViewSchemaDefinition.UseCompatibleStateImageBehavior = false;
            this.listViewSchemaDefinition.View = System.Windows.Forms.View.Details;
            // 
            // columnSite
            // 
            this.columnSite.Text = "Sites";
            this.columnSite.Width = 300;
            // 
            // columnHist
            // 
            this.columnHist.Text = "Histologies";
            this.columnHist.Width = 500;
            // 
            // columnDisc1
            // 
            this.columnDisc1.Text = "Disc1";
            this.columnDisc1.Width = 80;
            // 
            // columnDisc2
            // 
            this.columnDisc2.Text = "Disc2";
            this.columnDisc2.Width = 80;
            // 
            // columnDisc3
            // 
            this.columnDisc3.Text = "Disc3";
            this.columnDisc3.Width = 80;
            // 
            // tabPageTables
            // 
            this.tabPageTables.Controls.Add(this.textBoxTableDefaultValue);
            this.tabPageTables.Controls.Add(this.label10);
            this.tabPageTables.Controls.Add(this.labelSSDI);
            this.tabPageTables.Controls.Add(this.checkBoxRequiredForStaging);
            this.tabPageTables.Controls.Add(this.label7);
            this.tabPageTables.Controls.Add(this.textBoxTableSubrole);
            this.tabPageTables.Controls.Add(this.textBoxTableLastModified);
            this.tabPageTables.Controls.Add(this.toolStripContainer);
            this.tabPageTables.Controls.Add(this.comboBoxTables);
            this.tabPageTables.Controls.Add(this.textBoxTableTitle);
            this.tabPageTables.Controls.Add(this.label5);
            this.tabPageTables.Controls.Add(this.label6);
            this.tabPageTables.Controls.Add(this.label9);
            this.tabPageTables.Controls.Add(this.textBoxTableSubtitle);
            this.tabPageTables.Controls.Add(this.comboBoxNewTables);
            this.tabPageTables.Controls.Add(this.splitContainerTableGrid);
            this.tabPageTables.Location = new System.Drawing.Point(4, 22);
            this.tabPageTables.Name = "tabPageTables";
            this.tabPageTables.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTables.Size = new System.Drawing.Size(1109, 472);
            this.tabPageTables.TabIndex = 1;
            this.tabPageTables.Text = "Tables";
            this.tabPageTables.UseVisualStyleBackColor = true;
            // 
            // textBoxTableDefaultValue
            // 
            this.textBoxTableDefaultValue.Location = new System.Drawing.Point(838, 33);
            this.textBoxTableDefaultValue.Name = "textBoxTableDefaultValue";
            this.textBoxTableDefaultValue.Size = new System.Drawing.Size(96, 22);
            this.textBoxTableDefaultValue.TabIndex = 38;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(778, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 37;
            this.label10.Text = "Default";
            // 
            // labelSSDI
            // 
            this.labelSSDI.AutoSize = true;
            this.labelSSDI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSSDI.Location = new System.Drawing.Point(512, 66);
            this.labelSSDI.Name = "labelSSDI";
            this.labelSSDI.Size = new System.Drawing.Size(41, 18);
            this.labelSSDI.TabIndex = 36;
            this.labelSSDI.Text = "SSDI";
            // 
            // checkBoxRequiredForStaging
            // 
            this.checkBoxRequiredForStaging.AutoSize = true;
            this.checkBoxRequiredForStaging.Location = new System.Drawing.Point(349, 63);
            this.checkBoxRequiredForStaging.Name = "checkBoxRequiredForStaging";
            this.checkBoxRequiredForStaging.Size = new System.Drawing.Size(148, 20);
            this.checkBoxRequiredForStaging.TabIndex = 35;
            this.checkBoxRequiredForStaging.Text = "Required for staging";
            this.checkBoxRequiredForStaging.UseVisualStyleBackColor = true;
            this.checkBoxRequiredForStaging.Click += new System.EventHandler(this.checkBoxRequiredForStaging_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(777, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 16);
            this.label7.TabIndex = 34;
            this.label7.Text = "Subrole";
            // 
            // textBoxTableSubrole
            // 
            this.textBoxTableSubrole.Location = new System.Drawing.Point(838, 6);
            this.textBoxTableSubrole.Name = "textBoxTableSubrole";
            this.textBoxTableSubrole.Size = new System.Drawing.Size(265, 22);
            this.textBoxTableSubrole.TabIndex = 33;
            // 
            // textBoxTableLastModified
            // 
            this.textBoxTableLastModified.Location = new System.Drawing.Point(957, 33);
            this.textBoxTableLastModified.Name = "textBoxTableLastModified";
            this.textBoxTableLastModified.Size = new System.Drawing.Size(146, 22);
            this.textBoxTableLastModified.TabIndex = 32;
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonExportTable);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonAddTable);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonModifyTable);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCopyTable);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonImportFile);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonDeleteTable);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(520, 31);
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(583, 62);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(520, 31);
            this.toolStripContainer.TabIndex = 29;
            this.toolStripContainer.Text = "toolStripContainer1";
            this.toolStripContainer.TopToolStripPanelVisible = false;
            // 
            // buttonExportTable
            // 
            this.buttonExportTable.Location = new System.Drawing.Point(401, 1);
            this.buttonExportTable.Name = "buttonExportTable";
            this.buttonExportTable.Size = new System.Drawing.Size(108, 23);
            this.buttonExportTable.TabIndex = 27;
            this.buttonExportTable.Text = "Export to Text";
            this.buttonExportTable.UseVisualStyleBackColor = true;
            this.buttonExportTable.Click += new System.EventHandler(this.buttonExportTable_Click);
            // 
            // buttonAddTable
            // 
            this.buttonAddTable.Location = new System.Drawing.Point(3, 1);
            this.buttonAddTable.Name = "buttonAddTable";
            this.buttonAddTable.Size = new System.Drawing.Size(48, 23);
            this.buttonAddTable.TabIndex = 18;
            this.buttonAddTable.Text = "Add Table";
            this.toolTip.SetToolTip(this.buttonAddTable, "Add Table");
            this.buttonAddTable.UseVisualStyleBackColor = true;
            this.buttonAddTable.Click += new System.EventHandler(this.buttonAddTable_Click);
            // 
            // buttonModifyTable
            // 
            this.buttonModifyTable.Location = new System.Drawing.Point(57, 1);
            this.buttonModifyTable.Name = "buttonModifyTable";
            this.buttonModifyTable.Size = new System.Drawing.Size(97, 23);
            this.buttonModifyTable.TabIndex = 22;
            this.buttonModifyTable.Text = "Modify/View";
            this.toolTip.SetToolTip(this.buttonModifyTable, "Modify/View Table");
            this.buttonModifyTable.UseVisualStyleBackColor = true;
            this.buttonModifyTable.Click += new System.EventHandler(this.buttonModifyTable_Click);
            // 
            // buttonCopyTable
            // 
            this.buttonCopyTable.Location = new System.Drawing.Point(160, 1);
            this.buttonCopyTable.Name = "buttonCopyTable";
            this.buttonCopyTable.Size = new System.Drawing.Size(56, 23);
            this.buttonCopyTable.TabIndex = 23;
            this.buttonCopyTable.Text = "Copy Table";
            this.toolTip.SetToolTip(this.buttonCopyTable, "Copy Table");
            this.buttonCopyTable.UseVisualStyleBackColor = true;
            this.buttonCopyTable.Click += new System.EventHandler(this.buttonCopyTable_Click);
            // 
            // buttonImportFile
            // 
            this.buttonImportFile.Location = new System.Drawing.Point(310, 1);
            this.buttonImportFile.Name = "buttonImportFile";
            this.buttonImportFile.Size = new System.Drawing.Size(85, 23);
            this.buttonImportFile.TabIndex = 26;
            this.buttonImportFile.Text = "Import File";
            this.toolTip.SetToolTip(this.buttonImportFile, "Import flat file");
            this.buttonImportFile.UseVisualStyleBackColor = true;
            this.buttonImportFile.Click += new System.EventHandler(this.buttonImportFile_Click);
            // 
            // buttonDeleteTable
            // 
            this.buttonDeleteTable.Location = new System.Drawing.Point(222, 1);
            this.buttonDeleteTable.Name = "buttonDeleteTable";
            this.buttonDeleteTable.Size = new System.Drawing.Size(67, 23);
            this.buttonDeleteTable.TabIndex = 25;
            this.buttonDeleteTable.Text = "Delete Table";
            this.toolTip.SetToolTip(this.buttonDeleteTable, "Delete Table");
            this.buttonDeleteTable.UseVisualStyleBackColor = true;
            this.buttonDeleteTable.Click += new System.EventHandler(this.buttonDeleteTable_Click);
            // 
            // comboBoxTables
            // 
            this.comboBoxTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTables.FormattingEnabled = true;
            this.comboBoxTables.Location = new System.Drawing.Point(10, 4);
            this.comboBoxTables.Name = "comboBoxTables";
            this.comboBoxTables.Size = new System.Drawing.Size(281, 24);
            this.comboBoxTables.TabIndex = 0;
            this.comboBoxTables.SelectedIndexChanged += new System.EventHandler(this.comboBoxTables_SelectedIndexChanged);
            // 
            // textBoxTableTitle
            // 
            this.textBoxTableTitle.Location = new System.Drawing.Point(375, 4);
            this.textBoxTableTitle.Name = "textBoxTableTitle";
            this.textBoxTableTitle.ReadOnly = true;
            this.textBoxTableTitle.Size = new System.Drawing.Size(396, 22);
            this.textBoxTableTitle.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(335, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "Title";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(317, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "Subtitle";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 16);
            this.label9.TabIndex = 24;
            this.label9.Text = "Templates";
            // 
            // textBoxTableSubtitle
            // 
            this.textBoxTableSubtitle.Location = new System.Drawing.Point(375, 31);
            this.textBoxTableSubtitle.Name = "textBoxTableSubtitle";
            this.textBoxTableSubtitle.ReadOnly = true;
            this.textBoxTableSubtitle.Size = new System.Drawing.Size(396, 22);
            this.textBoxTableSubtitle.TabIndex = 5;
            // 
            // comboBoxNewTables
            // 
            this.comboBoxNewTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewTables.FormattingEnabled = true;
            this.comboBoxNewTables.Location = new System.Drawing.Point(10, 63);
            this.comboBoxNewTables.Name = "comboBoxNewTables";
            this.comboBoxNewTables.Size = new System.Drawing.Size(281, 24);
            this.comboBoxNewTables.TabIndex = 21;
            // 
            // splitContainerTableGrid
            // 
            this.splitContainerTableGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerTableGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerTableGrid.Location = new System.Drawing.Point(5, 97);
            this.splitContainerTableGrid.Name = "splitContainerTableGrid";
            this.splitContainerTableGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTableGrid.Panel1
            // 
            this.splitContainerTableGrid.Panel1.Controls.Add(this.splitContainerTableNotesFootnotes);
            // 
            // splitContainerTableGrid.Panel2
            // 
            this.splitContainerTableGrid.Panel2.Controls.Add(this.dataGridViewPreviewTable);
            this.splitContainerTableGrid.Size = new System.Drawing.Size(1098, 340);
            this.splitContainerTableGrid.SplitterDistance = 103;
            this.splitContainerTableGrid.TabIndex = 31;
            // 
            // splitContainerTableNotesFootnotes
            // 
            this.splitContainerTableNotesFootnotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTableNotesFootnotes.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTableNotesFootnotes.Name = "splitContainerTableNotesFootnotes";
            this.splitContainerTableNotesFootnotes.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTableNotesFootnotes.Panel1
            // 
            this.splitContainerTableNotesFootnotes.Panel1.Controls.Add(this.textBoxTableNotes);
            // 
            // splitContainerTableNotesFootnotes.Panel2
            // 
            this.splitContainerTableNotesFootnotes.Panel2.Controls.Add(this.textBoxTableFootnotes);
            this.splitContainerTableNotesFootnotes.Size = new System.Drawing.Size(1094, 99);
            this.splitContainerTableNotesFootnotes.SplitterDistance = 67;
            this.splitContainerTableNotesFootnotes.TabIndex = 9;
            // 
            // textBoxTableNotes
            // 
            this.textBoxTableNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTableNotes.Location = new System.Drawing.Point(0, 0);
            this.textBoxTableNotes.Multiline = true;
            this.textBoxTableNotes.Name = "textBoxTableNotes";
            this.textBoxTableNotes.ReadOnly = true;
            this.textBoxTableNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTableNotes.Size = new System.Drawing.Size(1094, 67);
            this.textBoxTableNotes.TabIndex = 30;
            // 
            // textBoxTableFootnotes
            // 
            this.textBoxTableFootnotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTableFootnotes.Location = new System.Drawing.Point(0, 0);
            this.textBoxTableFootnotes.Multiline = true;
            this.textBoxTableFootnotes.Name = "textBoxTableFootnotes";
            this.textBoxTableFootnotes.ReadOnly = true;
            this.textBoxTableFootnotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTableFootnotes.Size = new System.Drawing.Size(1094, 28);
            this.textBoxTableFootnotes.TabIndex = 31;
            // 
            // dataGridViewPreviewTable
            // 
            this.dataGridViewPreviewTable.AllowUserToAddRows = false;
            this.dataGridViewPreviewTable.AllowUserToDeleteRows = false;
            this.dataGridViewPreviewTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewPreviewTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPreviewTable.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPreviewTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPreviewTable.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPreviewTable.Name = "dataGridViewPreviewTable";
            this.dataGridViewPreviewTable.ReadOnly = true;
            this.dataGridViewPreviewTable.RowHeadersVisible = false;
            this.dataGridViewPreviewTable.Size = new System.Drawing.Size(1094, 229);
            this.dataGridViewPreviewTable.TabIndex = 8;
            this.dataGridViewPreviewTable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewPreviewTable_CellPainting);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.importToolStripMenuItem1,
            this.exportToolStripMenuItem,
            this.validateToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1125, 24);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.saveToolStripMenuItem.Text = "Save Data";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem1
            // 
            this.importToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aJCCWebContentToolStripMenuItem,
            this.ssdiTablesToolStripMenuItem,
            this.formatNotesToolStripMenuItem,
            this.addValidCodesToolStripMenuItem,
            this.addDescriptionsForBlankCodesToolStripMenuItem});
            this.importToolStripMenuItem1.Name = "importToolStripMenuItem1";
            this.importToolStripMenuItem1.Size = new System.Drawing.Size(55, 20);
            this.importToolStripMenuItem1.Text = "Import";
            // 
            // aJCCWebContentToolStripMenuItem
            // 
            this.aJCCWebContentToolStripMenuItem.Name = "aJCCWebContentToolStripMenuItem";
            this.aJCCWebContentToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.aJCCWebContentToolStripMenuItem.Text = "AJCC web content";
            this.aJCCWebContentToolStripMenuItem.Click += new System.EventHandler(this.aJCCWebContentToolStripMenuItem_Click);
            // 
            // ssdiTablesToolStripMenuItem
            // 
            this.ssdiTablesToolStripMenuItem.Name = "ssdiTablesToolStripMenuItem";
            this.ssdiTablesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.ssdiTablesToolStripMenuItem.Text = "SSDI tables";
            this.ssdiTablesToolStripMenuItem.Click += new System.EventHandler(this.sSDITablesToolStripMenuItem_Click);
            // 
            // formatNotesToolStripMenuItem
            // 
            this.formatNotesToolStripMenuItem.Name = "formatNotesToolStripMenuItem";
            this.formatNotesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.formatNotesToolStripMenuItem.Text = "Format Notes";
            this.formatNotesToolStripMenuItem.Click += new System.EventHandler(this.formatNotesToolStripMenuItem_Click);
            // 
            // addValidCodesToolStripMenuItem
            // 
            this.addValidCodesToolStripMenuItem.Name = "addValidCodesToolStripMenuItem";
            this.addValidCodesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.addValidCodesToolStripMenuItem.Text = "Add Valid Codes";
            this.addValidCodesToolStripMenuItem.Click += new System.EventHandler(this.addValidCodesToolStripMenuItem_Click);
            // 
            // addDescriptionsForBlankCodesToolStripMenuItem
            // 
            this.addDescriptionsForBlankCodesToolStripMenuItem.Name = "addDescriptionsForBlankCodesToolStripMenuItem";
            this.addDescriptionsForBlankCodesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.addDescriptionsForBlankCodesToolStripMenuItem.Text = "Add Descriptions for Blank Codes";
            this.addDescriptionsForBlankCodesToolStripMenuItem.Click += new System.EventHandler(this.addDescriptionsForBlankCodesToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportTablesToWordToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportStaticDataToolStripMenuItem,
            this.toolStripSeparator5,
            this.exportUnlicensedDataToolStripMenuItem,
            this.createMasterMapXMLToolStripMenuItem,
            this.exportCDataToolStripMenuItem,
            this.exportTNM8DataToolStripMenuItem,
            this.exportTNM8SchemaMapToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportTablesToWordToolStripMenuItem
            // 
            this.exportTablesToWordToolStripMenuItem.Name = "exportTablesToWordToolStripMenuItem";
            this.exportTablesToWordToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportTablesToWordToolStripMenuItem.Text = "Export Tables to Word";
            this.exportTablesToWordToolStripMenuItem.Click += new System.EventHandler(this.exportTablesToWordToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // exportStaticDataToolStripMenuItem
            // 
            this.exportStaticDataToolStripMenuItem.Name = "exportStaticDataToolStripMenuItem";
            this.exportStaticDataToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportStaticDataToolStripMenuItem.Text = "Data to Code Files";
            this.exportStaticDataToolStripMenuItem.Click += new System.EventHandler(this.exportStaticDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(211, 6);
            // 
            // exportUnlicensedDataToolStripMenuItem
            // 
            this.exportUnlicensedDataToolStripMenuItem.Name = "exportUnlicensedDataToolStripMenuItem";
            this.exportUnlicensedDataToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportUnlicensedDataToolStripMenuItem.Text = "Export Unlicensed Data";
            this.exportUnlicensedDataToolStripMenuItem.Click += new System.EventHandler(this.exportUnlicensedDataToolStripMenuItem_Click);
            // 
            // createMasterMapXMLToolStripMenuItem
            // 
            this.createMasterMapXMLToolStripMenuItem.Name = "createMasterMapXMLToolStripMenuItem";
            this.createMasterMapXMLToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.createMasterMapXMLToolStripMenuItem.Text = "Create Master Map XML";
            this.createMasterMapXMLToolStripMenuItem.Click += new System.EventHandler(this.createMasterMapXMLToolStripMenuItem_Click);
            // 
            // exportCDataToolStripMenuItem
            // 
            this.exportCDataToolStripMenuItem.Name = "exportCDataToolStripMenuItem";
            this.exportCDataToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportCDataToolStripMenuItem.Text = "Export C++ Data";
            this.exportCDataToolStripMenuItem.Click += new System.EventHandler(this.exportCDataToolStripMenuItem_Click);
            // 
            // exportTNM8DataToolStripMenuItem
            // 
            this.exportTNM8DataToolStripMenuItem.Name = "exportTNM8DataToolStripMenuItem";
            this.exportTNM8DataToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportTNM8DataToolStripMenuItem.Text = "Export TNM8 data";
            this.exportTNM8DataToolStripMenuItem.Click += new System.EventHandler(this.exportTNM8DataToolStripMenuItem_Click);
            // 
            // exportTNM8SchemaMapToolStripMenuItem
            // 
            this.exportTNM8SchemaMapToolStripMenuItem.Name = "exportTNM8SchemaMapToolStripMenuItem";
            this.exportTNM8SchemaMapToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportTNM8SchemaMapToolStripMenuItem.Text = "Export TNM8 schema map";
            this.exportTNM8SchemaMapToolStripMenuItem.Click += new System.EventHandler(this.exportTNM8SchemaMapToolStripMenuItem_Click);
            // 
            // validateToolStripMenuItem
            // 
            this.validateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TNMCodesToolStripMenuItem,
            this.checkNote1sToolStripMenuItem,
            this.trailingWhitespaceToolStripMenuItem,
            this.tableRolestoolStripMenuItem,
            this.checkForMultipleSchemasToolStripMenuItem,
            this.toolStripSeparator3,
            this.allowableCodesToolStripMenuItem,
            this.viewSchemaMapByHistMenuItem,
            this.viewSchemaMapBySiteToolStripMenuItem,
            this.viewUnmappedSitesHistologiesToolStripMenuItem,
            this.viewUnicodeTextToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripSeparator2});
            this.validateToolStripMenuItem.Name = "validateToolStripMenuItem";
            this.validateToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.validateToolStripMenuItem.Text = "Validate";
            // 
            // TNMCodesToolStripMenuItem
            // 
            this.TNMCodesToolStripMenuItem.Name = "TNMCodesToolStripMenuItem";
            this.TNMCodesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.TNMCodesToolStripMenuItem.Text = "Check TNM Codes";
            this.TNMCodesToolStripMenuItem.Click += new System.EventHandler(this.TNMCodesToolStripMenuItem_Click);
            // 
            // checkNote1sToolStripMenuItem
            // 
            this.checkNote1sToolStripMenuItem.Name = "checkNote1sToolStripMenuItem";
            this.checkNote1sToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.checkNote1sToolStripMenuItem.Text = "Check Note 1\'s";
            this.checkNote1sToolStripMenuItem.Click += new System.EventHandler(this.checkNote1sToolStripMenuItem_Click);
            // 
            // trailingWhitespaceToolStripMenuItem
            // 
            this.trailingWhitespaceToolStripMenuItem.Name = "trailingWhitespaceToolStripMenuItem";
            this.trailingWhitespaceToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.trailingWhitespaceToolStripMenuItem.Text = "Check trailing whitespace";
            this.trailingWhitespaceToolStripMenuItem.Click += new System.EventHandler(this.trailingWhitespaceToolStripMenuItem_Click);
            // 
            // tableRolestoolStripMenuItem
            // 
            this.tableRolestoolStripMenuItem.Name = "tableRolestoolStripMenuItem";
            this.tableRolestoolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.tableRolestoolStripMenuItem.Text = "Check table roles";
            this.tableRolestoolStripMenuItem.Click += new System.EventHandler(this.tableRolestoolStripMenuItem_Click);
            // 
            // checkForMultipleSchemasToolStripMenuItem
            // 
            this.checkForMultipleSchemasToolStripMenuItem.Name = "checkForMultipleSchemasToolStripMenuItem";
            this.checkForMultipleSchemasToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.checkForMultipleSchemasToolStripMenuItem.Text = "Check for unmapped schemas";
            this.checkForMultipleSchemasToolStripMenuItem.Click += new System.EventHandler(this.checkForMultipleSchemasToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // allowableCodesToolStripMenuItem
            // 
            this.allowableCodesToolStripMenuItem.Name = "allowableCodesToolStripMenuItem";
            this.allowableCodesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.allowableCodesToolStripMenuItem.Text = "View Allowable codes";
            this.allowableCodesToolStripMenuItem.Click += new System.EventHandler(this.allowableCodesToolStripMenuItem_Click);
            // 
            // viewSchemaMapByHistMenuItem
            // 
            this.viewSchemaMapByHistMenuItem.Name = "viewSchemaMapByHistMenuItem";
            this.viewSchemaMapByHistMenuItem.Size = new System.Drawing.Size(252, 22);
            this.viewSchemaMapByHistMenuItem.Text = "View Schema Map By Histology";
            this.viewSchemaMapByHistMenuItem.Click += new System.EventHandler(this.viewSchemaMapByHistToolStripMenuItem_Click);
            // 
            // viewSchemaMapBySiteToolStripMenuItem
            // 
            this.viewSchemaMapBySiteToolStripMenuItem.Name = "viewSchemaMapBySiteToolStripMenuItem";
            this.viewSchemaMapBySiteToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.viewSchemaMapBySiteToolStripMenuItem.Text = "View Schema Map By Site";
            this.viewSchemaMapBySiteToolStripMenuItem.Click += new System.EventHandler(this.viewSchemaMapBySiteToolStripMenuItem_Click);
            // 
            // viewUnmappedSitesHistologiesToolStripMenuItem
            // 
            this.viewUnmappedSitesHistologiesToolStripMenuItem.Name = "viewUnmappedSitesHistologiesToolStripMenuItem";
            this.viewUnmappedSitesHistologiesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.viewUnmappedSitesHistologiesToolStripMenuItem.Text = "View Unmapped Sites/Histologies";
            this.viewUnmappedSitesHistologiesToolStripMenuItem.Click += new System.EventHandler(this.viewUnmappedSitesHistologiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(249, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(249, 6);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eODSchemasToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // eODSchemasToolStripMenuItem
            // 
            this.eODSchemasToolStripMenuItem.Name = "eODSchemasToolStripMenuItem";
            this.eODSchemasToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.eODSchemasToolStripMenuItem.Text = "EOD schemas";
            this.eODSchemasToolStripMenuItem.Click += new System.EventHandler(this.eODSchemasToolStripMenuItem_Click);
            // 
            // viewUnicodeTextToolStripMenuItem
            // 
            this.viewUnicodeTextToolStripMenuItem.Name = "viewUnicodeTextToolStripMenuItem";
            this.viewUnicodeTextToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.viewUnicodeTextToolStripMenuItem.Text = "View Unicode Text";
            this.viewUnicodeTextToolStripMenuItem.Click += new System.EventHandler(this.viewUnicodeTextToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 661);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Form1";
            this.Text = "TNM Schema Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageSchemaDefinition.ResumeLayout(false);
            this.tabPageSchemaDefinition.PerformLayout();
            this.tabPageTables.ResumeLayout(false);
            this.tabPageTables.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.splitContainerTableGrid.Panel1.ResumeLayout(false);
            this.splitContainerTableGrid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTableGrid)).EndInit();
            this.splitContainerTableGrid.ResumeLayout(false);
            this.splitContainerTableNotesFootnotes.Panel1.ResumeLayout(false);
            this.splitContainerTableNotesFootnotes.Panel1.PerformLayout();
            this.splitContainerTableNotesFootnotes.Panel2.ResumeLayout(false);
            this.splitContainerTableNotesFootnotes.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTableNotesFootnotes)).EndInit();
            this.splitContainerTableNotesFootnotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreviewTable)).EndInit();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
