// Stand-in for DevExpress XtraEditors: TextEdit and ButtonEdit are Windows Forms TextBoxes;
// Properties holds the editor settings the callers use, EditValue is the text (null for an empty numeric box).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties => properties;

        [DefaultValue(false)]
        public bool EnterMoveNextControl { get; set; }

        public object MenuManager { get; set; }

        [Browsable(false)]
        public virtual object EditValue
        {
            // An empty numeric box holds no value (null), as the library's numeric mask gives it.
            get => Text.Length == 0 && properties.Mask.MaskType == MaskType.Numeric ? null : Text;
            set => Text = value == null ? "" : Convert.ToString(value);
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                e.Handled = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        [Browsable(false)]
        public Control OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get => OwnerEdit is TextBoxBase box ? box.ReadOnly : !(OwnerEdit?.Enabled ?? true);
            set
            {
                if (OwnerEdit is TextBoxBase box)
                    box.ReadOnly = value;
                else if (OwnerEdit != null)
                    OwnerEdit.Enabled = !value;
            }
        }

        /// <summary>
        /// Appearance settings are only held here and never reach the control, whereas DevExpress
        /// paints the editor with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();

        public bool UseSystemPasswordChar
        {
            get => OwnerEdit is TextBox box && box.UseSystemPasswordChar;
            set
            {
                if (OwnerEdit is TextBox box)
                    box.UseSystemPasswordChar = value;
            }
        }

        public int MaxLength
        {
            get => maxLength;
            set
            {
                maxLength = value;
                if (OwnerEdit is TextBox box)
                    box.MaxLength = value == 0 ? 32767 : value;
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        /// <summary>
        /// Buttons are only stored: nothing draws them or raises a click, unlike DevExpress, which
        /// shows them inside the editor.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        // HideTextEditor keeps the text from being typed over: only the listed values or buttons set it.
        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set
            {
                textEditStyle = value;
                if (OwnerEdit is TextBoxBase box)
                    box.ReadOnly = value != TextEditStyles.Standard;
                else if (OwnerEdit is ComboBox combo)
                    combo.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        HideTextEditor
    }

    public enum ButtonPredefines
    {
        Glyph,
        Ellipsis,
        Combo
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = "";

        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }
}
