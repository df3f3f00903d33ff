// Stand-in for DevExpress XtraEditors: each editor is the nearest Windows Forms control
// (Label, CheckBox, ComboBox, NumericUpDown, DateTimePicker, GroupBox, Panel, ListBox) with the
// DevExpress members the callers use; Properties holds the editor settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string ToolTip { get; set; }

        /// <summary>
        /// Horizontal and Vertical both just turn on the Label's own AutoSize, which grows in
        /// width, whereas DevExpress Vertical keeps the width and wraps the text so the label grows
        /// in height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public event HyperlinkClickEventHandler HyperlinkClick;

        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click on the label raises the event, with Link and Text both set to the whole
            // Text; DevExpress raises it only for a click on a link in HTML-formatted text, with
            // Link holding that link's target.
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text });
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { OwnerEdit = this };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get; }

        public object MenuManager { get; set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        protected ComboBoxEdit(RepositoryItemComboBox properties)
        {
            Properties = properties;
            properties.OwnerEdit = this;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties { get; }

        public object MenuManager { get; set; }

        [Browsable(false)]
        public virtual object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (Text.Length == 0 ? null : Text);
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index < 0 && value != null)
                    index = Items.IndexOf(Convert.ToString(value));
                SelectedIndex = index;
                if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value == null ? "" : Convert.ToString(value);
            }
        }

        // An index past the items selects none: the callers set the first item of a list that may be empty.
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value < Items.Count ? value : -1;
        }

        public event EventHandler EditValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    // The lookup binds its Properties.DataSource through the ComboBox's own data binding;
    // EditValue is the ValueMember of the selected row.
    public class LookUpEdit : ComboBox
    {
        private object pendingValue;

        public LookUpEdit()
        {
            Properties = new RepositoryItemLookUpEdit { OwnerEdit = this };
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties { get; }

        public object MenuManager { get; set; }

        [Browsable(false)]
        public object EditValue
        {
            // Reads null whenever no row is selected, so a value set before DataSource is
            // assigned, or one missing from the list, reads back as null; DevExpress LookUpEdit
            // returns the value it was given.
            get => SelectedIndex < 0 ? null : (string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue);
            set
            {
                pendingValue = value;
                if (value == null || value == DBNull.Value)
                {
                    SelectedIndex = -1;
                    return;
                }
                if (DataSource == null)
                    return;
                if (string.IsNullOrEmpty(ValueMember))
                    SelectedItem = value;
                else
                {
                    SelectedValue = value;
                    if (SelectedIndex < 0 || !Equals(Convert.ToString(SelectedValue), Convert.ToString(value)))
                        SelectIndexByValue(value);
                }
            }
        }

        private void SelectIndexByValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == Convert.ToString(value))
                {
                    SelectedIndex = i;
                    return;
                }
            }
            SelectedIndex = -1;
        }

        public object GetSelectedDataRow()
        {
            return SelectedIndex < 0 ? null : SelectedItem;
        }

        public event EventHandler EditValueChanged;
        // While the list is bound anew the ComboBox moves its selection; the value changes only once, after.
        private bool rebinding;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!rebinding)
                EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        // A display or value member the bound items lack is left empty (the lookup then shows
        // the items themselves) rather than refused, as the library does.
        internal void Rebind()
        {
            object before = EditValue;
            rebinding = true;
            object source = Properties.DataSource;
            DisplayMember = "";
            ValueMember = "";
            DataSource = source is IList || source is IListSource ? source : null;
            if (DataSource != null)
            {
                PropertyDescriptorCollection members = ListBindingHelper.GetListItemProperties(DataSource);
                if (!string.IsNullOrEmpty(Properties.DisplayMember) && members.Find(Properties.DisplayMember, true) != null)
                    DisplayMember = Properties.DisplayMember;
                if (!string.IsNullOrEmpty(Properties.ValueMember) && members.Find(Properties.ValueMember, true) != null)
                    ValueMember = Properties.ValueMember;
            }
            SelectedIndex = -1;
            if (pendingValue != null)
                EditValue = pendingValue;
            rebinding = false;
            if (!Equals(before, EditValue))
                EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit { OwnerEdit = this };
            Maximum = decimal.MaxValue;
            Minimum = decimal.MinValue;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSpinEdit Properties { get; }

        public object MenuManager { get; set; }

        [Browsable(false)]
        public object EditValue
        {
            get => Value;
            set => Value = value == null || value == DBNull.Value ? 0 : Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value)));
        }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Properties = new RepositoryItemTimeEdit { OwnerEdit = this };
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTimeEdit Properties { get; }

        public object MenuManager { get; set; }

        [Browsable(false)]
        public object EditValue
        {
            get => Value;
            set
            {
                // A null, or a value that is neither a time nor parsable as one, leaves the shown
                // time unchanged here, whereas the DevExpress TimeEdit takes null as an empty
                // value.
                if (value is DateTime time)
                    Value = time;
                else if (value is TimeSpan span)
                    Value = DateTime.Today + span;
                else if (value != null && DateTime.TryParse(Convert.ToString(value), out DateTime parsed))
                    Value = parsed;
            }
        }
    }

    // A panel of radio buttons, one per Properties.Items entry; EditValue is the Value of the
    // checked item.
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup { OwnerEdit = this };
            Properties.Items.Changed += (s, e) => RebuildButtons();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties { get; }

        public object MenuManager { get; set; }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        public object EditValue
        {
            get => selectedIndex < 0 ? null : Properties.Items[selectedIndex].Value;
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value))
                        index = i;
                SelectedIndex = index;
            }
        }

        public event EventHandler SelectedIndexChanged;

        private void RebuildButtons()
        {
            Controls.Clear();
            int width = Properties.Items.Count == 0 ? Width : Math.Max(1, Width / Properties.Items.Count);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton
                {
                    Text = Properties.Items[i].Description,
                    Checked = i == selectedIndex,
                    AutoSize = false,
                    Bounds = new Rectangle(RightToLeft == RightToLeft.Yes ? Width - (i + 1) * width : i * width, 0, width, Math.Max(20, Height))
                };
                button.CheckedChanged += (s, e) =>
                {
                    if (((RadioButton)s).Checked)
                        SelectedIndex = index;
                };
                Controls.Add(button);
            }
            if (selectedIndex >= Properties.Items.Count)
                selectedIndex = -1;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get => OwnerEdit?.Text ?? "";
            set
            {
                if (OwnerEdit != null)
                    OwnerEdit.Text = value;
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBox.ObjectCollection Items => ((ComboBox)OwnerEdit).Items;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (OwnerEdit as LookUpEdit)?.Rebind();
            }
        }

        public string DisplayMember
        {
            get => displayMember;
            set
            {
                displayMember = value;
                (OwnerEdit as LookUpEdit)?.Rebind();
            }
        }

        public string ValueMember
        {
            get => valueMember;
            set
            {
                valueMember = value;
                (OwnerEdit as LookUpEdit)?.Rebind();
            }
        }

        /// <summary>
        /// Columns and the Show and DropDownRows settings are only stored: the drop-down lists the
        /// DisplayMember text alone, not the multi-column grid the DevExpress lookup shows.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public string NullText { get; set; } = "";
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }

        public void PopulateColumns()
        {
            Columns.Clear();
            // Only a DataTable source yields columns here; any other list leaves Columns empty,
            // whereas DevExpress builds columns from the fields of whatever DataSource is bound.
            if (dataSource is DataTable table)
                foreach (DataColumn column in table.Columns)
                    Columns.Add(new LookUpColumnInfo(column.ColumnName, column.ColumnName));
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment
        {
            get => ((NumericUpDown)OwnerEdit).Increment;
            set => ((NumericUpDown)OwnerEdit).Increment = value;
        }

        public decimal MaxValue
        {
            get => ((NumericUpDown)OwnerEdit).Maximum;
            set => ((NumericUpDown)OwnerEdit).Maximum = value;
        }

        public decimal MinValue
        {
            get => ((NumericUpDown)OwnerEdit).Minimum;
            set => ((NumericUpDown)OwnerEdit).Minimum = value;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
        }

        public LookUpColumnInfo() { }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in this)
                    if (column.FieldName == fieldName)
                        return column;
                return null;
            }
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        /// <summary>
        /// The imageOptions argument is ignored, and Enabled is kept but never disables the
        /// matching radio button, unlike the DevExpress RadioGroup.
        /// </summary>
        public RadioGroupItem(object value, string description, bool enabled, object imageOptions, object tag) : this(value, description)
        {
            Enabled = enabled;
            Tag = tag;
        }

        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
