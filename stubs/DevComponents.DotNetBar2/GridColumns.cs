// Stand-in for DevComponents DotNetBar (namespace Controls): the DataGridView columns DataGridViewButtonXColumn,
// DataGridViewCheckBoxXColumn and DataGridViewComboBoxExColumn, each the matching Windows Forms column;
// DotNetBar's extra properties keep their values. Also Line, a control that draws a line in its ForeColor.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Image Image { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Size ImageFixedSize { get; set; }
        public string Tooltip { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public RoundRectangleShapeDescriptor Shape { get; set; }

        /// <summary>Raised when a button of this column is clicked (the grid's CellContentClick on this column) while Enabled.</summary>
        public event System.EventHandler Click;

        private DataGridView grid;

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (grid != null) grid.CellContentClick -= OnCellContentClick;
            grid = DataGridView;
            if (grid != null) grid.CellContentClick += OnCellContentClick;
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Index && e.RowIndex >= 0 && Enabled) Click?.Invoke(this, System.EventArgs.Empty);
        }

        public override object Clone()
        {
            var column = (DataGridViewButtonXColumn)base.Clone();
            column.ColorTable = ColorTable;
            column.Style = Style;
            column.Image = Image;
            column.ImagePosition = ImagePosition;
            column.ImageFixedSize = ImageFixedSize;
            column.Tooltip = Tooltip;
            column.Enabled = Enabled;
            column.Shape = Shape;
            return column;
        }
    }

    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public object CheckValue { get; set; }
        public CheckState CheckState { get; set; }
        /// <summary>
        /// These values are only stored and copied by Clone; the check boxes of this column take
        /// their state from the base Windows Forms column (TrueValue, FalseValue), whereas in
        /// DotNetBar a cell value equal to CheckValueChecked or CheckValueUnchecked checks or
        /// clears the box.
        /// </summary>
        public object CheckValueChecked { get; set; }
        public object CheckValueUnchecked { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public override object Clone()
        {
            var column = (DataGridViewCheckBoxXColumn)base.Clone();
            column.Checked = Checked;
            column.CheckValue = CheckValue;
            column.CheckState = CheckState;
            column.CheckValueChecked = CheckValueChecked;
            column.CheckValueUnchecked = CheckValueUnchecked;
            column.CheckBoxStyle = CheckBoxStyle;
            return column;
        }
    }

    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public int DropDownHeight { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public ImeMode ImeMode { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }

        public override object Clone()
        {
            var column = (DataGridViewComboBoxExColumn)base.Clone();
            column.DropDownHeight = DropDownHeight;
            column.IntegralHeight = IntegralHeight;
            column.ItemHeight = ItemHeight;
            column.ImeMode = ImeMode;
            column.RightToLeft = RightToLeft;
            column.Style = Style;
            column.DropDownStyle = DropDownStyle;
            return column;
        }
    }

    public class Line : Control
    {
        private int thickness = 1;
        private bool verticalLine;

        public Line()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public int Thickness { get => thickness; set { thickness = value; Invalidate(); } }
        public bool VerticalLine { get => verticalLine; set { verticalLine = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor, thickness))
            {
                if (verticalLine) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
