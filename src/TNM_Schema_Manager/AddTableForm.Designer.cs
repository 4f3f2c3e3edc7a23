namespace TNM_Schema_Manager
{
    partial class AddTableForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageTableProperties;

        private System.Windows.Forms.TextBox textBoxTableSubtitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTableTitle;
        private System.Windows.Forms.GroupBox groupBoxDiagnosisMode;
        private System.Windows.Forms.RadioButton radioButtonPathologic;
        private System.Windows.Forms.RadioButton radioButtonClinical;
        private System.Windows.Forms.RadioButton radioButtonNeither;
        private System.Windows.Forms.ComboBox comboBoxTNMTableRole;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxTableLookupType;
        private System.Windows.Forms.TabPage tabPageTableNotes;
        private System.Windows.Forms.TextBox textBoxNoteContent;
        private System.Windows.Forms.Button buttonDeleteNote;
        private System.Windows.Forms.Button buttonAddNote;

        private System.Windows.Forms.TabPage tabPageTableColumns;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridViewTableColumns;
        private System.Windows.Forms.Button buttonDeleteColumn;
        private System.Windows.Forms.Button buttonAddColumn;
        private System.Windows.Forms.GroupBox groupBoxColumnIndexing;
        private System.Windows.Forms.RadioButton radioButtonColumnIndexedYes;
        private System.Windows.Forms.RadioButton radioButtonColumnIndexedNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioButtonColumnIsRange;
        private System.Windows.Forms.Button buttonAddColumnValue;
        private System.Windows.Forms.GroupBox groupBoxCodeDescColumn;
        private System.Windows.Forms.RadioButton radioButtonDescriptionColumn;
        private System.Windows.Forms.RadioButton radioButtonCodeColumn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxIndexVariable;
        private System.Windows.Forms.GroupBox groupBoxColumnReturnValue;
        private System.Windows.Forms.RadioButton radioButtonColumnReturnNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton radioButtonColumnReturnYes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabPageTableContent;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonFinish;

        private System.Windows.Forms.DataGridView dataGridViewTableContent;
        private System.Windows.Forms.TextBox textBoxColumnName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioButtonColumnIsSingleValue;
        private System.Windows.Forms.GroupBox groupBoxAddValues;
        private System.Windows.Forms.TextBox textBoxColumnSingleValue;
        private System.Windows.Forms.TextBox textBoxColumnLowValue;
        private System.Windows.Forms.TextBox textBoxColumnHighValue;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonRemoveColumnValue;
        private System.Windows.Forms.ListBox listBoxColumnValues;
        private System.Windows.Forms.Button buttonDeleteTableRow;
        private System.Windows.Forms.Button buttonAddTableRow;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonExportTable4;
        private System.Windows.Forms.TextBox textBoxTableSubRole;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCopyTableRows;
        private System.Windows.Forms.Button buttonMoveColumnRight;
        private System.Windows.Forms.Button buttonMoveColumnLeft;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonExportWord;
        private System.Windows.Forms.TextBox textBoxReformattedNote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewTableNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageTableContent = new System.Windows.Forms.TabPage();
            this.buttonCopyTableRows = new System.Windows.Forms.Button();
            this.buttonDeleteTableRow = new System.Windows.Forms.Button();
            this.buttonAddTableRow = new System.Windows.Forms.Button();
            this.dataGridViewTableContent = new System.Windows.Forms.DataGridView();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPageTableProperties = new System.Windows.Forms.TabPage();
            this.textBoxTableSubRole = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxTableLookupType = new System.Windows.Forms.ComboBox();
            this.comboBoxTNMTableRole = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxDiagnosisMode = new System.Windows.Forms.GroupBox();
            this.radioButtonNeither = new System.Windows.Forms.RadioButton();
            this.radioButtonPathologic = new System.Windows.Forms.RadioButton();
            this.radioButtonClinical = new System.Windows.Forms.RadioButton();
            this.textBoxTableSubtitle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTableTitle = new System.Windows.Forms.TextBox();
            this.tabPageTableNotes = new System.Windows.Forms.TabPage();
            this.dataGridViewTableNotes = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxReformattedNote = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonDeleteNote = new System.Windows.Forms.Button();
            this.buttonAddNote = new System.Windows.Forms.Button();
            this.textBoxNoteContent = new System.Windows.Forms.TextBox();
            this.tabPageTableColumns = new System.Windows.Forms.TabPage();
            this.buttonMoveColumnRight = new System.Windows.Forms.Button();
            this.buttonMoveColumnLeft = new System.Windows.Forms.Button();
            this.textBoxColumnName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBoxColumnReturnValue = new System.Windows.Forms.GroupBox();
            this.radioButtonColumnReturnYes = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButtonColumnReturnNo = new System.Windows.Forms.RadioButton();
            this.comboBoxIndexVariable = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxCodeDescColumn = new System.Windows.Forms.GroupBox();
            this.radioButtonDescriptionColumn = new System.Windows.Forms.RadioButton();
            this.radioButtonCodeColumn = new System.Windows.Forms.RadioButton();
            this.groupBoxColumnIndexing = new System.Windows.Forms.GroupBox();
            this.listBoxColumnValues = new System.Windows.Forms.ListBox();
            this.buttonRemoveColumnValue = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxAddValues = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxColumnHighValue = new System.Windows.Forms.TextBox();
            this.textBoxColumnLowValue = new System.Windows.Forms.TextBox();
            this.textBoxColumnSingleValue = new System.Windows.Forms.TextBox();
            this.radioButtonColumnIsSingleValue = new System.Windows.Forms.RadioButton();
            this.radioButtonColumnIsRange = new System.Windows.Forms.RadioButton();
            this.buttonAddColumnValue = new System.Windows.Forms.Button();
            this.radioButtonColumnIndexedYes = new System.Windows.Forms.RadioButton();
            this.radioButtonColumnIndexedNo = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonDeleteColumn = new System.Windows.Forms.Button();
            this.buttonAddColumn = new System.Windows.Forms.Button();
            this.dataGridViewTableColumns = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonExportTable4 = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonExportWord = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tabPageTableContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableContent)).BeginInit();
            this.tabPageTableProperties.SuspendLayout();
            this.groupBoxDiagnosisMode.SuspendLayout();
            this.tabPageTableNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableNotes)).BeginInit();
            this.tabPageTableColumns.SuspendLayout();
            this.groupBoxColumnReturnValue.SuspendLayout();
            this.groupBoxCodeDescColumn.SuspendLayout();
            this.groupBoxColumnIndexing.SuspendLayout();
            this.groupBoxAddValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageTableContent);
            this.tabControl.Controls.Add(this.tabPageTableProperties);
            this.tabControl.Controls.Add(this.tabPageTableNotes);
            this.tabControl.Controls.Add(this.tabPageTableColumns);
            this.tabControl.Location = new System.Drawing.Point(13, 13);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1070, 590);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageTableContent
            // 
            this.tabPageTableContent.Controls.Add(this.buttonCopyTableRows);
            this.tabPageTableContent.Controls.Add(this.buttonDeleteTableRow);
            this.tabPageTableContent.Controls.Add(this.buttonAddTableRow);
            this.tabPageTableContent.Controls.Add(this.dataGridViewTableContent);
            this.tabPageTableContent.Controls.Add(this.label16);
            this.tabPageTableContent.Location = new System.Drawing.Point(4, 25);
            this.tabPageTableContent.Name = "tabPageTableContent";
            this.tabPageTableContent.Size = new System.Drawing.Size(1062, 561);
            this.tabPageTableContent.TabIndex = 4;
            this.tabPageTableContent.Text = "Content";
            this.tabPageTableContent.UseVisualStyleBackColor = true;
            // 
            // buttonCopyTableRows
            // 
            this.buttonCopyTableRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyTableRows.Location = new System.Drawing.Point(257, 522);
            this.buttonCopyTableRows.Name = "buttonCopyTableRows";
            this.buttonCopyTableRows.Size = new System.Drawing.Size(96, 29);
            this.buttonCopyTableRows.TabIndex = 8;
            this.buttonCopyTableRows.Text = "Copy Rows";
            this.buttonCopyTableRows.UseVisualStyleBackColor = true;
            this.buttonCopyTableRows.Click += new System.EventHandler(this.buttonCopyTableRows_Click);
            // 
            // buttonDeleteTableRow
            // 
            this.buttonDeleteTableRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteTableRow.Location = new System.Drawing.Point(135, 522);
            this.buttonDeleteTableRow.Name = "buttonDeleteTableRow";
            this.buttonDeleteTableRow.Size = new System.Drawing.Size(100, 28);
            this.buttonDeleteTableRow.TabIndex = 5;
            this.buttonDeleteTableRow.Text = "Delete Row";
            this.buttonDeleteTableRow.UseVisualStyleBackColor = true;
            this.buttonDeleteTableRow.Click += new System.EventHandler(this.buttonDeleteTableRow_Click);
            // 
            // buttonAddTableRow
            // 
            this.buttonAddTableRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddTableRow.Location = new System.Drawing.Point(18, 522);
            this.buttonAddTableRow.Name = "buttonAddTableRow";
            this.buttonAddTableRow.Size = new System.Drawing.Size(100, 28);
            this.buttonAddTableRow.TabIndex = 4;
            this.buttonAddTableRow.Text = "Add Row";
            this.buttonAddTableRow.UseVisualStyleBackColor = true;
            this.buttonAddTableRow.Click += new System.EventHandler(this.buttonAddTableRow_Click);
            // 
            // dataGridViewTableContent
            // 
            this.dataGridViewTableContent.AllowUserToAddRows = false;
            this.dataGridViewTableContent.AllowUserToDeleteRows = false;
            this.dataGridViewTableContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTableContent.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewTableContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTableContent.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTableContent.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTableContent.Location = new System.Drawing.Point(18, 30);
            this.dataGridViewTableContent.Name = "dataGridViewTableContent";
            this.dataGridViewTableContent.RowHeadersVisible = false;
            this.dataGridViewTableContent.Size = new System.Drawing.Size(1028, 486);
            this.dataGridViewTableContent.TabIndex = 1;
            this.dataGridViewTableContent.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewTableContent_CellPainting);
            this.dataGridViewTableContent.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTableContent_CellValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "Add/edit content";
            // 
            // tabPageTableProperties
            // 
            this.tabPageTableProperties.Controls.Add(this.textBoxTableSubRole);
            this.tabPageTableProperties.Controls.Add(this.label1);
            this.tabPageTableProperties.Controls.Add(this.label15);
            this.tabPageTableProperties.Controls.Add(this.label7);
            this.tabPageTableProperties.Controls.Add(this.comboBoxTableLookupType);
            this.tabPageTableProperties.Controls.Add(this.comboBoxTNMTableRole);
            this.tabPageTableProperties.Controls.Add(this.label6);
            this.tabPageTableProperties.Controls.Add(this.groupBoxDiagnosisMode);
            this.tabPageTableProperties.Controls.Add(this.textBoxTableSubtitle);
            this.tabPageTableProperties.Controls.Add(this.label5);
            this.tabPageTableProperties.Controls.Add(this.label4);
            this.tabPageTableProperties.Controls.Add(this.textBoxTableTitle);
            this.tabPageTableProperties.Location = new System.Drawing.Point(4, 25);
            this.tabPageTableProperties.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageTableProperties.Name = "tabPageTableProperties";
            this.tabPageTableProperties.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageTableProperties.Size = new System.Drawing.Size(1062, 561);
            this.tabPageTableProperties.TabIndex = 1;
            this.tabPageTableProperties.Text = "Properties";
            this.tabPageTableProperties.UseVisualStyleBackColor = true;
            // 
            // textBoxTableSubRole
            // 
            this.textBoxTableSubRole.Location = new System.Drawing.Point(595, 60);
            this.textBoxTableSubRole.Name = "textBoxTableSubRole";
            this.textBoxTableSubRole.Size = new System.Drawing.Size(345, 22);
            this.textBoxTableSubRole.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(591, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "SubRole";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 16);
            this.label15.TabIndex = 11;
            this.label15.Text = "Set table properties";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 381);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(232, 16);
            this.label7.TabIndex = 10;
            this.label7.Text = "How do you look up data in this table?";
            // 
            // comboBoxTableLookupType
            // 
            this.comboBoxTableLookupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTableLookupType.FormattingEnabled = true;
            this.comboBoxTableLookupType.Location = new System.Drawing.Point(25, 405);
            this.comboBoxTableLookupType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTableLookupType.Name = "comboBoxTableLookupType";
            this.comboBoxTableLookupType.Size = new System.Drawing.Size(603, 24);
            this.comboBoxTableLookupType.TabIndex = 9;
            // 
            // comboBoxTNMTableRole
            // 
            this.comboBoxTNMTableRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTNMTableRole.FormattingEnabled = true;
            this.comboBoxTNMTableRole.Location = new System.Drawing.Point(25, 317);
            this.comboBoxTNMTableRole.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTNMTableRole.Name = "comboBoxTNMTableRole";
            this.comboBoxTNMTableRole.Size = new System.Drawing.Size(287, 24);
            this.comboBoxTNMTableRole.TabIndex = 8;
            this.comboBoxTNMTableRole.SelectedIndexChanged += new System.EventHandler(this.comboBoxTNMTableRole_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 296);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "What is this table used for?";
            // 
            // groupBoxDiagnosisMode
            // 
            this.groupBoxDiagnosisMode.Controls.Add(this.radioButtonNeither);
            this.groupBoxDiagnosisMode.Controls.Add(this.radioButtonPathologic);
            this.groupBoxDiagnosisMode.Controls.Add(this.radioButtonClinical);
            this.groupBoxDiagnosisMode.Location = new System.Drawing.Point(25, 173);
            this.groupBoxDiagnosisMode.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDiagnosisMode.Name = "groupBoxDiagnosisMode";
            this.groupBoxDiagnosisMode.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDiagnosisMode.Size = new System.Drawing.Size(483, 84);
            this.groupBoxDiagnosisMode.TabIndex = 4;
            this.groupBoxDiagnosisMode.TabStop = false;
            this.groupBoxDiagnosisMode.Text = "Is table clinical or pathologic?";
            // 
            // radioButtonNeither
            // 
            this.radioButtonNeither.AutoSize = true;
            this.radioButtonNeither.Location = new System.Drawing.Point(228, 36);
            this.radioButtonNeither.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonNeither.Name = "radioButtonNeither";
            this.radioButtonNeither.Size = new System.Drawing.Size(69, 20);
            this.radioButtonNeither.TabIndex = 3;
            this.radioButtonNeither.TabStop = true;
            this.radioButtonNeither.Text = "Neither";
            this.radioButtonNeither.UseVisualStyleBackColor = true;
            // 
            // radioButtonPathologic
            // 
            this.radioButtonPathologic.AutoSize = true;
            this.radioButtonPathologic.Location = new System.Drawing.Point(108, 36);
            this.radioButtonPathologic.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPathologic.Name = "radioButtonPathologic";
            this.radioButtonPathologic.Size = new System.Drawing.Size(90, 20);
            this.radioButtonPathologic.TabIndex = 2;
            this.radioButtonPathologic.TabStop = true;
            this.radioButtonPathologic.Text = "Pathologic";
            this.radioButtonPathologic.UseVisualStyleBackColor = true;
            // 
            // radioButtonClinical
            // 
            this.radioButtonClinical.AutoSize = true;
            this.radioButtonClinical.Location = new System.Drawing.Point(8, 36);
            this.radioButtonClinical.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonClinical.Name = "radioButtonClinical";
            this.radioButtonClinical.Size = new System.Drawing.Size(69, 20);
            this.radioButtonClinical.TabIndex = 1;
            this.radioButtonClinical.TabStop = true;
            this.radioButtonClinical.Text = "Clinical";
            this.radioButtonClinical.UseVisualStyleBackColor = true;
            // 
            // textBoxTableSubtitle
            // 
            this.textBoxTableSubtitle.Location = new System.Drawing.Point(25, 120);
            this.textBoxTableSubtitle.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTableSubtitle.Name = "textBoxTableSubtitle";
            this.textBoxTableSubtitle.Size = new System.Drawing.Size(388, 22);
            this.textBoxTableSubtitle.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 100);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Subtitle";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 36);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Title";
            // 
            // textBoxTableTitle
            // 
            this.textBoxTableTitle.Location = new System.Drawing.Point(25, 61);
            this.textBoxTableTitle.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTableTitle.Name = "textBoxTableTitle";
            this.textBoxTableTitle.Size = new System.Drawing.Size(325, 22);
            this.textBoxTableTitle.TabIndex = 0;
            // 
            // tabPageTableNotes
            // 
            this.tabPageTableNotes.Controls.Add(this.dataGridViewTableNotes);
            this.tabPageTableNotes.Controls.Add(this.label2);
            this.tabPageTableNotes.Controls.Add(this.textBoxReformattedNote);
            this.tabPageTableNotes.Controls.Add(this.label18);
            this.tabPageTableNotes.Controls.Add(this.label9);
            this.tabPageTableNotes.Controls.Add(this.buttonDeleteNote);
            this.tabPageTableNotes.Controls.Add(this.buttonAddNote);
            this.tabPageTableNotes.Controls.Add(this.textBoxNoteContent);
            this.tabPageTableNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPageTableNotes.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageTableNotes.Name = "tabPageTableNotes";
            this.tabPageTableNotes.Size = new System.Drawing.Size(1062, 561);
            this.tabPageTableNotes.TabIndex = 2;
            this.tabPageTableNotes.Text = "Notes";
            this.tabPageTableNotes.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTableNotes
            // 
            this.dataGridViewTableNotes.AllowUserToAddRows = false;
            this.dataGridViewTableNotes.AllowUserToDeleteRows = false;
            this.dataGridViewTableNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTableNotes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewTableNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTableNotes.ColumnHeadersVisible = false;
            this.dataGridViewTableNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dataGridViewTableNotes.Location = new System.Drawing.Point(23, 30);
            this.dataGridViewTableNotes.Name = "dataGridViewTableNotes";
            this.dataGridViewTableNotes.ReadOnly = true;
            this.dataGridViewTableNotes.RowHeadersWidth = 20;
            this.dataGridViewTableNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTableNotes.Size = new System.Drawing.Size(1009, 123);
            this.dataGridViewTableNotes.TabIndex = 11;
            this.dataGridViewTableNotes.SelectionChanged += new System.EventHandler(this.dataGridViewTableNotes_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 387);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Text with line breaks reformatted";
            // 
            // textBoxReformattedNote
            // 
            this.textBoxReformattedNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReformattedNote.Location = new System.Drawing.Point(23, 406);
            this.textBoxReformattedNote.Multiline = true;
            this.textBoxReformattedNote.Name = "textBoxReformattedNote";
            this.textBoxReformattedNote.ReadOnly = true;
            this.textBoxReformattedNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxReformattedNote.Size = new System.Drawing.Size(1009, 143);
            this.textBoxReformattedNote.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 172);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 8;
            this.label18.Text = "View/Edit Note";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Note List";
            // 
            // buttonDeleteNote
            // 
            this.buttonDeleteNote.Location = new System.Drawing.Point(824, 160);
            this.buttonDeleteNote.Name = "buttonDeleteNote";
            this.buttonDeleteNote.Size = new System.Drawing.Size(100, 28);
            this.buttonDeleteNote.TabIndex = 5;
            this.buttonDeleteNote.Text = "Delete Note";
            this.buttonDeleteNote.UseVisualStyleBackColor = true;
            this.buttonDeleteNote.Click += new System.EventHandler(this.buttonDeleteNote_Click);
            // 
            // buttonAddNote
            // 
            this.buttonAddNote.Location = new System.Drawing.Point(693, 160);
            this.buttonAddNote.Name = "buttonAddNote";
            this.buttonAddNote.Size = new System.Drawing.Size(100, 28);
            this.buttonAddNote.TabIndex = 4;
            this.buttonAddNote.Text = "Add Note";
            this.buttonAddNote.UseVisualStyleBackColor = true;
            this.buttonAddNote.Click += new System.EventHandler(this.buttonAddNote_Click);
            // 
            // textBoxNoteContent
            // 
            this.textBoxNoteContent.AcceptsTab = true;
            this.textBoxNoteContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNoteContent.Location = new System.Drawing.Point(23, 193);
            this.textBoxNoteContent.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNoteContent.Multiline = true;
            this.textBoxNoteContent.Name = "textBoxNoteContent";
            this.textBoxNoteContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNoteContent.Size = new System.Drawing.Size(1009, 177);
            this.textBoxNoteContent.TabIndex = 3;
            this.textBoxNoteContent.TextChanged += new System.EventHandler(this.textBoxNoteContent_TextChanged);
            // 
            // tabPageTableColumns
            // 
            this.tabPageTableColumns.Controls.Add(this.buttonMoveColumnRight);
            this.tabPageTableColumns.Controls.Add(this.buttonMoveColumnLeft);
            this.tabPageTableColumns.Controls.Add(this.textBoxColumnName);
            this.tabPageTableColumns.Controls.Add(this.label17);
            this.tabPageTableColumns.Controls.Add(this.groupBoxColumnReturnValue);
            this.tabPageTableColumns.Controls.Add(this.comboBoxIndexVariable);
            this.tabPageTableColumns.Controls.Add(this.label13);
            this.tabPageTableColumns.Controls.Add(this.groupBoxCodeDescColumn);
            this.tabPageTableColumns.Controls.Add(this.groupBoxColumnIndexing);
            this.tabPageTableColumns.Controls.Add(this.buttonDeleteColumn);
            this.tabPageTableColumns.Controls.Add(this.buttonAddColumn);
            this.tabPageTableColumns.Controls.Add(this.dataGridViewTableColumns);
            this.tabPageTableColumns.Controls.Add(this.label8);
            this.tabPageTableColumns.Location = new System.Drawing.Point(4, 25);
            this.tabPageTableColumns.Name = "tabPageTableColumns";
            this.tabPageTableColumns.Size = new System.Drawing.Size(1062, 561);
            this.tabPageTableColumns.TabIndex = 3;
            this.tabPageTableColumns.Text = "Columns";
            this.tabPageTableColumns.UseVisualStyleBackColor = true;
            // 
            // buttonMoveColumnRight
            // 
            this.buttonMoveColumnRight.Location = new System.Drawing.Point(810, 118);
            this.buttonMoveColumnRight.Name = "buttonMoveColumnRight";
            this.buttonMoveColumnRight.Size = new System.Drawing.Size(106, 23);
            this.buttonMoveColumnRight.TabIndex = 16;
            this.buttonMoveColumnRight.Text = "Move Right";
            this.buttonMoveColumnRight.UseVisualStyleBackColor = true;
            this.buttonMoveColumnRight.Click += new System.EventHandler(this.buttonMoveColumnRight_Click);
            // 
            // buttonMoveColumnLeft
            // 
            this.buttonMoveColumnLeft.Location = new System.Drawing.Point(697, 118);
            this.buttonMoveColumnLeft.Name = "buttonMoveColumnLeft";
            this.buttonMoveColumnLeft.Size = new System.Drawing.Size(94, 23);
            this.buttonMoveColumnLeft.TabIndex = 15;
            this.buttonMoveColumnLeft.Text = "Move Left";
            this.buttonMoveColumnLeft.UseVisualStyleBackColor = true;
            this.buttonMoveColumnLeft.Click += new System.EventHandler(this.buttonMoveColumnLeft_Click);
            // 
            // textBoxColumnName
            // 
            this.textBoxColumnName.Location = new System.Drawing.Point(16, 144);
            this.textBoxColumnName.Name = "textBoxColumnName";
            this.textBoxColumnName.Size = new System.Drawing.Size(214, 22);
            this.textBoxColumnName.TabIndex = 12;
            this.textBoxColumnName.TextChanged += new System.EventHandler(this.textBoxColumnName_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 16);
            this.label17.TabIndex = 11;
            this.label17.Text = "Name";
            // 
            // groupBoxColumnReturnValue
            // 
            this.groupBoxColumnReturnValue.Controls.Add(this.radioButtonColumnReturnYes);
            this.groupBoxColumnReturnValue.Controls.Add(this.label14);
            this.groupBoxColumnReturnValue.Controls.Add(this.radioButtonColumnReturnNo);
            this.groupBoxColumnReturnValue.Location = new System.Drawing.Point(551, 274);
            this.groupBoxColumnReturnValue.Name = "groupBoxColumnReturnValue";
            this.groupBoxColumnReturnValue.Size = new System.Drawing.Size(200, 143);
            this.groupBoxColumnReturnValue.TabIndex = 10;
            this.groupBoxColumnReturnValue.TabStop = false;
            this.groupBoxColumnReturnValue.Text = "Column Return Value";
            // 
            // radioButtonColumnReturnYes
            // 
            this.radioButtonColumnReturnYes.AutoSize = true;
            this.radioButtonColumnReturnYes.Location = new System.Drawing.Point(10, 97);
            this.radioButtonColumnReturnYes.Name = "radioButtonColumnReturnYes";
            this.radioButtonColumnReturnYes.Size = new System.Drawing.Size(50, 20);
            this.radioButtonColumnReturnYes.TabIndex = 2;
            this.radioButtonColumnReturnYes.TabStop = true;
            this.radioButtonColumnReturnYes.Text = "Yes";
            this.radioButtonColumnReturnYes.UseVisualStyleBackColor = true;
            this.radioButtonColumnReturnYes.CheckedChanged += new System.EventHandler(this.radioButtonColumnReturnYes_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(177, 35);
            this.label14.TabIndex = 1;
            this.label14.Text = "Does column return the value of its data element?";
            // 
            // radioButtonColumnReturnNo
            // 
            this.radioButtonColumnReturnNo.AutoSize = true;
            this.radioButtonColumnReturnNo.Location = new System.Drawing.Point(10, 70);
            this.radioButtonColumnReturnNo.Name = "radioButtonColumnReturnNo";
            this.radioButtonColumnReturnNo.Size = new System.Drawing.Size(44, 20);
            this.radioButtonColumnReturnNo.TabIndex = 0;
            this.radioButtonColumnReturnNo.TabStop = true;
            this.radioButtonColumnReturnNo.Text = "No";
            this.radioButtonColumnReturnNo.UseVisualStyleBackColor = true;
            this.radioButtonColumnReturnNo.CheckedChanged += new System.EventHandler(this.radioButtonColumnReturnNo_CheckedChanged);
            // 
            // comboBoxIndexVariable
            // 
            this.comboBoxIndexVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndexVariable.FormattingEnabled = true;
            this.comboBoxIndexVariable.Location = new System.Drawing.Point(16, 232);
            this.comboBoxIndexVariable.Name = "comboBoxIndexVariable";
            this.comboBoxIndexVariable.Size = new System.Drawing.Size(468, 24);
            this.comboBoxIndexVariable.TabIndex = 9;
            this.comboBoxIndexVariable.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndexVariable_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(14, 193);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(227, 35);
            this.label13.TabIndex = 8;
            this.label13.Text = "Select a data item for the column, if applicable";
            // 
            // groupBoxCodeDescColumn
            // 
            this.groupBoxCodeDescColumn.Controls.Add(this.radioButtonDescriptionColumn);
            this.groupBoxCodeDescColumn.Controls.Add(this.radioButtonCodeColumn);
            this.groupBoxCodeDescColumn.Location = new System.Drawing.Point(551, 209);
            this.groupBoxCodeDescColumn.Name = "groupBoxCodeDescColumn";
            this.groupBoxCodeDescColumn.Size = new System.Drawing.Size(255, 47);
            this.groupBoxCodeDescColumn.TabIndex = 7;
            this.groupBoxCodeDescColumn.TabStop = false;
            this.groupBoxCodeDescColumn.Text = "Is column for codes or descriptions?";
            // 
            // radioButtonDescriptionColumn
            // 
            this.radioButtonDescriptionColumn.AutoSize = true;
            this.radioButtonDescriptionColumn.Location = new System.Drawing.Point(100, 22);
            this.radioButtonDescriptionColumn.Name = "radioButtonDescriptionColumn";
            this.radioButtonDescriptionColumn.Size = new System.Drawing.Size(94, 20);
            this.radioButtonDescriptionColumn.TabIndex = 1;
            this.radioButtonDescriptionColumn.TabStop = true;
            this.radioButtonDescriptionColumn.Text = "Description";
            this.radioButtonDescriptionColumn.UseVisualStyleBackColor = true;
            this.radioButtonDescriptionColumn.CheckedChanged += new System.EventHandler(this.radioButtonDescriptionColumn_CheckedChanged);
            // 
            // radioButtonCodeColumn
            // 
            this.radioButtonCodeColumn.AutoSize = true;
            this.radioButtonCodeColumn.Location = new System.Drawing.Point(9, 22);
            this.radioButtonCodeColumn.Name = "radioButtonCodeColumn";
            this.radioButtonCodeColumn.Size = new System.Drawing.Size(59, 20);
            this.radioButtonCodeColumn.TabIndex = 0;
            this.radioButtonCodeColumn.TabStop = true;
            this.radioButtonCodeColumn.Text = "Code";
            this.radioButtonCodeColumn.UseVisualStyleBackColor = true;
            this.radioButtonCodeColumn.CheckedChanged += new System.EventHandler(this.radioButtonCodeColumn_CheckedChanged);
            // 
            // groupBoxColumnIndexing
            // 
            this.groupBoxColumnIndexing.Controls.Add(this.listBoxColumnValues);
            this.groupBoxColumnIndexing.Controls.Add(this.buttonRemoveColumnValue);
            this.groupBoxColumnIndexing.Controls.Add(this.label12);
            this.groupBoxColumnIndexing.Controls.Add(this.groupBoxAddValues);
            this.groupBoxColumnIndexing.Controls.Add(this.buttonAddColumnValue);
            this.groupBoxColumnIndexing.Controls.Add(this.radioButtonColumnIndexedYes);
            this.groupBoxColumnIndexing.Controls.Add(this.radioButtonColumnIndexedNo);
            this.groupBoxColumnIndexing.Controls.Add(this.label10);
            this.groupBoxColumnIndexing.Location = new System.Drawing.Point(16, 274);
            this.groupBoxColumnIndexing.Name = "groupBoxColumnIndexing";
            this.groupBoxColumnIndexing.Size = new System.Drawing.Size(468, 204);
            this.groupBoxColumnIndexing.TabIndex = 6;
            this.groupBoxColumnIndexing.TabStop = false;
            this.groupBoxColumnIndexing.Text = "Column Lookup";
            // 
            // listBoxColumnValues
            // 
            this.listBoxColumnValues.FormattingEnabled = true;
            this.listBoxColumnValues.ItemHeight = 16;
            this.listBoxColumnValues.Location = new System.Drawing.Point(342, 93);
            this.listBoxColumnValues.Name = "listBoxColumnValues";
            this.listBoxColumnValues.Size = new System.Drawing.Size(120, 84);
            this.listBoxColumnValues.TabIndex = 14;
            // 
            // buttonRemoveColumnValue
            // 
            this.buttonRemoveColumnValue.Location = new System.Drawing.Point(244, 170);
            this.buttonRemoveColumnValue.Name = "buttonRemoveColumnValue";
            this.buttonRemoveColumnValue.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveColumnValue.TabIndex = 13;
            this.buttonRemoveColumnValue.Text = "Remove";
            this.buttonRemoveColumnValue.UseVisualStyleBackColor = true;
            this.buttonRemoveColumnValue.Click += new System.EventHandler(this.buttonRemoveColumnValue_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(339, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 16);
            this.label12.TabIndex = 12;
            this.label12.Text = "Values";
            // 
            // groupBoxAddValues
            // 
            this.groupBoxAddValues.Controls.Add(this.label11);
            this.groupBoxAddValues.Controls.Add(this.textBoxColumnHighValue);
            this.groupBoxAddValues.Controls.Add(this.textBoxColumnLowValue);
            this.groupBoxAddValues.Controls.Add(this.textBoxColumnSingleValue);
            this.groupBoxAddValues.Controls.Add(this.radioButtonColumnIsSingleValue);
            this.groupBoxAddValues.Controls.Add(this.radioButtonColumnIsRange);
            this.groupBoxAddValues.Location = new System.Drawing.Point(6, 97);
            this.groupBoxAddValues.Name = "groupBoxAddValues";
            this.groupBoxAddValues.Size = new System.Drawing.Size(225, 101);
            this.groupBoxAddValues.TabIndex = 11;
            this.groupBoxAddValues.TabStop = false;
            this.groupBoxAddValues.Text = "Add values";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(150, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 16);
            this.label11.TabIndex = 14;
            this.label11.Text = "to";
            // 
            // textBoxColumnHighValue
            // 
            this.textBoxColumnHighValue.Location = new System.Drawing.Point(176, 57);
            this.textBoxColumnHighValue.Name = "textBoxColumnHighValue";
            this.textBoxColumnHighValue.Size = new System.Drawing.Size(43, 22);
            this.textBoxColumnHighValue.TabIndex = 13;
            // 
            // textBoxColumnLowValue
            // 
            this.textBoxColumnLowValue.Location = new System.Drawing.Point(96, 57);
            this.textBoxColumnLowValue.Name = "textBoxColumnLowValue";
            this.textBoxColumnLowValue.Size = new System.Drawing.Size(43, 22);
            this.textBoxColumnLowValue.TabIndex = 12;
            // 
            // textBoxColumnSingleValue
            // 
            this.textBoxColumnSingleValue.Location = new System.Drawing.Point(112, 24);
            this.textBoxColumnSingleValue.Name = "textBoxColumnSingleValue";
            this.textBoxColumnSingleValue.Size = new System.Drawing.Size(43, 22);
            this.textBoxColumnSingleValue.TabIndex = 11;
            // 
            // radioButtonColumnIsSingleValue
            // 
            this.radioButtonColumnIsSingleValue.AutoSize = true;
            this.radioButtonColumnIsSingleValue.Location = new System.Drawing.Point(6, 26);
            this.radioButtonColumnIsSingleValue.Name = "radioButtonColumnIsSingleValue";
            this.radioButtonColumnIsSingleValue.Size = new System.Drawing.Size(100, 20);
            this.radioButtonColumnIsSingleValue.TabIndex = 10;
            this.radioButtonColumnIsSingleValue.TabStop = true;
            this.radioButtonColumnIsSingleValue.Text = "Single value";
            this.radioButtonColumnIsSingleValue.UseVisualStyleBackColor = true;
            this.radioButtonColumnIsSingleValue.CheckedChanged += new System.EventHandler(this.radioButtonColumnIsSingleValue_CheckedChanged);
            // 
            // radioButtonColumnIsRange
            // 
            this.radioButtonColumnIsRange.AutoSize = true;
            this.radioButtonColumnIsRange.Location = new System.Drawing.Point(6, 58);
            this.radioButtonColumnIsRange.Name = "radioButtonColumnIsRange";
            this.radioButtonColumnIsRange.Size = new System.Drawing.Size(67, 20);
            this.radioButtonColumnIsRange.TabIndex = 3;
            this.radioButtonColumnIsRange.TabStop = true;
            this.radioButtonColumnIsRange.Text = "Range";
            this.radioButtonColumnIsRange.UseVisualStyleBackColor = true;
            this.radioButtonColumnIsRange.CheckedChanged += new System.EventHandler(this.radioButtonColumnIsRange_CheckedChanged);
            // 
            // buttonAddColumnValue
            // 
            this.buttonAddColumnValue.Location = new System.Drawing.Point(244, 141);
            this.buttonAddColumnValue.Name = "buttonAddColumnValue";
            this.buttonAddColumnValue.Size = new System.Drawing.Size(75, 23);
            this.buttonAddColumnValue.TabIndex = 8;
            this.buttonAddColumnValue.Text = "Add";
            this.buttonAddColumnValue.UseVisualStyleBackColor = true;
            this.buttonAddColumnValue.Click += new System.EventHandler(this.buttonAddColumnValue_Click);
            // 
            // radioButtonColumnIndexedYes
            // 
            this.radioButtonColumnIndexedYes.AutoSize = true;
            this.radioButtonColumnIndexedYes.Location = new System.Drawing.Point(9, 70);
            this.radioButtonColumnIndexedYes.Name = "radioButtonColumnIndexedYes";
            this.radioButtonColumnIndexedYes.Size = new System.Drawing.Size(50, 20);
            this.radioButtonColumnIndexedYes.TabIndex = 2;
            this.radioButtonColumnIndexedYes.TabStop = true;
            this.radioButtonColumnIndexedYes.Text = "Yes";
            this.radioButtonColumnIndexedYes.UseVisualStyleBackColor = true;
            this.radioButtonColumnIndexedYes.CheckedChanged += new System.EventHandler(this.radioButtonColumnIndexedYes_CheckedChanged);
            // 
            // radioButtonColumnIndexedNo
            // 
            this.radioButtonColumnIndexedNo.AutoSize = true;
            this.radioButtonColumnIndexedNo.Location = new System.Drawing.Point(9, 44);
            this.radioButtonColumnIndexedNo.Name = "radioButtonColumnIndexedNo";
            this.radioButtonColumnIndexedNo.Size = new System.Drawing.Size(44, 20);
            this.radioButtonColumnIndexedNo.TabIndex = 1;
            this.radioButtonColumnIndexedNo.TabStop = true;
            this.radioButtonColumnIndexedNo.Text = "No";
            this.radioButtonColumnIndexedNo.UseVisualStyleBackColor = true;
            this.radioButtonColumnIndexedNo.CheckedChanged += new System.EventHandler(this.radioButtonColumnIndexedNo_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(225, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Does column look up data by value?";
            // 
            // buttonDeleteColumn
            // 
            this.buttonDeleteColumn.Location = new System.Drawing.Point(575, 118);
            this.buttonDeleteColumn.Name = "buttonDeleteColumn";
            this.buttonDeleteColumn.Size = new System.Drawing.Size(105, 23);
            this.buttonDeleteColumn.TabIndex = 3;
            this.buttonDeleteColumn.Text = "Delete Column";
            this.buttonDeleteColumn.UseVisualStyleBackColor = true;
            this.buttonDeleteColumn.Click += new System.EventHandler(this.buttonDeleteColumn_Click);
            // 
            // buttonAddColumn
            // 
            this.buttonAddColumn.Location = new System.Drawing.Point(454, 118);
            this.buttonAddColumn.Name = "buttonAddColumn";
            this.buttonAddColumn.Size = new System.Drawing.Size(105, 23);
            this.buttonAddColumn.TabIndex = 2;
            this.buttonAddColumn.Text = "Add Column";
            this.buttonAddColumn.UseVisualStyleBackColor = true;
            this.buttonAddColumn.Click += new System.EventHandler(this.buttonAddColumn_Click);
            // 
            // dataGridViewTableColumns
            // 
            this.dataGridViewTableColumns.AllowUserToAddRows = false;
            this.dataGridViewTableColumns.AllowUserToDeleteRows = false;
            this.dataGridViewTableColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTableColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTableColumns.Location = new System.Drawing.Point(16, 33);
            this.dataGridViewTableColumns.MultiSelect = false;
            this.dataGridViewTableColumns.Name = "dataGridViewTableColumns";
            this.dataGridViewTableColumns.ReadOnly = true;
            this.dataGridViewTableColumns.RowHeadersVisible = false;
            this.dataGridViewTableColumns.Size = new System.Drawing.Size(1015, 79);
            this.dataGridViewTableColumns.TabIndex = 1;
            this.dataGridViewTableColumns.SelectionChanged += new System.EventHandler(this.dataGridViewTableColumns_SelectionChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Add Columns";
            // 
            // buttonExportTable4
            // 
            this.buttonExportTable4.Location = new System.Drawing.Point(0, 0);
            this.buttonExportTable4.Name = "buttonExportTable4";
            this.buttonExportTable4.Size = new System.Drawing.Size(75, 23);
            this.buttonExportTable4.TabIndex = 10;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(628, 606);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(91, 29);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save All";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSaveContent_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonFinish.Location = new System.Drawing.Point(881, 606);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(100, 28);
            this.buttonFinish.TabIndex = 2;
            this.buttonFinish.Text = "Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(1003, 606);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(76, 28);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonExportWord
            // 
            this.buttonExportWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExportWord.Location = new System.Drawing.Point(502, 606);
            this.buttonExportWord.Name = "buttonExportWord";
            this.buttonExportWord.Size = new System.Drawing.Size(110, 28);
            this.buttonExportWord.TabIndex = 11;
            this.buttonExportWord.Text = "Export to Word";
            this.buttonExportWord.UseVisualStyleBackColor = true;
            this.buttonExportWord.Click += new System.EventHandler(this.buttonExportWord_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // AddTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(1092, 641);
            this.Controls.Add(this.buttonExportWord);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonExportTable4);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonFinish);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddTableForm";
            this.Text = "Add/Edit table";
            this.Shown += new System.EventHandler(this.AddTableForm_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageTableContent.ResumeLayout(false);
            this.tabPageTableContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableContent)).EndInit();
            this.tabPageTableProperties.ResumeLayout(false);
            this.tabPageTableProperties.PerformLayout();
            this.groupBoxDiagnosisMode.ResumeLayout(false);
            this.groupBoxDiagnosisMode.PerformLayout();
            this.tabPageTableNotes.ResumeLayout(false);
            this.tabPageTableNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableNotes)).EndInit();
            this.tabPageTableColumns.ResumeLayout(false);
            this.tabPageTableColumns.PerformLayout();
            this.groupBoxColumnReturnValue.ResumeLayout(false);
            this.groupBoxColumnReturnValue.PerformLayout();
            this.groupBoxCodeDescColumn.ResumeLayout(false);
            this.groupBoxCodeDescColumn.PerformLayout();
            this.groupBoxColumnIndexing.ResumeLayout(false);
            this.groupBoxColumnIndexing.PerformLayout();
            this.groupBoxAddValues.ResumeLayout(false);
            this.groupBoxAddValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableColumns)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
