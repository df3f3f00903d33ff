using System.Windows.Forms;


namespace SpannedDataGridView
{
    // The cell template of DataGridViewTextBoxColumnEx; nothing in the files uses more of it.
    public class DataGridViewTextBoxCellEx : DataGridViewTextBoxCell
    {
    }
}
