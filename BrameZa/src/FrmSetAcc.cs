using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:938,
    /// FrmMasterRes.AccountingButtons.cs:265, FrmMasterAmlak.cs:795.
    /// It keeps the voucher settings of the working year, the AccSettingAcc row with YearWork = SaleMali whose
    /// bits FrmSanad reads (SandNaghes ... chkMorakab); while the year has its row, the fields show it and a save
    /// updates it.
    /// </summary>
    public partial class FrmSetAcc : Form
    {
        private TableRowsEdit Rows;

        public FrmSetAcc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("AccSettingAcc", "IdSet", false);
            this.Rows.Check("SandNaghes", "ثبت سند ناقص");
            this.Rows.Check("SanadNumber", "شماره سند خودکار");
            this.Rows.Check("SanadDate", "تاریخ سند خودکار");
            this.Rows.Check("NumMovDaily", "شماره روزانه");
            this.Rows.Check("DescSanad", "شرح سند");
            this.Rows.Check("DescRadifSanad", "شرح ردیف سند");
            this.Rows.Check("chkMorakab", "سند مرکب");
            this.Rows.Filter["YearWork"] = VarPublic.SaleMali;
            this.Rows.RowChosen += new System.EventHandler(this.Rows_RowChosen);
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmSetAcc";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.ResumeLayout(false);
        }

        // One row per working year: a new row is entered only while the year has none (FrmSanad reads the last one).
        private void Rows_RowChosen(object sender, EventArgs e)
        {
            DataTable tbl = Rows.GridList.DataSource as DataTable;
            if (Rows.IdRow != null || tbl == null || tbl.Rows.Count == 0) return;
            DataRow row = tbl.Rows[tbl.Rows.Count - 1];
            Rows.IdRow = row["IdSet"];
            foreach (KeyValuePair<string, Control> item in Rows.Boxes)
                ((CheckBox)item.Value).Checked = row[item.Key] != DBNull.Value && Convert.ToBoolean(row[item.Key]);
        }
    }
}
