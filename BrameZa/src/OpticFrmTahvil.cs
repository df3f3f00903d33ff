using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: OpticFrmMaster.cs:265.
    /// It lists the optics orders not yet delivered (Opt_tbl_Fish rows with FlagTahvil = 0) and marks the chosen
    /// one delivered (FlagTahvil = 1); OpticFrmAmadeh lists only orders with FlagTahvil = 0. The orders
    /// themselves are entered and deleted in OpticFrmFish, so this list neither adds, saves nor deletes.
    /// </summary>
    public partial class OpticFrmTahvil : Form
    {
        private TableRowsEdit Rows;
        private Button btnTahvil;

        public OpticFrmTahvil()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("Opt_tbl_Fish", "txtIdS", false);
            this.Rows.Column("txtNumberS", "شماره قبض").ReadOnly = true;
            this.Rows.Column("txtNameM", "نام").ReadOnly = true;
            this.Rows.Column("txtMobile", "موبایل").ReadOnly = true;
            this.Rows.Filter["FlagTahvil"] = false;
            this.Rows.btnNew.Visible = false;
            this.Rows.btnSave.Visible = false;
            this.Rows.btnDel.Visible = false;
            this.btnTahvil = new Button();
            this.btnTahvil.Text = "تحویل";
            this.btnTahvil.Click += new System.EventHandler(this.btnTahvil_Click);
            this.Rows.pnlButtons.Controls.Add(this.btnTahvil);
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "OpticFrmTahvil";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تحویل سفارش";
            this.ResumeLayout(false);
        }

        // The order chosen in the list is marked delivered; without a chosen order nothing is written.
        private void btnTahvil_Click(object sender, EventArgs e)
        {
            if (Rows.IdRow == null)
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "هیچ سفارشی انتخاب نشده است";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }
            using (SqlCommand cmd = CmdTahvil(Rows.IdRow))
            {
                if (Rows.Run(cmd, "اشکالی در ثبت اطلاعات به وجود آمد"))
                {
                    FrmPayam objFrmPayam = new FrmPayam();
                    objFrmPayam.Show();
                }
            }
        }

        private SqlCommand CmdTahvil(object idS)
        {
            SqlCommand cmd = new SqlCommand("Update Opt_tbl_Fish Set FlagTahvil = 1 Where txtIdS = @txtIdS");
            cmd.Parameters.AddWithValue("@txtIdS", idS);
            return cmd;
        }
    }
}
