namespace BrameZa
{
    partial class FrmBarnameh
    {
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            var filter = "";
            filter = " Where txtDateBar Between @DateAz And @DateTa";
            var cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = VarPublic.StrConnection;
            cn.Open();
            var cmd = new System.Data.SqlClient.SqlCommand();
            string sql;
            if (txtSearchText.Text != "")
            {
                filter = filter + " And txtName Like N'%' + @SearchText + N'%'";
            }

            sql = "Select * From tbl_Barnameh " + filter + " Order By txtDateBar";
            cmd = new System.Data.SqlClient.SqlCommand(sql, cn);
            cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
            if (txtSearchText.Text != "")
            {
                cmd.Parameters.AddWithValue("@SearchText", txtSearchText.Text);
            }
            var adap = new System.Data.SqlClient.SqlDataAdapter();
            var dt = new System.Data.DataTable();
            adap.SelectCommand = cmd;
            adap.Fill(dt);
            var bs = new System.Windows.Forms.BindingSource();
            bs.DataSource = dt;
            GridView.DataSource = bs;
            int count;
            count = GridView.ColumnCount;
            for (int i = 0; i<=count-1; i++)
            {
                if (i != 1)
                    GridView.Columns[i].Visible = false;
            }

            GridView.Columns["txtNumberBar"].Visible = true;
            GridView.Columns["txtDateBar"].Visible = true;
            GridView.Columns["txtNameF"].Visible = true;
            GridView.Columns["txtTelF"].Visible = true;
            GridView.Columns["txtMobileF"].Visible = true;
            GridView.Columns["txtNameG"].Visible = true;
            GridView.Columns["txtTelG"].Visible = true;
            GridView.Columns["txtMobileG"].Visible = true;
            GridView.Columns["txtNameDriver1"].Visible = true;
            GridView.Columns["txtNumberBar"].HeaderText = "شماره";
            GridView.Columns["txtDateBar"].HeaderText = "تاریخ";
            GridView.Columns["txtNameF"].HeaderText = "نام فرستنده";
            GridView.Columns["txtTelF"].HeaderText = "تلفن";
            GridView.Columns["txtMobileF"].HeaderText = "موبایل";
            GridView.Columns["txtNameG"].HeaderText = "نام گیرنده";
            GridView.Columns["txtTelG"].HeaderText = "تلفن";
            GridView.Columns["txtMobileG"].HeaderText = "موبایل";
            GridView.Columns["txtNameDriver1"].HeaderText = "نام راننده";
            GridView.Columns["txtNumberBar"].Width = 80;
            GridView.Columns["txtDateBar"].Width = 100;
            GridView.Columns["txtNameF"].Width = 150;
            GridView.Columns["txtTelF"].Width = 100;
            GridView.Columns["txtMobileF"].Width = 100;
            GridView.Columns["txtNameG"].Width = 150;
            GridView.Columns["txtTelG"].Width = 100;
            GridView.Columns["txtMobileG"].Width = 100;
            GridView.Columns["txtNameDriver1"].Width = 150;
            cn.Close();
        }

        private void GridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (GridView.CurrentRow == null)
                return;
            if (GridView.RowCount > 0)
            {
                VarPublic.IdFactor = System.Convert.ToInt32(GridView.CurrentRow.Cells["idBarnameh"].Value);
                RsToText();
                btnViewBarnameh.PerformClick();
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (txtidBarnameh.Text != "" && txtidBarnameh.Text != "0")
            {

            }
            else
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک بارنامه را انتخاب نمایید و سپس از گزینه چاپ استفاده نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
