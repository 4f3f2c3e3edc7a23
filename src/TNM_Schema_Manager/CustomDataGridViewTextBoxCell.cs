using System.Windows.Forms;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// The cell template of the table dialog's content grid.
    /// </summary>
    public class CustomDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
    }
}
