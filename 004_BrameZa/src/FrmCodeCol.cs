using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The general (Col) accounts behind the "کد کل و معین" items: written from its callers
    /// (SaleFrmMasterSale.cs:932, FrmMasterRes.3.cs:273, FrmMasterAmlak.cs:733, and FrmSanad.5.cs:687,
    /// which reloads its codes after the dialog) and from FrmCodeMoeen, which waits for its opener to
    /// fill R_Col and DescCol. It lists AccCodeCol; a double-click opens that account's FrmCodeMoeen.
    /// </summary>
    public partial class FrmCodeCol : Form
    {
        private DataGridView GridCol;

        public FrmCodeCol()
        {
            InitializeComponent();
        }

        private void FrmCodeCol_Load(object sender, EventArgs e)
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                var SDA = new SqlDataAdapter(new SqlCommand("Select Col, DescriptionCol From AccCodeCol Order By Col", con));
                var DT = new DataTable();
                SDA.Fill(DT);
                GridCol.DataSource = DT;
                GridCol.Columns["Col"].HeaderText = "کل";
                GridCol.Columns["DescriptionCol"].HeaderText = "شرح کل";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        private void GridCol_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var frm = new FrmCodeMoeen();
            frm.R_Col.Text = GridCol.Rows[e.RowIndex].Cells["Col"].Value.ToString();
            frm.DescCol.Text = GridCol.Rows[e.RowIndex].Cells["DescriptionCol"].Value.ToString();
            frm.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.GridCol = new DataGridView();
            this.SuspendLayout();
            this.GridCol.AllowUserToAddRows = false;
            this.GridCol.Dock = DockStyle.Fill;
            this.GridCol.Name = "GridCol";
            this.GridCol.ReadOnly = true;
            this.GridCol.CellDoubleClick += new DataGridViewCellEventHandler(this.GridCol_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.GridCol);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmCodeCol";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کد کل و معین";
            this.Load += new EventHandler(this.FrmCodeCol_Load);
            this.ResumeLayout(false);
        }
    }
}
