/*
 * Shows a read-only grid of AccMaster vouchers whose YearWork equals VarPublic.SaleMali, sorted by
 * NumberSanad. The hidden IdSanad column carries each row's key to the double-click handler, which
 * stores it in VarAcc.IdSanadAcc before closing or opening FrmSanad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers: SaleFrmMasterSale.cs:872, FrmSanad.LineGrid.cs:463, FrmMasterRes.AccountingButtons.cs:354,
    /// FrmMasterAmlak.cs:727, FrmStartEnd.cs:510. It lists the vouchers of the working year
    /// (AccMaster, YearWork = SaleMali); a double-click puts the voucher's id in VarAcc.IdSanadAcc.
    /// Opened by FrmSanad's btnViewAsnad (CallViewAsFormSanad) it then closes and FrmSanad loads that
    /// voucher; from the other callers FrmSanad opens on it, as FrmRepNarMain opens a voucher.
    /// </summary>
    public partial class FrmSanadManage : Form
    {
        /// <summary>
        /// Created and wired in InitializeComponent; Load binds it and the double-click handler
        /// reads it.
        /// </summary>
        private DataGridView GridSanad;

        public FrmSanadManage()
        {
            InitializeComponent();
        }

        private void FrmSanadManage_Load(object sender, EventArgs e)
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                var cmd = new SqlCommand("Select IdSanad, NumberSanad, DateSanad, NameSanad, DescriptionSanad, NoeSabt From AccMaster " +
                                         "Where YearWork = @YearWork Order By NumberSanad", con);
                // The year is sent as a parameter rather than pasted into the SQL text.
                cmd.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                var DT = new DataTable();
                new SqlDataAdapter(cmd).Fill(DT);
                GridSanad.DataSource = DT;
                // Hidden but kept in the table, because the double-click handler reads it by name.
                GridSanad.Columns["IdSanad"].Visible = false;
                GridSanad.Columns["NumberSanad"].HeaderText = "شماره سند";
                GridSanad.Columns["DateSanad"].HeaderText = "تاریخ سند";
                GridSanad.Columns["NameSanad"].HeaderText = "نوع سند";
                GridSanad.Columns["DescriptionSanad"].HeaderText = "شرح سند";
                GridSanad.Columns["NoeSabt"].HeaderText = "نوع ثبت";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // con is null here only if its creation failed.
                if (con != null)
                    con.Close();
            }
        }

        private void GridSanad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicks there are ignored.
            if (e.RowIndex < 0) return;
            VarAcc.IdSanadAcc = Convert.ToInt32(GridSanad.Rows[e.RowIndex].Cells["IdSanad"].Value);
            if (VarAcc.CallViewAsFormSanad)
            {
                Close();
                return;
            }
            // Show rather than ShowDialog, so this list stays usable while the voucher form is
            // open.
            FrmSanad frm = new FrmSanad();
            frm.Show();
        }

        /// <summary>
        /// With ReadOnly set and AllowUserToAddRows off, every grid row is a loaded voucher, so the
        /// IdSanad cell read on a double-click always comes from the query.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridSanad = new DataGridView();
            this.SuspendLayout();
            this.GridSanad.AllowUserToAddRows = false;
            this.GridSanad.Dock = DockStyle.Fill;
            this.GridSanad.Name = "GridSanad";
            this.GridSanad.ReadOnly = true;
            this.GridSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridSanad.CellDoubleClick += new DataGridViewCellEventHandler(this.GridSanad_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.GridSanad);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmSanadManage";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دیدن اسناد";
            this.Load += new EventHandler(this.FrmSanadManage_Load);
            this.ResumeLayout(false);
        }
    }
}
