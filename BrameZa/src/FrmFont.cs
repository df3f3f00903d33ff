using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The fonts in ComTableFont (FrmSefareshTable.MenuMouse.cs:699, btnFont). FrmSefareshTable reads the row of
    /// NumberSoft = 2 for each NumberForm (1, 2) and NumberSection (1 the group grid, 2 the menu grid): NameFont,
    /// SizeFont, ColorFont and TypeFont ("Bold", "Italic", else regular).
    /// </summary>
    public partial class FrmFont : Form
    {
        private TableRowsEdit Rows;

        public FrmFont()
        {
            InitializeComponent();
            Rows.Filter["NumberSoft"] = 2;
            Rows.Column("NumberForm", "فرم (1 یا 2)");
            Rows.Column("NumberSection", "بخش (1 یا 2)");
            Rows.Column("NameFont", "فونت");
            Rows.Column("SizeFont", "اندازه");
            Rows.Column("ColorFont", "رنگ");
            Rows.Column("TypeFont", "نوع (Bold, Italic)");
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("ComTableFont", "IdFont", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmFont";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فونت";
            this.ResumeLayout(false);
        }
    }
}
