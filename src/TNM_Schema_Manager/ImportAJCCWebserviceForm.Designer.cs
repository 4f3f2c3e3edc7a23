namespace TNM_Schema_Manager
{
    partial class ImportAJCCWebserviceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBoxImport = new System.Windows.Forms.GroupBox();
            this.comboBoxSchemas = new System.Windows.Forms.ComboBox();
            this.radioButtonSingle = new System.Windows.Forms.RadioButton();
            this.radioButtonAllSchemas = new System.Windows.Forms.RadioButton();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxNeoadjuvant = new System.Windows.Forms.CheckBox();
            this.groupBoxTNMTables = new System.Windows.Forms.GroupBox();
            this.checkBoxTableNotes = new System.Windows.Forms.CheckBox();
            this.checkBoxBody = new System.Windows.Forms.CheckBox();
            this.checkBoxM = new System.Windows.Forms.CheckBox();
            this.checkBoxN = new System.Windows.Forms.CheckBox();
            this.checkBoxT = new System.Windows.Forms.CheckBox();
            this.checkBoxPathologic = new System.Windows.Forms.CheckBox();
            this.checkBoxDerivedStageTables = new System.Windows.Forms.CheckBox();
            this.checkBoxClinical = new System.Windows.Forms.CheckBox();
            this.checkBoxStageTables = new System.Windows.Forms.CheckBox();
            this.checkBoxTNMTables = new System.Windows.Forms.CheckBox();
            this.checkBoxHistologies = new System.Windows.Forms.CheckBox();
            this.checkBoxSites = new System.Windows.Forms.CheckBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkBoxOverwriteAll = new System.Windows.Forms.CheckBox();
            this.groupBoxImport.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.groupBoxTNMTables.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxImport
            // 
            this.groupBoxImport.Controls.Add(this.checkBoxOverwriteAll);
            this.groupBoxImport.Controls.Add(this.comboBoxSchemas);
            this.groupBoxImport.Controls.Add(this.radioButtonSingle);
            this.groupBoxImport.Controls.Add(this.radioButtonAllSchemas);
            this.groupBoxImport.Location = new System.Drawing.Point(14, 25);
            this.groupBoxImport.Name = "groupBoxImport";
            this.groupBoxImport.Size = new System.Drawing.Size(602, 87);
            this.groupBoxImport.TabIndex = 0;
            this.groupBoxImport.TabStop = false;
            this.groupBoxImport.Text = "Import";
            // 
            // comboBoxSchemas
            // 
            this.comboBoxSchemas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchemas.FormattingEnabled = true;
            this.comboBoxSchemas.Location = new System.Drawing.Point(77, 58);
            this.comboBoxSchemas.Name = "comboBoxSchemas";
            this.comboBoxSchemas.Size = new System.Drawing.Size(518, 23);
            this.comboBoxSchemas.TabIndex = 2;
            // 
            // radioButtonSingle
            // 
            this.radioButtonSingle.AutoSize = true;
            this.radioButtonSingle.Location = new System.Drawing.Point(7, 58);
            this.radioButtonSingle.Name = "radioButtonSingle";
            this.radioButtonSingle.Size = new System.Drawing.Size(60, 19);
            this.radioButtonSingle.TabIndex = 1;
            this.radioButtonSingle.TabStop = true;
            this.radioButtonSingle.Text = "Single";
            this.radioButtonSingle.UseVisualStyleBackColor = true;
            // 
            // radioButtonAllSchemas
            // 
            this.radioButtonAllSchemas.AutoSize = true;
            this.radioButtonAllSchemas.Location = new System.Drawing.Point(7, 22);
            this.radioButtonAllSchemas.Name = "radioButtonAllSchemas";
            this.radioButtonAllSchemas.Size = new System.Drawing.Size(38, 19);
            this.radioButtonAllSchemas.TabIndex = 0;
            this.radioButtonAllSchemas.TabStop = true;
            this.radioButtonAllSchemas.Text = "All";
            this.radioButtonAllSchemas.UseVisualStyleBackColor = true;
            this.radioButtonAllSchemas.CheckedChanged += new System.EventHandler(this.radioButtonAllSchemas_CheckedChanged);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.checkBoxNeoadjuvant);
            this.groupBoxOptions.Controls.Add(this.groupBoxTNMTables);
            this.groupBoxOptions.Controls.Add(this.checkBoxPathologic);
            this.groupBoxOptions.Controls.Add(this.checkBoxDerivedStageTables);
            this.groupBoxOptions.Controls.Add(this.checkBoxClinical);
            this.groupBoxOptions.Controls.Add(this.checkBoxStageTables);
            this.groupBoxOptions.Controls.Add(this.checkBoxTNMTables);
            this.groupBoxOptions.Controls.Add(this.checkBoxHistologies);
            this.groupBoxOptions.Controls.Add(this.checkBoxSites);
            this.groupBoxOptions.Location = new System.Drawing.Point(14, 151);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(602, 250);
            this.groupBoxOptions.TabIndex = 1;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Import options";
            // 
            // checkBoxNeoadjuvant
            // 
            this.checkBoxNeoadjuvant.AutoSize = true;
            this.checkBoxNeoadjuvant.Location = new System.Drawing.Point(444, 20);
            this.checkBoxNeoadjuvant.Name = "checkBoxNeoadjuvant";
            this.checkBoxNeoadjuvant.Size = new System.Drawing.Size(95, 19);
            this.checkBoxNeoadjuvant.TabIndex = 8;
            this.checkBoxNeoadjuvant.Text = "Neoadjuvant";
            this.checkBoxNeoadjuvant.UseVisualStyleBackColor = true;
            this.checkBoxNeoadjuvant.CheckedChanged += new System.EventHandler(this.checkBoxNeoadjuvant_CheckedChanged);
            // 
            // groupBoxTNMTables
            // 
            this.groupBoxTNMTables.Controls.Add(this.checkBoxTableNotes);
            this.groupBoxTNMTables.Controls.Add(this.checkBoxBody);
            this.groupBoxTNMTables.Controls.Add(this.checkBoxM);
            this.groupBoxTNMTables.Controls.Add(this.checkBoxN);
            this.groupBoxTNMTables.Controls.Add(this.checkBoxT);
            this.groupBoxTNMTables.Location = new System.Drawing.Point(118, 78);
            this.groupBoxTNMTables.Name = "groupBoxTNMTables";
            this.groupBoxTNMTables.Size = new System.Drawing.Size(421, 55);
            this.groupBoxTNMTables.TabIndex = 7;
            this.groupBoxTNMTables.TabStop = false;
            this.groupBoxTNMTables.Text = "TNM tables";
            // 
            // checkBoxTableNotes
            // 
            this.checkBoxTableNotes.AutoSize = true;
            this.checkBoxTableNotes.Location = new System.Drawing.Point(323, 24);
            this.checkBoxTableNotes.Name = "checkBoxTableNotes";
            this.checkBoxTableNotes.Size = new System.Drawing.Size(92, 19);
            this.checkBoxTableNotes.TabIndex = 6;
            this.checkBoxTableNotes.Text = "Table Notes";
            this.checkBoxTableNotes.UseVisualStyleBackColor = true;
            // 
            // checkBoxBody
            // 
            this.checkBoxBody.AutoSize = true;
            this.checkBoxBody.Location = new System.Drawing.Point(208, 24);
            this.checkBoxBody.Name = "checkBoxBody";
            this.checkBoxBody.Size = new System.Drawing.Size(87, 19);
            this.checkBoxBody.TabIndex = 5;
            this.checkBoxBody.Text = "Table Body";
            this.checkBoxBody.UseVisualStyleBackColor = true;
            // 
            // checkBoxM
            // 
            this.checkBoxM.AutoSize = true;
            this.checkBoxM.Location = new System.Drawing.Point(119, 23);
            this.checkBoxM.Name = "checkBoxM";
            this.checkBoxM.Size = new System.Drawing.Size(37, 19);
            this.checkBoxM.TabIndex = 2;
            this.checkBoxM.Text = "M";
            this.checkBoxM.UseVisualStyleBackColor = true;
            // 
            // checkBoxN
            // 
            this.checkBoxN.AutoSize = true;
            this.checkBoxN.Location = new System.Drawing.Point(63, 23);
            this.checkBoxN.Name = "checkBoxN";
            this.checkBoxN.Size = new System.Drawing.Size(35, 19);
            this.checkBoxN.TabIndex = 1;
            this.checkBoxN.Text = "N";
            this.checkBoxN.UseVisualStyleBackColor = true;
            // 
            // checkBoxT
            // 
            this.checkBoxT.AutoSize = true;
            this.checkBoxT.Location = new System.Drawing.Point(8, 23);
            this.checkBoxT.Name = "checkBoxT";
            this.checkBoxT.Size = new System.Drawing.Size(33, 19);
            this.checkBoxT.TabIndex = 0;
            this.checkBoxT.Text = "T";
            this.checkBoxT.UseVisualStyleBackColor = true;
            // 
            // checkBoxPathologic
            // 
            this.checkBoxPathologic.AutoSize = true;
            this.checkBoxPathologic.Location = new System.Drawing.Point(329, 20);
            this.checkBoxPathologic.Name = "checkBoxPathologic";
            this.checkBoxPathologic.Size = new System.Drawing.Size(84, 19);
            this.checkBoxPathologic.TabIndex = 4;
            this.checkBoxPathologic.Text = "Pathologic";
            this.checkBoxPathologic.UseVisualStyleBackColor = true;
            // 
            // checkBoxDerivedStageTables
            // 
            this.checkBoxDerivedStageTables.AutoSize = true;
            this.checkBoxDerivedStageTables.Location = new System.Drawing.Point(181, 159);
            this.checkBoxDerivedStageTables.Name = "checkBoxDerivedStageTables";
            this.checkBoxDerivedStageTables.Size = new System.Drawing.Size(189, 19);
            this.checkBoxDerivedStageTables.TabIndex = 6;
            this.checkBoxDerivedStageTables.Text = "Generate derived stage tables";
            this.checkBoxDerivedStageTables.UseVisualStyleBackColor = true;
            // 
            // checkBoxClinical
            // 
            this.checkBoxClinical.AutoSize = true;
            this.checkBoxClinical.Location = new System.Drawing.Point(249, 20);
            this.checkBoxClinical.Name = "checkBoxClinical";
            this.checkBoxClinical.Size = new System.Drawing.Size(66, 19);
            this.checkBoxClinical.TabIndex = 3;
            this.checkBoxClinical.Text = "Clinical";
            this.checkBoxClinical.UseVisualStyleBackColor = true;
            // 
            // checkBoxStageTables
            // 
            this.checkBoxStageTables.AutoSize = true;
            this.checkBoxStageTables.Location = new System.Drawing.Point(13, 159);
            this.checkBoxStageTables.Name = "checkBoxStageTables";
            this.checkBoxStageTables.Size = new System.Drawing.Size(135, 19);
            this.checkBoxStageTables.TabIndex = 4;
            this.checkBoxStageTables.Text = "Stage tables (direct)";
            this.checkBoxStageTables.UseVisualStyleBackColor = true;
            // 
            // checkBoxTNMTables
            // 
            this.checkBoxTNMTables.AutoSize = true;
            this.checkBoxTNMTables.Location = new System.Drawing.Point(13, 92);
            this.checkBoxTNMTables.Name = "checkBoxTNMTables";
            this.checkBoxTNMTables.Size = new System.Drawing.Size(89, 19);
            this.checkBoxTNMTables.TabIndex = 2;
            this.checkBoxTNMTables.Text = "TNM tables";
            this.checkBoxTNMTables.UseVisualStyleBackColor = true;
            this.checkBoxTNMTables.CheckedChanged += new System.EventHandler(this.checkBoxTNMTables_CheckedChanged);
            // 
            // checkBoxHistologies
            // 
            this.checkBoxHistologies.AutoSize = true;
            this.checkBoxHistologies.Location = new System.Drawing.Point(13, 50);
            this.checkBoxHistologies.Name = "checkBoxHistologies";
            this.checkBoxHistologies.Size = new System.Drawing.Size(87, 19);
            this.checkBoxHistologies.TabIndex = 1;
            this.checkBoxHistologies.Text = "Histologies";
            this.checkBoxHistologies.UseVisualStyleBackColor = true;
            // 
            // checkBoxSites
            // 
            this.checkBoxSites.AutoSize = true;
            this.checkBoxSites.Location = new System.Drawing.Point(13, 22);
            this.checkBoxSites.Name = "checkBoxSites";
            this.checkBoxSites.Size = new System.Drawing.Size(53, 19);
            this.checkBoxSites.TabIndex = 0;
            this.checkBoxSites.Text = "Sites";
            this.checkBoxSites.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(251, 407);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(87, 27);
            this.buttonImport.TabIndex = 2;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(433, 407);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(87, 27);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // checkBoxOverwriteAll
            // 
            this.checkBoxOverwriteAll.AutoSize = true;
            this.checkBoxOverwriteAll.Location = new System.Drawing.Point(77, 24);
            this.checkBoxOverwriteAll.Name = "checkBoxOverwriteAll";
            this.checkBoxOverwriteAll.Size = new System.Drawing.Size(93, 19);
            this.checkBoxOverwriteAll.TabIndex = 3;
            this.checkBoxOverwriteAll.Text = "Overwrite All";
            this.checkBoxOverwriteAll.UseVisualStyleBackColor = true;
            // 
            // ImportAJCCWebserviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 438);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.groupBoxImport);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ImportAJCCWebserviceForm";
            this.Text = "Import AJCC web content";
            this.groupBoxImport.ResumeLayout(false);
            this.groupBoxImport.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.groupBoxTNMTables.ResumeLayout(false);
            this.groupBoxTNMTables.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxImport;
        private System.Windows.Forms.RadioButton radioButtonSingle;
        private System.Windows.Forms.RadioButton radioButtonAllSchemas;
        private System.Windows.Forms.ComboBox comboBoxSchemas;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.CheckBox checkBoxSites;
        private System.Windows.Forms.CheckBox checkBoxHistologies;
        private System.Windows.Forms.CheckBox checkBoxTNMTables;
        private System.Windows.Forms.CheckBox checkBoxStageTables;
        private System.Windows.Forms.CheckBox checkBoxDerivedStageTables;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBoxTNMTables;
        private System.Windows.Forms.CheckBox checkBoxT;
        private System.Windows.Forms.CheckBox checkBoxM;
        private System.Windows.Forms.CheckBox checkBoxN;
        private System.Windows.Forms.CheckBox checkBoxClinical;
        private System.Windows.Forms.CheckBox checkBoxPathologic;
        private System.Windows.Forms.CheckBox checkBoxTableNotes;
        private System.Windows.Forms.CheckBox checkBoxBody;
        private System.Windows.Forms.CheckBox checkBoxNeoadjuvant;
        private System.Windows.Forms.CheckBox checkBoxOverwriteAll;
    }
}
