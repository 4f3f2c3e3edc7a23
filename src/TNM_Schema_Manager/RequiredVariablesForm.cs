/*
 * The caller sets requiredVariables before showing the form. On Load each element is added to the
 * list box, which shows the element's name. Close ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// Lists a schema's data elements required for schema selection.
    /// </summary>
    public class RequiredVariablesForm : Form
    {
        /// <summary>
        /// Must be set before the form loads; a null list makes the Load loop throw.
        /// </summary>
        public List<DataElement> requiredVariables = null;
        private ListBox listBoxRequiredVariables;

        public RequiredVariablesForm()
        {
            listBoxRequiredVariables = new ListBox();
            listBoxRequiredVariables.Dock = DockStyle.Fill;
            Button buttonClose = new Button();
            buttonClose.Text = "Close";
            buttonClose.Dock = DockStyle.Bottom;
            buttonClose.DialogResult = DialogResult.OK;
            // The Fill list is added before the Bottom button, so docking gives the button its
            // strip first.
            Controls.Add(listBoxRequiredVariables);
            Controls.Add(buttonClose);
            AcceptButton = buttonClose;
            ClientSize = new Size(400, 300);
            Load += new EventHandler(RequiredVariablesForm_Load);
        }

        private void RequiredVariablesForm_Load(object sender, EventArgs e)
        {
            foreach (DataElement element in requiredVariables)
                listBoxRequiredVariables.Items.Add(element);
        }
    }
}
