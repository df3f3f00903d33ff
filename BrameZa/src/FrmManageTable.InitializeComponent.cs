using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    // The designer part that the first commit lacks: one panel with a caption and the button that
    // brings the database's tables up to date through the AddChange steps and AccountTable.
    public partial class FrmManageTable
    {
        private void InitializeComponent()
        {
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.btnAdd = new ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.btnAdd);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Text = "مدیریت جداول";
            // 
            // labelX1
            // 
            this.labelX1.Dock = DockStyle.Top;
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(400, 40);
            this.labelX1.Text = "ایجاد و به روز رسانی جداول بانک اطلاعاتی";
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = DockStyle.Bottom;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(400, 50);
            this.btnAdd.Text = "به روز رسانی جداول";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // FrmManageTable
            // 
            this.ClientSize = new Size(420, 160);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "FrmManageTable";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت جداول";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // The steps run oldest first, as each later one alters tables that an earlier one creates;
        // every step skips what already exists.
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddChange1398();
                AddChange1399();
                AddChange1400();
                AddChange1401();
                AddChange1402();
                AddChange1403();
                AddChange1404();
                AccountTable();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            FrmPayam payam = new FrmPayam();
            payam.Show();
        }
    }
}
