using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public class FrmGhateeRiali : Form
    {
        private DevComponents.DotNetBar.LabelX lblDesc;

        private ButtonX btnCalc;
        private CheckBoxX chkEbteda;
        private CheckBoxX chkResid;
        private CheckBoxX chk_B_Kharid;
        private CheckBoxX chkHavaleh;
        private CheckBoxX chk_B_Masraf;

        private DateTimeSelector txtDateAz;
        private LabelX labelX3;
        private LabelX labelX1;
        private DateTimeSelector txtDateTa;

        private DataGridViewX GridAsnad;
        private CheckBoxX optTedadi;
        private CheckBoxX optViewGhateeTedadi;
        private CheckBoxX optViewRiali;
        private CheckBoxX optRiali;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmGhateeRiali()
        {
            InitializeComponent();
        }

        private void FillGridTedadi()
        {
            SqlConnection cnn = new SqlConnection();
            cnn.ConnectionString = VarPublic.StrConnection;
            cnn.Open();

            SqlDataReader dr1 = null;
            SqlDataReader dr2 = null;
            DataTable dtsand1 = null;
            DataTable dtsand2 = null;

            SqlCommand cmd = new SqlCommand();
            string sqlStr = "";
            string stp = "";

            string AzDate = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
            string TaDate = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");

            stp = " Where txtDateSanad Between @AzDate And @TaDate";
            if (optTedadi.Checked)
                stp += " And (FlagGhateeTedadi = 0 OR FlagGhateeTedadi IS NULL)";
            else
                stp += " And (FlagGhateeTedadi = 1) ";

            sqlStr = "Select IdResidStore, txtDateSanad, txtNumberSanad, cmbAnbar, txtNameF, NumberNameSanad From Store_SanadResid " + stp;
            using (SqlCommand myCmd1 = new SqlCommand(sqlStr, cnn))
            {
                myCmd1.Parameters.AddWithValue("@AzDate", AzDate);
                myCmd1.Parameters.AddWithValue("@TaDate", TaDate);
                dr1 = myCmd1.ExecuteReader();
                dtsand1 = new DataTable();
                dtsand1.Load(dr1);
            }

            stp = " Where DateTeadadMS Between @AzDate And @TaDate";
            stp += " And (BargashtMS = 0 OR BargashtMS IS NULL) ";

            if (optTedadi.Checked)
                stp += " And (FlagGhateeTedadi = 0 OR FlagGhateeTedadi IS NULL) ";
            else
                stp += " And (FlagGhateeTedadi = 1) ";

            sqlStr = "Select idSanadMS As IdResidStore, DateTeadadMS As txtDateSanad, ShomarehSanadMS As txtNumberSanad,  AnbarTahvilMS As cmbAnbar, FroshandehMS As txtNameF, CodeSanadTypeMS As NumberNameSanad  From Store_SanadMasraf " + stp;
            using (SqlCommand myCmd2 = new SqlCommand(sqlStr, cnn))
            {
                myCmd2.Parameters.AddWithValue("@AzDate", AzDate);
                myCmd2.Parameters.AddWithValue("@TaDate", TaDate);
                dr2 = myCmd2.ExecuteReader();
                dtsand2 = new DataTable();
                dtsand2.Load(dr2);
            }

            dtsand1.Merge(dtsand2, true);

            dtsand1.DefaultView.Sort = " txtDateSanad, txtNumberSanad";
            dtsand1.DefaultView.ToTable();

            GridAsnad.DataSource = null;
            GridAsnad.Columns.Clear();
            GridAsnad.Refresh();

            var _with1 = new BindingSource();
            _with1.DataSource = dtsand1;

            GridAsnad.DataSource = _with1;
            GridAsnad.Columns["IdResidStore"].Visible = false;
            GridAsnad.Columns["txtDateSanad"].Visible = true;
            GridAsnad.Columns["txtNumberSanad"].Visible = true;
            GridAsnad.Columns["cmbAnbar"].Visible = true;
            GridAsnad.Columns["txtNameF"].Visible = true;
            GridAsnad.Columns["NumberNameSanad"].Visible = false;

            GridAsnad.Columns["txtDateSanad"].HeaderText = "تاریخ";
            GridAsnad.Columns["txtNumberSanad"].HeaderText = "شماره سند";
            GridAsnad.Columns["cmbAnbar"].HeaderText = "نام انبار";
            GridAsnad.Columns["txtNameF"].HeaderText = "عامل";
            GridAsnad.Columns.Add("NoeSanad", "نوع سند");

            GridAsnad.Columns["txtDateSanad"].Width = 100;
            GridAsnad.Columns["txtNumberSanad"].Width = 100;
            GridAsnad.Columns["cmbAnbar"].Width = 200;
            GridAsnad.Columns["txtNameF"].Width = 250;
            GridAsnad.Columns["NoeSanad"].Width = 140;

            foreach (DataGridViewRow drgv in GridAsnad.Rows)
            {
                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "1")
                    drgv.Cells["NoeSanad"].Value = "ابتدای دوره";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "2")
                    drgv.Cells["NoeSanad"].Value = "خرید-رسید";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "4")
                    drgv.Cells["NoeSanad"].Value = "حواله-مصرف";
            }

            cnn.Close();

        }

        private void FillGridRiali()
        {
            SqlConnection cnn = new SqlConnection();
            cnn.ConnectionString = VarPublic.StrConnection;
            cnn.Open();

            SqlDataReader dr1 = null;
            SqlDataReader dr2 = null;
            DataTable dtsand1 = null;
            DataTable dtsand2 = null;

            SqlCommand cmd = new SqlCommand();
            string sqlStr = "";
            string stp = "";

            string AzDate = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
            string TaDate = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");

            stp = " Where txtDateSanad Between @AzDate And @TaDate";
            if (optRiali.Checked)
                stp += " And (FlagGhateeRiali = 0 OR FlagGhateeRiali IS NULL) And FlagGhateeTedadi = 1  And NumberNameSanad > 1 ";
            else
                stp += " And (FlagGhateeRiali = 1) ";

            sqlStr = "Select IdResidStore, txtDateSanad, txtNumberSanad, cmbAnbar, txtNameF, NumberNameSanad From Store_SanadResid " + stp;
            using (SqlCommand myCmd1 = new SqlCommand(sqlStr, cnn))
            {
                myCmd1.Parameters.AddWithValue("@AzDate", AzDate);
                myCmd1.Parameters.AddWithValue("@TaDate", TaDate);
                dr1 = myCmd1.ExecuteReader();
                dtsand1 = new DataTable();
                dtsand1.Load(dr1);
            }

            stp = " Where DateTeadadMS Between @AzDate And @TaDate";
            stp += " And (BargashtMS = 0 OR BargashtMS IS NULL) ";

            if (optRiali.Checked)
                stp += " And (FlagGhateeRiali = 0 OR FlagGhateeRiali IS NULL) And FlagGhateeTedadi = 1 ";
            else
                stp += " And (FlagGhateeRiali = 1) ";

            sqlStr = "Select idSanadMS As IdResidStore, DateTeadadMS As txtDateSanad, ShomarehSanadMS As txtNumberSanad,  AnbarTahvilMS As cmbAnbar, FroshandehMS As txtNameF, CodeSanadTypeMS As NumberNameSanad  From Store_SanadMasraf " + stp;
            using (SqlCommand myCmd2 = new SqlCommand(sqlStr, cnn))
            {
                myCmd2.Parameters.AddWithValue("@AzDate", AzDate);
                myCmd2.Parameters.AddWithValue("@TaDate", TaDate);
                dr2 = myCmd2.ExecuteReader();
                dtsand2 = new DataTable();
                dtsand2.Load(dr2);
            }

            dtsand1.Merge(dtsand2, true);

            dtsand1.DefaultView.Sort = " txtDateSanad, txtNumberSanad";
            dtsand1.DefaultView.ToTable();

            GridAsnad.DataSource = null;
            GridAsnad.Columns.Clear();
            GridAsnad.Refresh();

            var _with2 = new BindingSource();
            _with2.DataSource = dtsand1;

            GridAsnad.DataSource = _with2;
            GridAsnad.Columns["IdResidStore"].Visible = false;
            GridAsnad.Columns["txtDateSanad"].Visible = true;
            GridAsnad.Columns["txtNumberSanad"].Visible = true;
            GridAsnad.Columns["cmbAnbar"].Visible = true;
            GridAsnad.Columns["txtNameF"].Visible = true;
            GridAsnad.Columns["NumberNameSanad"].Visible = false;

            GridAsnad.Columns["txtDateSanad"].HeaderText = "تاریخ";
            GridAsnad.Columns["txtNumberSanad"].HeaderText = "شماره سند";
            GridAsnad.Columns["cmbAnbar"].HeaderText = "نام انبار";
            GridAsnad.Columns["txtNameF"].HeaderText = "عامل";
            GridAsnad.Columns.Add("NoeSanad", "نوع سند");

            GridAsnad.Columns["txtDateSanad"].Width = 100;
            GridAsnad.Columns["txtNumberSanad"].Width = 100;
            GridAsnad.Columns["cmbAnbar"].Width = 200;
            GridAsnad.Columns["txtNameF"].Width = 250;
            GridAsnad.Columns["NoeSanad"].Width = 140;

            foreach (DataGridViewRow drgv in GridAsnad.Rows)
            {
                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "1")
                    drgv.Cells["NoeSanad"].Value = "ابتدای دوره";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "2")
                    drgv.Cells["NoeSanad"].Value = "خرید-رسید";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "3")
                    drgv.Cells["NoeSanad"].Value = "برگشت به خرید";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "4")
                    drgv.Cells["NoeSanad"].Value = "حواله-مصرف";

                if (drgv.Cells["NumberNameSanad"].Value.ToString() == "5")
                    drgv.Cells["NoeSanad"].Value = "برگشت از مصرف";
            }

            cnn.Close();
        }

        private void FrmGhateeRiali_Load(object sender, EventArgs e)
        {
            txtDateAz.Text = VarPublic.StratDateSal;
            txtDateTa.Text = VarPublic.EndDateSal;
        }

        private void optTedadi_CheckedChanged(object sender, EventArgs e)
        {
            if (optTedadi.Checked)
            {
                btnCalc.Text = "قطعی کردن اسناد تعدادی";
                btnCalc.Visible = true;
                FillGridTedadi();
            }

        }

        private void optViewGhateeTedadi_CheckedChanged(object sender, EventArgs e)
        {
            if (optViewGhateeTedadi.Checked)
            {
                btnCalc.Text = "برگشت از قطعی اسناد تعدادی";
                btnCalc.Visible = true;
                FillGridTedadi();
            }
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            if (optTedadi.Checked)
            {
                GhateeTedadi();
            }

            if (optRiali.Checked)
            {
                RialiAsnad();
            }

            if (optViewGhateeTedadi.Checked)
            {
                BargashtGhateeTedadi();
            }
        }

        // The listed final documents go back to temporary, as mnuBargashtAll of the sales window resets them.
        private void BargashtGhateeTedadi()
        {
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از برگشت از قطعی اسناد تعدادی انتخابی اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();
            if (VarPublic.ValReturnMsg != 1) return;

            string AzDate = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
            string TaDate = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    cnn.Open();
                    foreach (string dbstr in new[] {
                        "Update Store_SanadResid Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '', cmbVazeyat = 'ثبت موقت' Where txtDateSanad Between @AzDate And @TaDate And FlagGhateeTedadi = 1",
                        "Update Store_SanadMasraf Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '' Where DateTeadadMS Between @AzDate And @TaDate And FlagGhateeTedadi = 1" })
                        using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                        {
                            dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                            dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                            dbcmd.ExecuteNonQuery();
                        }
                }
                FillGridTedadi();
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message);
                return;
            }
            FrmPayam f2 = new FrmPayam();
            f2.Show();
        }

        private void GhateeTedadi()
        {
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از قطعی کردن اسناد انبار انتخابی اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                string sqlStr = "";
                string AzDate = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
                string TaDate = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");
                SqlConnection cnn = null;
                string dbstr = null;

                try
                {
                    // create connection
                    cnn = new SqlConnection(VarPublic.StrConnection);
                    cnn.Open();

                    sqlStr = " Where txtDateSanad Between @AzDate And @TaDate";
                    dbstr = "Update Store_SanadResid Set FlagGhateeTedadi = 1, DateGhateeTedadi=@DateGhatee,  UserGhateeTedadi= @UserGhatee, cmbVazeyat = 'ثبت قطعی' " + sqlStr;

                    using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                    {
                        dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                        dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                        dbcmd.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                        dbcmd.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                        dbcmd.ExecuteNonQuery();
                    }

                    sqlStr = " Where DateTeadadMS Between @AzDate And @TaDate";
                    dbstr = "Update Store_SanadMasraf Set FlagGhateeTedadi = 1, DateGhateeTedadi=@DateGhatee,  UserGhateeTedadi= @UserGhatee " + sqlStr;

                    using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                    {
                        dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                        dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                        dbcmd.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                        dbcmd.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                        dbcmd.ExecuteNonQuery();
                    }

                    FillGridTedadi();

                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message);
                    return;
                }
                finally
                {
                    if (cnn != null)
                        cnn.Close();
                }

                FrmPayam f2 = new FrmPayam();
                f2.Show();
            }
        }

        private void optRiali_CheckedChanged(object sender, EventArgs e)
        {
            if (optRiali.Checked)
            {
                btnCalc.Text = "ریالی کردن اسناد انبار";
                btnCalc.Visible = true;
                FillGridRiali();
            }
        }

        private void RialiAsnad()
        {
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از ریالی کردن اسناد انتخابی اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                Cursor.Current = Cursors.WaitCursor;

                string sqlStr = "";
                string AzDate = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
                string TaDate = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");
                SqlConnection cnn = null;
                string dbstr = null;
                string dbstr2 = null;

                SqlDataReader dr1 = null;

                try
                {
                    // create connection
                    cnn = new SqlConnection(VarPublic.StrConnection);
                    cnn.Open();

                    ///رسید و مصرف حواله ای                    
                    sqlStr = " Where (txtDateSanad Between @AzDate And @TaDate)";
                    sqlStr += " And (FlagGhateeRiali = 0 OR FlagGhateeRiali IS NULL) And Store_SanadResid.NumberNameSanad >= 1  ";

                    dbstr = "SELECT Store_SanadResidSub.idResidSub, Store_SanadResidSub.R_Id_Resid, Store_SanadResidSub.CodeKala,  Store_SanadResidSub.TedadEnter, Store_SanadResidSub.CurVahed, Store_SanadResid.txtDateSanad,  Store_SanadResidSub.TedadEshantion FROM  Store_SanadResid INNER JOIN  Store_SanadResidSub ON Store_SanadResid.IdResidStore = Store_SanadResidSub.R_Id_Resid " + sqlStr;

                    using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                    {
                        dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                        dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                        dr1 = dbcmd.ExecuteReader();
                        int k1 = 0; int lastk = 0;
                        double stz = 0;

                        if (dr1.HasRows)
                        {
                            while (dr1.Read())
                            {
                                stz = Convert.ToDouble(dr1["TedadEshantion"]);

                                if (k1 == 0)
                                {
                                    k1 = Convert.ToInt32(dr1["R_Id_Resid"]);
                                    lastk = Convert.ToInt32(dr1["R_Id_Resid"]);
                                }
                                else
                                    k1 = Convert.ToInt32(dr1["R_Id_Resid"]);

                                dbstr2 = "Insert Into Store_FIFO(IdSanadKharidSub, CodeKala, TedadKharid, CurKharidVahed, TedadMasraf, FlagEnd, DateTasir)  Values(@IdSanadKharidSub, @CodeKala, @TedadKharid, @CurKharidVahed, @TedadMasraf, @FlagEnd, @DateTasir)";
                                using (SqlCommand dbcmd2 = new SqlCommand(dbstr2, cnn))
                                {
                                    dbcmd2.Parameters.AddWithValue("@IdSanadKharidSub", Convert.ToInt32(dr1["R_Id_Resid"]));
                                    dbcmd2.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(dr1["CodeKala"]));
                                    dbcmd2.Parameters.AddWithValue("@TedadKharid", Convert.ToDouble(dr1["TedadEnter"]));
                                    dbcmd2.Parameters.AddWithValue("@CurKharidVahed", Convert.ToDouble(dr1["CurVahed"]));
                                    dbcmd2.Parameters.AddWithValue("@TedadMasraf", 0);
                                    dbcmd2.Parameters.AddWithValue("@FlagEnd", false);
                                    dbcmd2.Parameters.AddWithValue("@DateTasir", dr1["txtDateSanad"].ToString());

                                    dbcmd2.ExecuteNonQuery();

                                    if (stz > 0)
                                    {
                                        dbstr2 = "Insert Into Store_FIFO(IdSanadKharidSub, CodeKala, TedadKharid, CurKharidVahed, TedadMasraf, FlagEnd, DateTasir)  Values(@IdSanadKharidSub, @CodeKala, @TedadKharid, @CurKharidVahed, @TedadMasraf, @FlagEnd, @DateTasir)";
                                        using (SqlCommand dbcmd3 = new SqlCommand(dbstr2, cnn))
                                        {
                                            dbcmd3.Parameters.AddWithValue("@IdSanadKharidSub", Convert.ToInt32(dr1["R_Id_Resid"]));
                                            dbcmd3.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(dr1["CodeKala"]));
                                            dbcmd3.Parameters.AddWithValue("@TedadKharid", stz);
                                            dbcmd3.Parameters.AddWithValue("@CurKharidVahed", 0);
                                            dbcmd3.Parameters.AddWithValue("@TedadMasraf", 0);
                                            dbcmd3.Parameters.AddWithValue("@FlagEnd", false);
                                            dbcmd3.Parameters.AddWithValue("@DateTasir", dr1["txtDateSanad"].ToString());

                                            dbcmd3.ExecuteNonQuery();
                                        }

                                    }

                                    if (lastk != k1)
                                    {
                                        dbstr2 = "Update Store_SanadResid Set FlagGhateeRiali=1,  DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where IdResidStore =" + lastk.ToString();
                                        using (SqlCommand dbcmd4 = new SqlCommand(dbstr2, cnn))
                                        {
                                            dbcmd4.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                            dbcmd4.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                            dbcmd4.ExecuteNonQuery();
                                        }
                                        lastk = k1;
                                    }
                                }
                            }
                            dbstr2 = "Update Store_SanadResid Set FlagGhateeRiali=1, DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where IdResidStore =" + lastk.ToString();
                            using (SqlCommand dbcmd3 = new SqlCommand(dbstr2, cnn))
                            {
                                dbcmd3.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                dbcmd3.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                dbcmd3.ExecuteNonQuery();
                            }
                        }
                    }

                    ///// برگشت به خرید
                    sqlStr = " Where DateTeadadMS Between @AzDate And @TaDate";
                    sqlStr += " And (FlagGhateeRiali = 0 OR FlagGhateeRiali IS NULL) And BargashtMS = 1 ";

                    dbstr = "SELECT Store_SanadMasrafSub.idSharhSanadMS, Store_SanadMasrafSub.R_idSanadMS, Store_SanadMasrafSub.CodeKalaMS,  Store_SanadMasrafSub.TeadadMS, Store_SanadMasraf.DateTeadadMS  FROM  Store_SanadMasraf INNER JOIN  Store_SanadMasrafSub ON Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS " + sqlStr;

                    using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                    {
                        dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                        dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                        dr1 = dbcmd.ExecuteReader();
                        int k1 = 0; int lastk = 0;

                        if (dr1.HasRows)
                        {
                            while (dr1.Read())
                            {
                                if (k1 == 0)
                                {
                                    k1 = Convert.ToInt32(dr1["R_idSanadMS"]);
                                    lastk = Convert.ToInt32(dr1["R_idSanadMS"]);
                                }
                                else
                                    k1 = Convert.ToInt32(dr1["R_idSanadMS"]);

                                dbstr2 = "Insert Into Store_FIFO(IdSanadKharidSub, CodeKala, TedadKharid, CurKharidVahed, TedadMasraf, FlagEnd, DateTasir)  Values(@IdSanadKharidSub, @CodeKala, @TedadKharid, @CurKharidVahed, @TedadMasraf, @FlagEnd, @DateTasir)";
                                using (SqlCommand dbcmd2 = new SqlCommand(dbstr2, cnn))
                                {
                                    dbcmd2.Parameters.AddWithValue("@IdSanadKharidSub", Convert.ToInt32(dr1["R_idSanadMS"]));
                                    dbcmd2.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(dr1["CodeKalaMS"]));
                                    dbcmd2.Parameters.AddWithValue("@TedadKharid", Convert.ToDouble(dr1["TeadadMS"]));

                                    dbcmd2.Parameters.AddWithValue("@CurKharidVahed", FindRialInFIFO(Convert.ToDouble(dr1["CodeKalaMS"])));
                                    dbcmd2.Parameters.AddWithValue("@TedadMasraf", 0);
                                    dbcmd2.Parameters.AddWithValue("@FlagEnd", false);
                                    dbcmd2.Parameters.AddWithValue("@DateTasir", dr1["DateTeadadMS"].ToString());

                                    dbcmd2.ExecuteNonQuery();

                                    if (lastk != k1)
                                    {
                                        dbstr2 = "Update Store_SanadMasraf Set FlagGhateeRiali=1,  DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where idSanadMS =" + lastk.ToString();
                                        using (SqlCommand dbcmd4 = new SqlCommand(dbstr2, cnn))
                                        {
                                            dbcmd4.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                            dbcmd4.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                            dbcmd4.ExecuteNonQuery();
                                        }
                                        lastk = k1;
                                    }
                                }
                            }

                            dbstr2 = "Update Store_SanadMasraf Set FlagGhateeRiali=1, DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where idSanadMS =" + lastk.ToString();
                            using (SqlCommand dbcmd3 = new SqlCommand(dbstr2, cnn))
                            {
                                dbcmd3.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                dbcmd3.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                dbcmd3.ExecuteNonQuery();
                            }
                        }
                    }

                    ///// حواله-مصرف
                    sqlStr = " Where DateTeadadMS Between @AzDate And @TaDate";
                    sqlStr += " And (FlagGhateeRiali = 0 OR FlagGhateeRiali IS NULL) And BargashtMS = 0 ";

                    dbstr = "SELECT Store_SanadMasrafSub.idSharhSanadMS, Store_SanadMasrafSub.R_idSanadMS, Store_SanadMasrafSub.CodeKalaMS,  Store_SanadMasrafSub.TeadadMS, Store_SanadMasraf.DateTeadadMS  FROM  Store_SanadMasraf INNER JOIN  Store_SanadMasrafSub ON Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS " + sqlStr;

                    using (SqlCommand dbcmd = new SqlCommand(dbstr, cnn))
                    {
                        dbcmd.Parameters.AddWithValue("@AzDate", AzDate);
                        dbcmd.Parameters.AddWithValue("@TaDate", TaDate);
                        dr1 = dbcmd.ExecuteReader();

                        if (dr1.HasRows)
                        {
                            int k1 = 0; int lastk = 0;
                            SqlDataReader dr2 = null;
                            double TedDj = 0;
                            double kd1 = 0;
                            double kmsrf = 0;
                            double totalpluse = 0;
                            string sharh = "";
                            bool BargashtMas = false;
                            double NewCurVahed = 0;
                            double NewTotalMablag = 0;
                            double Check1 = 0;

                            while (dr1.Read())
                            {
                                if (k1 == 0)
                                {
                                    k1 = Convert.ToInt32(dr1["R_idSanadMS"]);
                                    lastk = Convert.ToInt32(dr1["R_idSanadMS"]);
                                }
                                else
                                    k1 = Convert.ToInt32(dr1["R_idSanadMS"]);

                                TedDj = Convert.ToDouble(dr1["TeadadMS"]);
                                kd1 = 0;
                                totalpluse = 0;
                                kmsrf = 0;

                                try
                                {
                                    Check1 = Convert.ToDouble(dr1["CodeKalaMS"]);

                                    using (SqlCommand dbcmdd = new SqlCommand("Select * From Store_FIFO Where CodeKala = " + Convert.ToDouble(dr1["CodeKalaMS"]).ToString() + " And FlagEnd = 0 Order By DateTasir", cnn))
                                    {
                                        dr2 = dbcmdd.ExecuteReader();

                                        if (dr2.HasRows)
                                        {
                                            while (dr2.Read())
                                            {
                                                kd1 = Convert.ToDouble(dr2["TedadKharid"]);
                                                kmsrf = Convert.ToDouble(dr2["TedadMasraf"]);

                                                totalpluse = kd1 - kmsrf;

                                                if (TedDj <= totalpluse)
                                                {
                                                    if (TedDj < totalpluse)
                                                        sharh = "Update Store_FIFO Set TedadMasraf = " + (TedDj + kmsrf).ToString() + " Where IdFIFO = " + Convert.ToInt32(dr2["IdFIFO"]).ToString();
                                                    else
                                                        sharh = "Update Store_FIFO Set TedadMasraf = " + kd1.ToString() + ", FlagEnd = 1 Where IdFIFO = " + Convert.ToInt32(dr2["IdFIFO"]).ToString();


                                                    using (SqlCommand dbcmd2 = new SqlCommand(sharh, cnn))
                                                    {
                                                        dbcmd2.ExecuteNonQuery();

                                                        if (BargashtMas == false)
                                                        {
                                                            RialiSandMasraf(Convert.ToInt32(dr1["idSharhSanadMS"]), Convert.ToDouble(dr2["CurKharidVahed"]), (Convert.ToDouble(dr2["CurKharidVahed"]) * TedDj));
                                                        }
                                                        else
                                                        {
                                                            NewCurVahed = 0;
                                                            NewTotalMablag = NewTotalMablag + (Convert.ToDouble(dr2["CurKharidVahed"]) * TedDj);
                                                            RialiSandMasraf(Convert.ToInt32(dr1["idSharhSanadMS"]), NewCurVahed, NewTotalMablag);
                                                            BargashtMas = false;
                                                        }

                                                    }

                                                    NewTotalMablag = 0;
                                                    break;
                                                }
                                                else
                                                {
                                                    BargashtMas = true;
                                                    sharh = "Update Store_FIFO Set TedadMasraf = " + kd1.ToString() + ", FlagEnd = 1 Where IdFIFO = " + Convert.ToInt32(dr2["IdFIFO"]).ToString();
                                                    TedDj = TedDj - totalpluse;

                                                    using (SqlCommand dbcmd2 = new SqlCommand(sharh, cnn))
                                                    {
                                                        NewCurVahed = 0;
                                                        NewTotalMablag = NewTotalMablag + (Convert.ToDouble(dr2["CurKharidVahed"]) * totalpluse);
                                                        dbcmd2.ExecuteNonQuery();
                                                    }
                                                }
                                            }// while (dr2.Read
                                        }
                                        else
                                        {
                                            FrmMessage frmMessage1 = new FrmMessage();
                                            frmMessage1.lblMessage.Text = "کد کالای به شماره " + Check1.ToString() + " فاقد موجودی در سیستم فایفو می باشد، بنابراین ریال آن صفر منظور گردیده است";
                                            frmMessage1.picAlarm.Visible = true;
                                            frmMessage1.btnOk.Visible = true;
                                            frmMessage1.ShowDialog();
                                        }
                                    }

                                    if (lastk != k1)
                                    {
                                        dbstr2 = "Update Store_SanadMasraf Set FlagGhateeRiali = 1,  DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where idSanadMS =" + lastk.ToString();

                                        using (SqlCommand dbcmd4 = new SqlCommand(dbstr2, cnn))
                                        {
                                            dbcmd4.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                            dbcmd4.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                            dbcmd4.ExecuteNonQuery();
                                        }

                                        lastk = k1;
                                        NewTotalMablag = 0;
                                    }

                                }
                                catch (SqlException ee)
                                {
                                    MessageBox.Show(ee.Message);
                                }
                                finally
                                {
                                    if (dr2 != null)
                                        dr2.Close();
                                }

                            }

                            dbstr2 = "Update Store_SanadMasraf Set FlagGhateeRiali = 1, DateGhateeRiali=@DateGhatee, UserGhateeRiali=@UserGhatee Where idSanadMS =" + lastk.ToString();

                            using (SqlCommand dbcmd3 = new SqlCommand(dbstr2, cnn))
                            {
                                dbcmd3.Parameters.AddWithValue("@DateGhatee", DatePersianToday.DateSabtData());
                                dbcmd3.Parameters.AddWithValue("@UserGhatee", VarPublic.StrUserName ?? "");
                                dbcmd3.ExecuteNonQuery();
                            }
                        }
                    }

                    FillGridRiali();

                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message);
                    return;
                }
                finally
                {
                    if (cnn != null)
                        cnn.Close();
                }

                Cursor.Current = Cursors.Default;
                FrmPayam f2 = new FrmPayam();
                f2.Show();
            }
        }

        private static double FindRialInFIFO(double CodeKala)
        {
            double x = 0;

            SqlConnection cnn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader dr = null;

            try
            {
                string dbstr2 = "Select TOP 1 * From Store_FIFO Where CodeKala = @CodeKala And FlagEnd = 0 Order By DateTasir";
                using (SqlCommand dbcmd2 = new SqlCommand(dbstr2, cnn))
                {
                    dbcmd2.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cnn.Open();
                    dr = dbcmd2.ExecuteReader();

                    while (dr.Read())
                    {
                        x = Convert.ToDouble(dr["CurKharidVahed"]);
                    }
                }

            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (dr != null)
                    dr.Close();
            }

            return x;
        }

        private void RialiSandMasraf(int IdSubMasraf, double CurVahed, double CurTotal)
        {
            SqlConnection cnn = new SqlConnection(VarPublic.StrConnection);

            try
            {
                string dbstr2 = "Update Store_SanadMasrafSub Set NerkhRealMS=@NerkhRealMS,  MablaghRealMS=@MablaghRealMS Where idSharhSanadMS=@idSharhSanadMS";
                using (SqlCommand dbcmd2 = new SqlCommand(dbstr2, cnn))
                {
                    cnn.Open();
                    dbcmd2.Parameters.AddWithValue("@NerkhRealMS", CurVahed);
                    dbcmd2.Parameters.AddWithValue("@MablaghRealMS", CurTotal);
                    dbcmd2.Parameters.AddWithValue("@idSharhSanadMS", IdSubMasraf);
                    dbcmd2.ExecuteNonQuery();

                }

            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridAsnad = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.optTedadi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optViewGhateeTedadi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optViewRiali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optRiali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkEbteda = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkResid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_B_Kharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkHavaleh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_B_Masraf = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblDesc = new DevComponents.DotNetBar.LabelX();
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GridAsnad)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridAsnad
            // 
            this.GridAsnad.AllowUserToAddRows = false;
            this.GridAsnad.AllowUserToDeleteRows = false;
            this.GridAsnad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAsnad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAsnad.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridAsnad.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridAsnad.Location = new System.Drawing.Point(3, 2);
            this.GridAsnad.Name = "GridAsnad";
            this.GridAsnad.ReadOnly = true;
            this.GridAsnad.RowHeadersWidth = 25;
            this.GridAsnad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridAsnad.Size = new System.Drawing.Size(569, 508);
            this.GridAsnad.TabIndex = 1;
            // 
            // optTedadi
            // 
            this.optTedadi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optTedadi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optTedadi.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optTedadi.Location = new System.Drawing.Point(147, 63);
            this.optTedadi.Name = "optTedadi";
            this.optTedadi.Size = new System.Drawing.Size(177, 23);
            this.optTedadi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optTedadi.TabIndex = 2;
            this.optTedadi.Text = "قطعی کردن اسناد تعدادی انبار";
            this.optTedadi.CheckedChanged += new EventHandler(this.optTedadi_CheckedChanged);
            // 
            // optViewGhateeTedadi
            // 
            this.optViewGhateeTedadi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optViewGhateeTedadi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optViewGhateeTedadi.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optViewGhateeTedadi.Location = new System.Drawing.Point(147, 92);
            this.optViewGhateeTedadi.Name = "optViewGhateeTedadi";
            this.optViewGhateeTedadi.Size = new System.Drawing.Size(177, 23);
            this.optViewGhateeTedadi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optViewGhateeTedadi.TabIndex = 2;
            this.optViewGhateeTedadi.Text = "نمایش اسناد تعدادی قطعی شده";
            this.optViewGhateeTedadi.CheckedChanged += new EventHandler(this.optViewGhateeTedadi_CheckedChanged);
            // 
            // optViewRiali
            // 
            this.optViewRiali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optViewRiali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optViewRiali.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optViewRiali.Location = new System.Drawing.Point(147, 194);
            this.optViewRiali.Name = "optViewRiali";
            this.optViewRiali.Size = new System.Drawing.Size(177, 23);
            this.optViewRiali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optViewRiali.TabIndex = 2;
            this.optViewRiali.Text = "نمایش اسناد ریالی شده";
            // 
            // optRiali
            // 
            this.optRiali.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optRiali.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optRiali.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRiali.Location = new System.Drawing.Point(147, 165);
            this.optRiali.Name = "optRiali";
            this.optRiali.Size = new System.Drawing.Size(177, 23);
            this.optRiali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optRiali.TabIndex = 3;
            this.optRiali.Text = "ریالی کردن اسناد انبار";
            this.optRiali.CheckedChanged += new EventHandler(this.optRiali_CheckedChanged);
            // 
            // txtDateAz
            // 
            this.txtDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateAz.Location = new System.Drawing.Point(160, 7);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 0;
            this.txtDateAz.UsePersianFormat = true;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(141, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(13, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "تا";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(274, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(48, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "از تاریخ";
            // 
            // txtDateTa
            // 
            this.txtDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTa.Location = new System.Drawing.Point(27, 7);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateTa.TabIndex = 1;
            this.txtDateTa.UsePersianFormat = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chk_B_Masraf);
            this.panelEx1.Controls.Add(this.chkHavaleh);
            this.panelEx1.Controls.Add(this.chk_B_Kharid);
            this.panelEx1.Controls.Add(this.chkResid);
            this.panelEx1.Controls.Add(this.chkEbteda);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Enabled = false;
            this.panelEx1.Location = new System.Drawing.Point(3, 63);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(138, 154);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 51;
            // 
            // chkEbteda
            // 
            // 
            // 
            // 
            this.chkEbteda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEbteda.Checked = true;
            this.chkEbteda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEbteda.CheckValue = "Y";
            this.chkEbteda.Location = new System.Drawing.Point(3, 3);
            this.chkEbteda.Name = "chkEbteda";
            this.chkEbteda.Size = new System.Drawing.Size(132, 23);
            this.chkEbteda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEbteda.TabIndex = 0;
            this.chkEbteda.Text = "ابتدای دوره";
            // 
            // chkResid
            // 
            // 
            // 
            // 
            this.chkResid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkResid.Checked = true;
            this.chkResid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResid.CheckValue = "Y";
            this.chkResid.Location = new System.Drawing.Point(3, 32);
            this.chkResid.Name = "chkResid";
            this.chkResid.Size = new System.Drawing.Size(132, 23);
            this.chkResid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkResid.TabIndex = 0;
            this.chkResid.Text = "خرید - رسید";
            // 
            // chk_B_Kharid
            // 
            // 
            // 
            // 
            this.chk_B_Kharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_B_Kharid.Checked = true;
            this.chk_B_Kharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_B_Kharid.CheckValue = "Y";
            this.chk_B_Kharid.Location = new System.Drawing.Point(3, 61);
            this.chk_B_Kharid.Name = "chk_B_Kharid";
            this.chk_B_Kharid.Size = new System.Drawing.Size(132, 23);
            this.chk_B_Kharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_B_Kharid.TabIndex = 0;
            this.chk_B_Kharid.Text = "برگشت به خرید";
            // 
            // chkHavaleh
            // 
            // 
            // 
            // 
            this.chkHavaleh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHavaleh.Checked = true;
            this.chkHavaleh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHavaleh.CheckValue = "Y";
            this.chkHavaleh.Location = new System.Drawing.Point(3, 90);
            this.chkHavaleh.Name = "chkHavaleh";
            this.chkHavaleh.Size = new System.Drawing.Size(132, 23);
            this.chkHavaleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHavaleh.TabIndex = 0;
            this.chkHavaleh.Text = "مصرف - حواله";
            // 
            // chk_B_Masraf
            // 
            // 
            // 
            // 
            this.chk_B_Masraf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_B_Masraf.Checked = true;
            this.chk_B_Masraf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_B_Masraf.CheckValue = "Y";
            this.chk_B_Masraf.Location = new System.Drawing.Point(3, 119);
            this.chk_B_Masraf.Name = "chk_B_Masraf";
            this.chk_B_Masraf.Size = new System.Drawing.Size(132, 23);
            this.chk_B_Masraf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_B_Masraf.TabIndex = 0;
            this.chk_B_Masraf.Text = "برگشت از مصرف";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panelEx1);
            this.groupPanel1.Controls.Add(this.lblDesc);
            this.groupPanel1.Controls.Add(this.txtDateTa);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txtDateAz);
            this.groupPanel1.Controls.Add(this.btnCalc);
            this.groupPanel1.Controls.Add(this.optRiali);
            this.groupPanel1.Controls.Add(this.optViewRiali);
            this.groupPanel1.Controls.Add(this.optViewGhateeTedadi);
            this.groupPanel1.Controls.Add(this.optTedadi);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(578, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(337, 509);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // lblDesc
            // 
            this.lblDesc.BackColor = System.Drawing.Color.LightPink;
            // 
            // 
            // 
            this.lblDesc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDesc.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblDesc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDesc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderRightWidth = 1;
            this.lblDesc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderTopWidth = 1;
            this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new System.Drawing.Point(3, 362);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(321, 67);
            this.lblDesc.TabIndex = 49;
            this.lblDesc.Text = "گزارش انتخابی برای نسخه خریداری شده فعال نمی باشد";
            this.lblDesc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDesc.Visible = false;
            this.lblDesc.WordWrap = true;
            // 
            // btnCalc
            // 
            this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalc.Image = global::BrameZa.Properties.Resources.Control_Panel;
            this.btnCalc.ImageFixedSize = new System.Drawing.Size(40, 44);
            this.btnCalc.Location = new System.Drawing.Point(3, 446);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(321, 54);
            this.btnCalc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCalc.TabIndex = 4;
            this.btnCalc.Text = "شروع عملیات";
            this.btnCalc.Visible = false;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // FrmGhateeRiali
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(917, 514);
            this.Controls.Add(this.GridAsnad);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmGhateeRiali";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قطعی و ریالی کردن اسناد انبار";
            this.Load += new System.EventHandler(this.FrmGhateeRiali_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridAsnad)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
