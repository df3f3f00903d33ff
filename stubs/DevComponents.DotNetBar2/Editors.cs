// Stand-in for DevComponents DotNetBar (namespace Controls): TextBoxX, CheckBoxX, ComboBoxEx and DataGridViewX,
// each the matching System.Windows.Forms control with DotNetBar's look properties, which keep their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public string WatermarkText { get; set; } = "";
        public Color WatermarkColor { get; set; }
        public Font WatermarkFont { get; set; }
        public bool WatermarkEnabled { get; set; } = true;
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public ContentAlignment WatermarkImageAlignment { get; set; }
        public Image WatermarkImage { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>When set, the whole text is selected when the box gets the focus.</summary>
        public bool AutoSelectAll { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll && IsHandleCreated) BeginInvoke((Action)SelectAll);
        }

        /// <summary>When set, Enter does not beep in a single-line box.</summary>
        public bool PreventEnterBeep { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (PreventEnterBeep && !Multiline && e.KeyChar == (char)Keys.Return) e.Handled = true;
        }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public bool EnableMarkup { get; set; }
        public object CheckValue { get => Checked ? CheckValueChecked : CheckValueUnchecked; set => Checked = Equals(value, CheckValueChecked); }
        public object CheckValueChecked { get; set; } = "Y";
        public object CheckValueUnchecked { get; set; } = "N";
        public Color TextColor { get => ForeColor; set => ForeColor = value; }

        /// <summary>As RadioButton the box unchecks the other radio-style boxes of the same parent when checked, and a click
        /// leaves it checked (CheckBox.OnClick toggles it when AutoCheck is on).</summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            bool autoCheck = AutoCheck;
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton) AutoCheck = false;
            try { base.OnClick(e); }
            finally { AutoCheck = autoCheck; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX other && other.CheckBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
            }
            base.OnCheckedChanged(e);
            CheckedChangedEx?.Invoke(this, new CheckBoxXChangeEventArgs());
        }

        public event CheckBoxXChangeEventHandler CheckedChangedEx;
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; } = "";
        public Font WatermarkFont { get; set; }
        public Color WatermarkColor { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public bool RenderBorder { get; set; }

        /// <summary>As the .NET ComboBox, text that matches no item leaves no item selected (Mono keeps the index, and then ignores setting it again).</summary>
        public override string Text { get => base.Text; set { if (FindStringExact(value) < 0) SelectedIndex = -1; base.Text = value; } }
    }

    /// <summary>
    /// A DataGridView. As the .NET grid it stands for, it raises CellValueChanged only when a cell's value really changes:
    /// Mono's grid raises it on every set, so a handler that writes the same value again would run without end.
    /// The last value each cell raised the event with is kept to tell (forgotten when rows or the data source change).
    /// A grid whose columns are cleared paints from its first column again, as the .NET grid: Mono's keeps the column a
    /// row change scrolled it sideways to (past hidden leading columns) and its paint then reads removed columns.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        private readonly System.Collections.Generic.Dictionary<DataGridViewCell, object> raisedValues = new System.Collections.Generic.Dictionary<DataGridViewCell, object>();

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.RowIndex < Rows.Count && e.ColumnIndex < Columns.Count)
            {
                DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                object value = cell.Value;
                if (raisedValues.TryGetValue(cell, out object last) && Equals(last, value)) return;
                raisedValues[cell] = value;
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            raisedValues.Clear();
            base.OnRowsRemoved(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            raisedValues.Clear();
            base.OnDataSourceChanged(e);
        }

        protected override void OnSorted(EventArgs e)
        {
            raisedValues.Clear();
            base.OnSorted(e);
        }

        private static readonly System.Reflection.FieldInfo firstColumn = typeof(DataGridView).GetField("first_col_index",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ColumnCount == 0) firstColumn?.SetValue(this, 0);
            base.OnPaint(e);
        }

        public bool PaintEnhancedSelection { get; set; } = true;
        public bool SelectAllSignVisible { get; set; } = true;
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
        public bool UseCustomBackgroundColor { get; set; }
        public bool EnableHeadersVisualStyles { get => base.EnableHeadersVisualStyles; set => base.EnableHeadersVisualStyles = value; }
    }
}
