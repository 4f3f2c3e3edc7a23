/*
 * Pulls schema content from the AJCC web service into the shared master schema list held by
 * SchemaMaster.instance. The constructor reads a tab-separated file into two parallel lists,
 * webIDs and propsList, whose indexes match the combo box items one to one. buttonImport_Click
 * validates the checkbox choices, copies them into an ImportOptions, and fetches each chosen
 * schema with AJCC_Webservice.GetAJCCSchema. Each fetched schema is then merged into the existing
 * schema with the same webID through SubstituteSchema and SubstituteTable, or it replaces that
 * schema, or it is appended to the list. The CheckedChanged handlers keep related checkboxes in
 * step, and wasImported reports to the caller whether an import ran.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    public partial class ImportAJCCWebserviceForm : Form
    {
        /// <summary>
        /// Index i here, in propsList and in comboBoxSchemas.Items all describe the same schema, so
        /// the three lists must be filled together and never reordered separately.
        /// </summary>
        List<string> webIDs = new List<string>();                 // list of web IDs in the same order as displayed in the user interface
        List<ajccSchemaProperties> propsList = new List<ajccSchemaProperties>();

        public ImportAJCCWebserviceForm()
        {
            InitializeComponent();

            // read table with web IDs, chapter IDs, schema titles and populate the user interface accordingly

            string docFolder = Path.GetDirectoryName(Application.ExecutablePath);
            // The data file is looked up in an "Internal Data" folder beside the executable, not
            // in the working directory.
            docFolder = Path.Combine(docFolder, "Internal Data");
            string path = Path.Combine(docFolder, "AJCC Chapter ID in Unicode.txt");

            using (StreamReader sr = new StreamReader(path))
            {
                // Each line must have at least five tab-separated fields, read in the order
                // ajccID, webID, chapterNumber, schemaID, description; a shorter line throws when
                // fields[4] is read.
                while (!sr.EndOfStream)
                {
                    String line = sr.ReadLine();
                    String[] fields = line.Split('\t');
                    String webID = fields[1];
                    String description = fields[4];

                    ajccSchemaProperties props = new ajccSchemaProperties();
                    props.ajccID = fields[0];
                    props.webID = fields[1];
                    props.chapterNumber = fields[2];
                    props.schemaID = fields[3];
                    props.description = fields[4];

                    propsList.Add(props);
                    webIDs.Add(webID);

                    // Shows the web ID followed by the description in parentheses, so both are
                    // visible in the drop-down list.
                    comboBoxSchemas.Items.Add(webID + " (" + description + ")");
                }
            }

            // Starting in Single mode means the All handler does not run on load, so every option
            // box starts unchecked.
            radioButtonSingle.Checked = true;
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Passes when All is checked, or when Single is checked and a combo item is selected.
            if ((!radioButtonAllSchemas.Checked) && (!radioButtonSingle.Checked || (comboBoxSchemas.SelectedIndex < 0)))
            {
                MessageBox.Show("Select a schema to import.");
                return;
            }

            // This check applies even when only sites or histologies are wanted.
            if ((!checkBoxClinical.Checked) && (!checkBoxPathologic.Checked))
            {
                MessageBox.Show("At least one of " + checkBoxClinical.Text + " and " + checkBoxPathologic.Text +
                                " must be selected.");
                return;
            }

            // Choosing any of T, N or M requires choosing what to copy from those tables: the
            // body, the notes or both.
            if ((checkBoxT.Checked || checkBoxN.Checked || checkBoxM.Checked)
                                && !checkBoxBody.Checked && !checkBoxTableNotes.Checked)
            {
                MessageBox.Show("At least one of " + checkBoxBody.Text + " and " + checkBoxTableNotes.Text +
                                " must be selected.");
                return;
            }

            // The master TNM tables box and Overwrite All are not copied here; the first acts only
            // through its handler, and the second is read directly in the All branch.
            ImportOptions options = new ImportOptions();

            options.getSite = checkBoxSites.Checked;
            options.getHist = checkBoxHistologies.Checked;
            options.getT = checkBoxT.Checked;
            options.getN = checkBoxN.Checked;
            options.getM = checkBoxM.Checked;
            options.getClinical = checkBoxClinical.Checked;
            options.getPathologic = checkBoxPathologic.Checked;
            options.getNeoadjuvant = checkBoxNeoadjuvant.Checked;
            options.getTableBody = checkBoxBody.Checked;
            options.getTableNotes = checkBoxTableNotes.Checked;
            options.getDirectStage = checkBoxStageTables.Checked;
            options.generateDerivedStage = checkBoxDerivedStageTables.Checked;

            if (radioButtonSingle.Checked)
            {
                // SelectedIndex works for both parallel lists because they were filled in combo
                // order.
                string webID = webIDs[comboBoxSchemas.SelectedIndex];
                DateTime timestamp = DateTime.Now;
                ajccSchemaProperties props = propsList[comboBoxSchemas.SelectedIndex];
                TNMSchema tempSchema = AJCC_Webservice.GetAJCCSchema(webID, props, timestamp, options);
                if (tempSchema == null)
                {
                    MessageBox.Show("The web service returned no schema for " + webID + ".");
                    return;
                }
                tempSchema._isModified = true;

                // Linear search by webID: only the first match is merged, and when no schema has
                // this webID nothing is added and no message appears.
                for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                {
                    TNMSchema schema = SchemaMaster.instance.masterSchemaList[i];
                    if (schema.webID == webID)
                    {
                        SubstituteSchema(ref schema, ref tempSchema, options);
                        wasImported = true;
                        MessageBox.Show("Import finished.");
                        break;
                    }
                }
            }
            else if (radioButtonAllSchemas.Checked)
            {
                // One timestamp is shared by every schema fetched in this run.
                DateTime timestamp = DateTime.Now;

                // index keeps propsList in step with the foreach over webIDs, so it must be
                // incremented on every path, including the skip below.
                int index = 0;
                foreach (string webID in webIDs)
                {
                    ajccSchemaProperties props = propsList[index];
                    TNMSchema tempSchema = AJCC_Webservice.GetAJCCSchema(webID, props, timestamp, options);
                    // A schema the service does not return is skipped without notice.
                    if (tempSchema == null)
                    {
                        ++index;
                        continue;
                    }

                    tempSchema._isModified = true;
                    bool found = false;
                    for (int i = 0; i < SchemaMaster.instance.masterSchemaList.Count; ++i)
                    {
                        TNMSchema schema = SchemaMaster.instance.masterSchemaList[i];
                        if (schema.webID == webID)
                        {
                            found = true;

                            // Overwrite All replaces the whole list entry with the fetched schema
                            // and ignores the finer options; otherwise only the parts selected in
                            // options are merged.
                            if (checkBoxOverwriteAll.Checked)
                                SchemaMaster.instance.masterSchemaList[i] = tempSchema;
                            else
                                SubstituteSchema(ref schema, ref tempSchema, options);

                            break;
                        }
                    }

                    // Schemas not yet in the master list are appended at its end.
                    if (!found)
                        SchemaMaster.instance.masterSchemaList.Add(tempSchema);

                    ++index;
                }
                // Set once the loop ends, even if every fetch returned null.
                wasImported = true;
                MessageBox.Show("Import finished.");
            }
        }

        /// <summary>
        /// Public so code outside the form can read it after the form closes.
        /// </summary>
        public bool wasImported = false;

        /// <summary>
        /// Sites and histologies both come from Definition, so checking either copies the whole
        /// Definition. For each selected category, each selected T, N or M table is merged using
        /// the notes and body flags. Example: Clinical, T and M with Table Body only replaces the
        /// bodies of CLINICAL_T and CLINICAL_M and keeps their notes.
        /// </summary>
        private void SubstituteSchema(ref TNMSchema schema, ref TNMSchema tempSchema, ImportOptions options)
        {
            if (options.getSite || options.getHist)
                schema.Definition = tempSchema.Definition;

            if (options.getClinical)
            {
                if (options.getT)
                    SubstituteTable(TNMTableRole.CLINICAL_T, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getN)
                    SubstituteTable(TNMTableRole.CLINICAL_N, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getM)
                    SubstituteTable(TNMTableRole.CLINICAL_M, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
            }
            if (options.getPathologic)
            {
                if (options.getT)
                    SubstituteTable(TNMTableRole.PATHOLOGIC_T, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getN)
                    SubstituteTable(TNMTableRole.PATHOLOGIC_N, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getM)
                    SubstituteTable(TNMTableRole.PATHOLOGIC_M, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
            }
            // The Neoadjuvant option maps to the POSTTHERAPY table roles.
            if (options.getNeoadjuvant)
            {
                if (options.getT)
                    SubstituteTable(TNMTableRole.POSTTHERAPY_T, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getN)
                    SubstituteTable(TNMTableRole.POSTTHERAPY_N, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
                if (options.getM)
                    SubstituteTable(TNMTableRole.POSTTHERAPY_M, ref schema, tempSchema,
                                    options.getTableNotes, options.getTableBody);
            }
            // Stage tables always take both notes and body; the Table Body and Table Notes boxes
            // do not apply to them.
            if (options.getDirectStage)
            {
                if (options.getClinical)
                    SubstituteTable(TNMTableRole.CLINICAL_STAGE, ref schema, tempSchema, true, true);
                if (options.getPathologic)
                    SubstituteTable(TNMTableRole.PATHOLOGIC_STAGE, ref schema, tempSchema, true, true);
                if (options.getNeoadjuvant)
                    SubstituteTable(TNMTableRole.POSTTHERAPY_STAGE, ref schema, tempSchema, true, true);
            }
            // Derived stage tables are copied from the fetched schema, not computed in this form.
            if (options.generateDerivedStage)
            {
                if (options.getClinical)
                    SubstituteTable(TNMTableRole.DERIVED_CLINICAL_STAGE, ref schema, tempSchema, true, true);
                if (options.getPathologic)
                    SubstituteTable(TNMTableRole.DERIVED_PATHOLOGIC_STAGE, ref schema, tempSchema, true, true);
                if (options.getNeoadjuvant)
                    SubstituteTable(TNMTableRole.DERIVED_POSTTHERAPY_STAGE, ref schema, tempSchema, true, true);
            }
            schema._isModified = true;
        }

        // This method replaces the information in an existing table of a given role with the information in a new table of the same role.
        // The body and/or table notes is replaced depending on the flags passed to the method.
        
        private void SubstituteTable(TNMTableRole role, ref TNMSchema schema, TNMSchema tempSchema, bool getTableNotes, bool getTableBody)
        {
            // When the fetched schema has no table for this role, the existing table is left
            // untouched.
            TNMTable tempTable = tempSchema.GetTableByRole(role);
            if (tempTable != null)
            {
                TNMTable schemaTable = schema.GetTableByRole(role);
                // A role missing from the existing schema gets the whole fetched table, whatever
                // the notes and body flags say.
                if (schemaTable == null)
                {
                    AddTableToSchema(ref schema, ref tempTable);
                }
                else
                {
                    if (getTableNotes)
                    {
                        // LastModified is taken from the fetched table under either flag.
                        schemaTable.LastModified = tempTable.LastModified;

                        // Clearing first makes sure no old notes are left mixed with the new ones.
                        schemaTable.Notes.Clear();
                        foreach (string note in tempTable.Notes)
                            schemaTable.Notes.Add(note);
                    }

                    if (getTableBody)
                    {
                        // Columns and rows are cleared together and rebuilt, so the row cells stay
                        // matched to the new column layout; each new item is constructed from the
                        // fetched one.
                        schemaTable.Columns.Clear();
                        foreach (TNMTableColumn c in tempTable.Columns)
                            schemaTable.Columns.Add(new TNMTableColumn(c));

                        schemaTable.LastModified = tempTable.LastModified;

                        schemaTable.Rows.Clear();
                        foreach (TNMTableRow r in tempTable.Rows)
                        {
                            TNMTableRow row = new TNMTableRow(r);
                            schemaTable.Rows.Add(row);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Keeps schema.Tables sorted by the numeric value of TNMTableRole and returns the index
        /// used. EXTRA tables always go at the end. Any other table goes before the first table
        /// whose role value is larger; for example, if the existing roles have values 1, 3 and 5, a
        /// role of value 4 is inserted at index 2. An empty list gives index 0.
        /// </summary>
        private int AddTableToSchema(ref TNMSchema schema, ref TNMTable table)
        {
            int loc = 0;

            if (schema.Tables.Count == 0)
            {
                schema.Tables.Add(table);
            }
            else if (table.Role == TNMTableRole.EXTRA)
            {
                schema.Tables.Add(table);
                loc = schema.Tables.Count - 1;
            }
            else
            {
                bool inserted = false;

                int role = (int)(table.Role);
                int nTables = schema.Tables.Count;
                for (int i = 0; i < nTables; ++i)
                {
                    if ((int)(schema.Tables[i].Role) > role)
                    {
                        inserted = true;
                        schema.Tables.Insert(i, table);
                        loc = i;
                        break;
                    }
                }

                // No table has a larger role, so this one goes last.
                if (!inserted)
                {
                    schema.Tables.Add(table);
                    loc = schema.Tables.Count - 1;
                }
            }
            // Marks the schema as modified so the change is not treated as unsaved-free.
            schema.IsModified = true;
            return loc;
        }


        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing always reports OK; the caller checks wasImported to learn whether anything
            // changed.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sets or clears all eight dependent boxes at once. Clearing it also clears Clinical and
        /// Pathologic, so an import is refused until one of them is checked again. Checking
        /// Neoadjuvant here also runs its handler, which checks Pathologic.
        /// </summary>
        private void checkBoxTNMTables_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTNMTables.Checked)
            {
                checkBoxT.Checked = true;
                checkBoxN.Checked = true;
                checkBoxM.Checked = true;
                checkBoxClinical.Checked = true;
                checkBoxPathologic.Checked = true;
                checkBoxNeoadjuvant.Checked = true;
                checkBoxBody.Checked = true;
                checkBoxTableNotes.Checked = true;
            }
            else
            {
                checkBoxT.Checked = false;
                checkBoxN.Checked = false;
                checkBoxM.Checked = false;
                checkBoxClinical.Checked = false;
                checkBoxPathologic.Checked = false;
                checkBoxNeoadjuvant.Checked = false;
                checkBoxBody.Checked = false;
                checkBoxTableNotes.Checked = false;
            }
        }

        /// <summary>
        /// Checking All turns on every content option. Setting checkBoxTNMTables fires its handler
        /// only if that box was unchecked, and that handler then turns on T, N, M and the rest.
        /// Switching back to Single does not clear anything.
        /// </summary>
        private void radioButtonAllSchemas_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAllSchemas.Checked)
            {
                checkBoxSites.Checked = true;
                checkBoxHistologies.Checked = true;

                checkBoxTNMTables.Checked = true;
                checkBoxStageTables.Checked = true;
                checkBoxDerivedStageTables.Checked = true;
            }
        }

        /// <summary>
        /// Neoadjuvant import depends on pathologic tables, so checking it forces Pathologic on;
        /// unchecking it leaves Pathologic as it is.
        /// </summary>
        private void checkBoxNeoadjuvant_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxNeoadjuvant.Checked)
                checkBoxPathologic.Checked = true;
        }
    }
}
