using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:938,
    /// FrmMasterRes.3.cs:265, FrmMasterAmlak.cs:795.
    /// It keeps the voucher settings of the working year, the AccSettingAcc row with YearWork = SaleMali whose
    /// bits FrmSanad reads (SandNaghes ... chkMorakab); while the year has its row, the fields show it and a save
    /// updates it.
    /// </summary>
    public partial class FrmSetAcc : Form
    {
        private TableRowsEdit rowsEdit;

        public FrmSetAcc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.rowsEdit = new TableRowsEdit("AccSettingAcc", "IdSet", false);
            this.rowsEdit.Check("SandNaghes", "ثبت سند ناقص");
            this.rowsEdit.Check("SanadNumber", "شماره سند خودکار");
            this.rowsEdit.Check("SanadDate", "تاریخ سند خودکار");
            this.rowsEdit.Check("NumMovDaily", "شماره روزانه");
            this.rowsEdit.Check("DescSanad", "شرح سند");
            this.rowsEdit.Check("DescRadifSanad", "شرح ردیف سند");
            this.rowsEdit.Check("chkMorakab", "سند مرکب");
            this.rowsEdit.Filter["YearWork"] = VarPublic.SaleMali;
            this.rowsEdit.RowChosen += new System.EventHandler(this.rowsEdit_RowChosen);
            this.rowsEdit.Dock = DockStyle.Fill;
            this.Controls.Add(this.rowsEdit);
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
        private void rowsEdit_RowChosen(object sender, EventArgs e)
        {
            DataTable tbl = rowsEdit.GridList.DataSource as DataTable;
            if (rowsEdit.IdRow != null || tbl == null || tbl.Rows.Count == 0) return;
            DataRow row = tbl.Rows[tbl.Rows.Count - 1];
            rowsEdit.IdRow = row["IdSet"];
            foreach (KeyValuePair<string, Control> item in rowsEdit.Boxes)
                ((CheckBox)item.Value).Checked = row[item.Key] != DBNull.Value && Convert.ToBoolean(row[item.Key]);
        }
    }
}
