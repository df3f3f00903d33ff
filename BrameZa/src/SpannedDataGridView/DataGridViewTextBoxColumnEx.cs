/*
 * Defines a grid column that uses DataGridViewTextBoxCellEx as its cell template.
 */
using System.Windows.Forms;


namespace SpannedDataGridView
{
    public class DataGridViewTextBoxColumnEx :DataGridViewColumn
    {
        public DataGridViewTextBoxColumnEx() : base(new DataGridViewTextBoxCellEx()) { }
    }
}
