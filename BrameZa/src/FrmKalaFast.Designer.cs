using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public class FrmKalaFast : System.Windows.Forms.Form
    {
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnType;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnTolidCode;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnVahed;
        private System.Windows.Forms.ComboBox cmbCalc;
        private System.Windows.Forms.ComboBox cmbNoe;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.ComboBox cmbVahedAsli;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescKala;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMasraf;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurForosh;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSabtMojodi;
        private System.Windows.Forms.ComboBox cmbNoeSanad;
        private DevComponents.DotNetBar.LabelX lblSanad;
        private DevComponents.DotNetBar.LabelX lblCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurKharid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.LabelX lblTedad;
        private DevComponents.DotNetBar.LabelX lblNumberSanad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberSanad;
        private DevComponents.DotNetBar.ButtonX btnAddBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX buttonX1;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX buttonX2;

        private bool FlagNewRec = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmKalaFast()
        {
            InitializeComponent();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnTolidCode_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cn=null;
            System.Data.SqlClient.SqlDataReader dr = null;
            try
            {
                using (cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
                {

                    cn.Open();
                    String strSQL = "";
                    strSQL = "select * from Store_tbl_Kala Order By CodeKala DESC";

                    using (System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(strSQL, cn))
                    {
                        dr = cm.ExecuteReader();
                        Double intCode = 0;
                        while (dr.Read())
                        {
                            intCode = dr.GetDouble(2);
                            intCode = intCode + 1;
                            txtCodeKala.Text = intCode.ToString();
                            break;
                        }
                        if (intCode == 0)
                        {
                            intCode = intCode + 1;
                            txtCodeKala.Text = intCode.ToString();
                        }
                        dr.Close();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SqlEx)
            {
                System.Windows.Forms.MessageBox.Show(SqlEx.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Close();
                if (dr != null)
                    dr.Close();
            }

        }
        private void btnVahed_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 0;
            FrmItem Frm = new FrmItem();
            Frm.ShowDialog();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("SELECT * FROM tbl_Vahed Order By DescItem", cn);
                cn.Open();
                System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                cmbVahedAsli.Items.Clear();
                while (dr.Read())
                {
                    cmbVahedAsli.Items.Add(dr["DescItem"].ToString());
                }
                dr.Close();
                cn.Close();
            }
        }
        private void btnType_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 10;
            FrmItem Frm = new FrmItem();
            Frm.ShowDialog();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", cn);
                cn.Open();
                System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                cmbNoe.Items.Clear();
                while (dr.Read())
                {
                    cmbNoe.Items.Add(dr["DescItem"].ToString());
                }
                dr.Close();
                cn.Close();
            }
        }

        private void txtCodeKala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDescKala.Focus();
        }

        private void txtCurForosh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurForosh.Text == "" || txtCurForosh.Text == "0")
                return;
            decimal sx = decimal.Parse(txtCurForosh.Text, System.Globalization.NumberStyles.Currency);
            txtCurForosh.Text = sx.ToString("#,#");
            txtCurForosh.SelectionStart = this.txtCurForosh.Text.Length;
        }

        private void txtCurForosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCurMasraf.Focus();
        }

        private void txtCurMasraf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();
        }

        private void txtCurMasraf_TextChanged(object sender, EventArgs e)
        {
            if (txtCurMasraf.Text == "" || txtCurMasraf.Text == "0")
                return;
            decimal sx = decimal.Parse(txtCurMasraf.Text, System.Globalization.NumberStyles.Currency);
            txtCurMasraf.Text = sx.ToString("#,#");
            txtCurMasraf.SelectionStart = this.txtCurMasraf.Text.Length;
        }

        private void txtDescKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtBarCode.Focus();
        }

        private void cmbVahedAsli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbNoe.Focus();
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCurForosh.Focus();
        }

        private void cmbNoe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbCalc.Focus();
        }

        private void cmbCalc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                 btnSave.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
             string sSQL = "";

             if (txtCodeKala.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کد را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // Check Duplicate ItemCode
            using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                cnn.Open();
                sSQL = "select * from Store_tbl_Kala Where CodeKala = @CodeKala";
                using (System.Data.SqlClient.SqlCommand cmm = new System.Data.SqlClient.SqlCommand(sSQL, cnn))
                {
                    cmm.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(txtCodeKala.Text));
                    System.Data.SqlClient.SqlDataReader drr = cmm.ExecuteReader();
                    if (drr.HasRows)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "کد وارد شده تکراری می باشد";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                    drr.Close();
                }
            }
            // Check Duplicate BarCode
            if (txtBarCode.Text != "")
            {
                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
                {
                    cnn.Open();
                    sSQL = "select * from Store_tbl_Kala Where txtBarCode = @txtBarCode";
                    using (System.Data.SqlClient.SqlCommand cmm = new System.Data.SqlClient.SqlCommand(sSQL, cnn))
                    {
                        cmm.Parameters.AddWithValue("@txtBarCode", txtBarCode.Text);
                        System.Data.SqlClient.SqlDataReader drr = cmm.ExecuteReader();
                        if (drr.HasRows)
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "بارکد وارد شده تکراری می باشد ";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                        drr.Close();
                    }
                }
            }
            if (txtDescKala.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "شرح/نام را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // Check Duplicate txtDescKala
            using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                cnn.Open();
                sSQL = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                using (System.Data.SqlClient.SqlCommand cmm = new System.Data.SqlClient.SqlCommand(sSQL, cnn))
                {
                    cmm.Parameters.AddWithValue("@txtDescKala", txtDescKala.Text);
                    System.Data.SqlClient.SqlDataReader drr = cmm.ExecuteReader();
                    if (drr.HasRows)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "شرح وارد شده تکراری می باشد";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                    drr.Close();
                }
            }
            if (cmbVahedAsli.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "واحد را تعیین نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (cmbCalc.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "روش محاسبه را تعیین نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            String DateNew = "";

            DateNew = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

            string strCommandInsert = "";
            strCommandInsert = "INSERT INTO Store_tbl_Kala" +
                    "(cmbType, CodeKala, txtDescKala, cmbVahedAsli, txtAshar, txtBarCode, cmbNoe, cmbCalc, txtCurKharid, txtCurForosh, txtCurMasraf, " +
                    "txtTakhfifEnd, chkNoMaliyatForosh,  chkNoMaliyatKharid, chkNoTakhfif, chkRaked, cmbGroupView, txtOlaviyat, " +
                    "UserNew, DateNew, txtCurMin)" +
                    "  VALUES " +
                    "(@cmbType, @CodeKala, @txtDescKala, @cmbVahedAsli, @txtAshar, @txtBarCode, @cmbNoe, @cmbCalc, @txtCurKharid, @txtCurForosh, @txtCurMasraf, " +
                    "@txtTakhfifEnd, @chkNoMaliyatForosh,  @chkNoMaliyatKharid, @chkNoTakhfif, @chkRaked, @cmbGroupView, @txtOlaviyat, " +
                    "@UserNew, @DateNew, @txtCurMin)";
            if(txtCurForosh.Text=="")
                txtCurForosh.Text="0";
            if(txtCurMasraf.Text=="")
                txtCurMasraf.Text="0";
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            using (System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(strCommandInsert))
            {
                cm.Connection = cn;
                cm.Parameters.AddWithValue("@cmbType", "کالا");
                cm.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                cm.Parameters.AddWithValue("@txtDescKala", txtDescKala.Text);
                cm.Parameters.AddWithValue("@cmbVahedAsli", cmbVahedAsli.Text);
                cm.Parameters.AddWithValue("@txtAshar", 0);
                cm.Parameters.AddWithValue("@txtBarCode", txtBarCode.Text);
                cm.Parameters.AddWithValue("@cmbNoe", cmbNoe.Text);
                cm.Parameters.AddWithValue("@cmbCalc", cmbCalc.Text);
                cm.Parameters.AddWithValue("@txtCurKharid", 0);
                cm.Parameters.AddWithValue("@txtCurForosh", Convert.ToDouble(txtCurForosh.Text));
                cm.Parameters.AddWithValue("@txtCurMasraf", Convert.ToDouble(txtCurMasraf.Text));
                cm.Parameters.AddWithValue("@txtCurMin", 0);
                cm.Parameters.AddWithValue("@txtTakhfifEnd", 0);
                cm.Parameters.AddWithValue("@chkNoMaliyatForosh", false);
                cm.Parameters.AddWithValue("@chkNoMaliyatKharid", false);
                cm.Parameters.AddWithValue("@chkNoTakhfif", false);
                cm.Parameters.AddWithValue("@chkRaked", false);
                cm.Parameters.AddWithValue("@cmbGroupView", "");
                cm.Parameters.AddWithValue("@txtOlaviyat", 0);
                cm.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                cm.Parameters.AddWithValue("@DateNew", DateNew);

                try
                {
                     cn.Open();
                    cm.ExecuteNonQuery();
                    cn.Close();
                    FrmPayam fmp = new FrmPayam();
                    fmp.Show();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                    return;
                }
                if (txtBarCode.Text != "")
                    VarPublic.StrSelect06 = txtBarCode.Text;
                else
                    VarPublic.StrSelect06 = txtCodeKala.Text;
                if (cmbNoeSanad.SelectedIndex == 0)
                {
                    SabtMojodi01(txtCodeKala.Text);
                   
                }
                this.Close();
            }
        }
        private void SabtMojodi01(string StrCodeKala)
        {
            String wSelectCommand = "Select Top 1 * From Store_SanadResid Where txtSaleMali = @txtSaleMali";
            int idResid = 0;
            System.Data.SqlClient.SqlDataReader drItem = null;
            try
            {
                using (System.Data.SqlClient.SqlCommand cmdItem = new System.Data.SqlClient.SqlCommand(wSelectCommand, VarPublic.conPublic))
                {
                    cmdItem.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali.ToString());
                    drItem = cmdItem.ExecuteReader();
                    while (drItem.Read())
                    {
                        idResid = Convert.ToInt32(drItem["IdResidStore"]);
                    }   
                }
            }
            catch (System.Data.SqlClient.SqlException SqlEx)
            {
                System.Windows.Forms.MessageBox.Show(SqlEx.Message);
            }
            finally
            {
                if (drItem != null)
                    drItem.Close();
            }
        }

        private void FrmKalaFast_Load(object sender, EventArgs e)
        {
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("SELECT * FROM tbl_Vahed Order By DescItem", cn);
                cn.Open();
                System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                cmbVahedAsli.Items.Clear();
                while (dr.Read())
                {
                    cmbVahedAsli.Items.Add(dr["DescItem"].ToString());
                }
                dr.Close();
                cn.Close();
            }
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(BrameZa.VarPublic.StrConnection))
            {
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", cn);
                cn.Open();
                System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                cmbNoe.Items.Clear();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cmbNoe.Items.Add(dr["DescItem"].ToString());
                    }
                    cmbNoe.SelectedIndex = 0;
                }
                dr.Close();
                cn.Close();
            }
            cmbCalc.Items.Add("ساده");
            cmbCalc.Items.Add("میانگین");
            cmbCalc.Items.Add("فایفو");
            if (cmbVahedAsli.Items.Count > 0)
                cmbVahedAsli.SelectedIndex = 0;
            cmbCalc.SelectedIndex = 2;
            txtBarCode.Text = VarPublic.StrSelect06;
            VarPublic.StrSelect06 = "";
            this.btnTolidCode.PerformClick();
            
        }

        private void chkSabtMojodi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSabtMojodi.Checked == true)
            {
                lblCur.Visible = true;
                lblSanad.Visible = true;
                lblTedad.Visible = true;
                
                txtCurKharid.Visible = true;
                cmbNoeSanad.Visible = true;
                txtTedad.Visible = true;
                txtCurKharid.Focus();

            }
            else
            {
                lblCur.Visible = false;
                lblSanad.Visible = false;
                lblTedad.Visible = false;
                txtCurKharid.Visible = false;
                cmbNoeSanad.Visible = false;
                txtTedad.Visible = false;
                lblNumberSanad.Visible = false;
                txtNumberSanad.Visible = false;

            }
        }
        
        private void txtCurKharid_TextChanged(object sender, EventArgs e)
        {
            if (txtCurKharid.Text == "" || txtCurKharid.Text == "0")
                return;
            decimal sx = decimal.Parse(txtCurKharid.Text, System.Globalization.NumberStyles.Currency);
            txtCurKharid.Text = sx.ToString("#,#");
            txtCurKharid.SelectionStart = this.txtCurKharid.Text.Length;
        }

        private void txtTedad_TextChanged(object sender, EventArgs e)
        {
            if (txtTedad.Text == "" || txtTedad.Text == "0")
                return;
            decimal sx = decimal.Parse(txtTedad.Text, System.Globalization.NumberStyles.Currency);
            txtTedad.Text = sx.ToString("#,#");
            txtTedad.SelectionStart = this.txtTedad.Text.Length;
        }

        private void cmbNoeSanad_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNumberSanad.Visible = false;
            txtNumberSanad.Visible = false;

            if (cmbNoeSanad.SelectedIndex == 0)
            {
                //اولین سند
            }
            else if (cmbNoeSanad.SelectedIndex == 1)
            {
                //جدید
                return;
            }
            else if (cmbNoeSanad.SelectedIndex == 2)
            {
                //آخرین
                return;
            }
            else if (cmbNoeSanad.SelectedIndex == 3)
            {
                lblNumberSanad.Visible = true;
                txtNumberSanad.Visible = true;
                txtNumberSanad.Focus();

            }

        }

        private void txtCurKharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtTedad.Focus();
        }

        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbNoeSanad.Focus();
        }

        private void txtNumberSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();
        }

        private void cmbNoeSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();
        }

        private void lblNumberSanad_Click(object sender, EventArgs e)
        {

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnType = new Stimulsoft.Controls.Win.DotNetBar.ButtonX();
            this.btnTolidCode = new Stimulsoft.Controls.Win.DotNetBar.ButtonX();
            this.btnVahed = new Stimulsoft.Controls.Win.DotNetBar.ButtonX();
            this.cmbCalc = new System.Windows.Forms.ComboBox();
            this.cmbNoe = new System.Windows.Forms.ComboBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cmbVahedAsli = new System.Windows.Forms.ComboBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDescKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCurMasraf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtCurForosh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.chkSabtMojodi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbNoeSanad = new System.Windows.Forms.ComboBox();
            this.lblSanad = new DevComponents.DotNetBar.LabelX();
            this.lblCur = new DevComponents.DotNetBar.LabelX();
            this.txtCurKharid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTedad = new DevComponents.DotNetBar.LabelX();
            this.txtNumberSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNumberSanad = new DevComponents.DotNetBar.LabelX();
            this.btnAddBarcode = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new Stimulsoft.Controls.Win.DotNetBar.ButtonX();
            this.buttonX2 = new Stimulsoft.Controls.Win.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnType
            // 
            this.btnType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnType.Location = new System.Drawing.Point(4, 109);
            this.btnType.Name = "btnType";
            this.btnType.Size = new System.Drawing.Size(25, 28);
            this.btnType.TabIndex = 9;
            this.btnType.Text = "...";
            this.btnType.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnTolidCode
            // 
            this.btnTolidCode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTolidCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTolidCode.Image = global::BrameZa.Properties.Resources.add_event_icon;
            this.btnTolidCode.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnTolidCode.Location = new System.Drawing.Point(256, 8);
            this.btnTolidCode.Name = "btnTolidCode";
            this.btnTolidCode.Size = new System.Drawing.Size(29, 27);
            this.btnTolidCode.TabIndex = 5;
            this.btnTolidCode.Tooltip = "تولید کد جدید برای کالای مورد نظر";
            this.btnTolidCode.Click += new System.EventHandler(this.btnTolidCode_Click);
            // 
            // btnVahed
            // 
            this.btnVahed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVahed.Location = new System.Drawing.Point(4, 75);
            this.btnVahed.Name = "btnVahed";
            this.btnVahed.Size = new System.Drawing.Size(25, 28);
            this.btnVahed.TabIndex = 7;
            this.btnVahed.Text = "...";
            this.btnVahed.Click += new System.EventHandler(this.btnVahed_Click);
            // 
            // cmbCalc
            // 
            this.cmbCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalc.FormattingEnabled = true;
            this.cmbCalc.Location = new System.Drawing.Point(34, 143);
            this.cmbCalc.MaxLength = 50;
            this.cmbCalc.Name = "cmbCalc";
            this.cmbCalc.Size = new System.Drawing.Size(155, 28);
            this.cmbCalc.TabIndex = 10;
            this.cmbCalc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCalc_KeyDown);
            // 
            // cmbNoe
            // 
            this.cmbNoe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoe.FormattingEnabled = true;
            this.cmbNoe.Location = new System.Drawing.Point(34, 109);
            this.cmbNoe.Name = "cmbNoe";
            this.cmbNoe.Size = new System.Drawing.Size(155, 28);
            this.cmbNoe.TabIndex = 8;
            this.cmbNoe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoe_KeyDown);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(196, 143);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(79, 23);
            this.labelX12.TabIndex = 17;
            this.labelX12.Text = "روش محاسبه";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbVahedAsli
            // 
            this.cmbVahedAsli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVahedAsli.FormattingEnabled = true;
            this.cmbVahedAsli.Location = new System.Drawing.Point(35, 75);
            this.cmbVahedAsli.MaxLength = 50;
            this.cmbVahedAsli.Name = "cmbVahedAsli";
            this.cmbVahedAsli.Size = new System.Drawing.Size(155, 28);
            this.cmbVahedAsli.TabIndex = 6;
            this.cmbVahedAsli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVahedAsli_KeyDown);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(196, 109);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(77, 23);
            this.labelX5.TabIndex = 19;
            this.labelX5.Text = "دسته بندی";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDescKala
            // 
            this.txtDescKala.Border.Class = "TextBoxBorder";
            this.txtDescKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescKala.FocusHighlightEnabled = true;
            this.txtDescKala.Location = new System.Drawing.Point(4, 41);
            this.txtDescKala.MaxLength = 250;
            this.txtDescKala.Name = "txtDescKala";
            this.txtDescKala.Size = new System.Drawing.Size(438, 27);
            this.txtDescKala.TabIndex = 0;
            this.txtDescKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescKala_KeyDown);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(197, 75);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(53, 23);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "واحد اصلی";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(448, 37);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(77, 23);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "شرح";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCurMasraf
            // 
            this.txtCurMasraf.Border.Class = "TextBoxBorder";
            this.txtCurMasraf.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurMasraf.FocusHighlightEnabled = true;
            this.txtCurMasraf.Location = new System.Drawing.Point(285, 142);
            this.txtCurMasraf.Name = "txtCurMasraf";
            this.txtCurMasraf.Size = new System.Drawing.Size(156, 27);
            this.txtCurMasraf.TabIndex = 3;
            this.txtCurMasraf.TextChanged += new System.EventHandler(this.txtCurMasraf_TextChanged);
            this.txtCurMasraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurMasraf_KeyDown);
            this.txtCurMasraf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX13.Location = new System.Drawing.Point(447, 142);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(86, 23);
            this.labelX13.TabIndex = 14;
            this.labelX13.Text = "قیمت مصرف کننده";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCurForosh
            // 
            this.txtCurForosh.Border.Class = "TextBoxBorder";
            this.txtCurForosh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurForosh.FocusHighlightEnabled = true;
            this.txtCurForosh.Location = new System.Drawing.Point(285, 109);
            this.txtCurForosh.Name = "txtCurForosh";
            this.txtCurForosh.Size = new System.Drawing.Size(156, 27);
            this.txtCurForosh.TabIndex = 2;
            this.txtCurForosh.TextChanged += new System.EventHandler(this.txtCurForosh_TextChanged);
            this.txtCurForosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurForosh_KeyDown);
            this.txtCurForosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(447, 108);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(77, 23);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "قیمت فروش";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.FocusHighlightEnabled = true;
            this.txtBarCode.Location = new System.Drawing.Point(285, 76);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(156, 27);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(447, 76);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(77, 23);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "بارکد ";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.Border.Class = "TextBoxBorder";
            this.txtCodeKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKala.FocusHighlightEnabled = true;
            this.txtCodeKala.Location = new System.Drawing.Point(291, 8);
            this.txtCodeKala.MaxLength = 50;
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.Size = new System.Drawing.Size(151, 27);
            this.txtCodeKala.TabIndex = 4;
            this.txtCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKala_KeyDown);
            this.txtCodeKala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(448, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 23);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "کد کالا";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(58, 277);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 11;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(4, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(36, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 12;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // chkSabtMojodi
            // 
            this.chkSabtMojodi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSabtMojodi.Location = new System.Drawing.Point(285, 175);
            this.chkSabtMojodi.Name = "chkSabtMojodi";
            this.chkSabtMojodi.Size = new System.Drawing.Size(157, 23);
            this.chkSabtMojodi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSabtMojodi.TabIndex = 20;
            this.chkSabtMojodi.Text = "ثبت در موجودی ";
            this.chkSabtMojodi.Visible = false;
            this.chkSabtMojodi.CheckedChanged += new System.EventHandler(this.chkSabtMojodi_CheckedChanged);
            // 
            // cmbNoeSanad
            // 
            this.cmbNoeSanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoeSanad.FormattingEnabled = true;
            this.cmbNoeSanad.Items.AddRange(new object[] {
            "اولین سند",
            "سند جدید",
            "آخرین سند",
            "سند انتخابی"});
            this.cmbNoeSanad.Location = new System.Drawing.Point(287, 204);
            this.cmbNoeSanad.MaxLength = 50;
            this.cmbNoeSanad.Name = "cmbNoeSanad";
            this.cmbNoeSanad.Size = new System.Drawing.Size(155, 28);
            this.cmbNoeSanad.TabIndex = 10;
            this.cmbNoeSanad.Visible = false;
            this.cmbNoeSanad.SelectedIndexChanged += new System.EventHandler(this.cmbNoeSanad_SelectedIndexChanged);
            this.cmbNoeSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNoeSanad_KeyDown);
            // 
            // lblSanad
            // 
            this.lblSanad.BackColor = System.Drawing.Color.Transparent;
            this.lblSanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSanad.Location = new System.Drawing.Point(448, 204);
            this.lblSanad.Name = "lblSanad";
            this.lblSanad.Size = new System.Drawing.Size(95, 23);
            this.lblSanad.TabIndex = 17;
            this.lblSanad.Text = "اضافه شود به";
            this.lblSanad.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblSanad.Visible = false;
            // 
            // lblCur
            // 
            this.lblCur.BackColor = System.Drawing.Color.Transparent;
            this.lblCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCur.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCur.Location = new System.Drawing.Point(448, 238);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(95, 23);
            this.lblCur.TabIndex = 14;
            this.lblCur.Text = "قیمت خرید هر واحد";
            this.lblCur.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblCur.Visible = false;
            // 
            // txtCurKharid
            // 
            this.txtCurKharid.Border.Class = "TextBoxBorder";
            this.txtCurKharid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurKharid.FocusHighlightEnabled = true;
            this.txtCurKharid.Location = new System.Drawing.Point(286, 238);
            this.txtCurKharid.Name = "txtCurKharid";
            this.txtCurKharid.Size = new System.Drawing.Size(156, 27);
            this.txtCurKharid.TabIndex = 3;
            this.txtCurKharid.Visible = false;
            this.txtCurKharid.TextChanged += new System.EventHandler(this.txtCurKharid_TextChanged);
            this.txtCurKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurKharid_KeyDown);
            this.txtCurKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // txtTedad
            // 
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.FocusHighlightEnabled = true;
            this.txtTedad.Location = new System.Drawing.Point(352, 271);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.Size = new System.Drawing.Size(89, 27);
            this.txtTedad.TabIndex = 3;
            this.txtTedad.Visible = false;
            this.txtTedad.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            this.txtTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.txtTedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // lblTedad
            // 
            this.lblTedad.BackColor = System.Drawing.Color.Transparent;
            this.lblTedad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTedad.Location = new System.Drawing.Point(448, 271);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(79, 23);
            this.lblTedad.TabIndex = 17;
            this.lblTedad.Text = "تعداد";
            this.lblTedad.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTedad.Visible = false;
            // 
            // txtNumberSanad
            // 
            this.txtNumberSanad.Border.Class = "TextBoxBorder";
            this.txtNumberSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberSanad.FocusHighlightEnabled = true;
            this.txtNumberSanad.Location = new System.Drawing.Point(97, 205);
            this.txtNumberSanad.Name = "txtNumberSanad";
            this.txtNumberSanad.Size = new System.Drawing.Size(92, 27);
            this.txtNumberSanad.TabIndex = 3;
            this.txtNumberSanad.Visible = false;
            this.txtNumberSanad.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            this.txtNumberSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumberSanad_KeyDown);
            this.txtNumberSanad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKala_KeyPress);
            // 
            // lblNumberSanad
            // 
            this.lblNumberSanad.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberSanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNumberSanad.Location = new System.Drawing.Point(193, 205);
            this.lblNumberSanad.Name = "lblNumberSanad";
            this.lblNumberSanad.Size = new System.Drawing.Size(79, 23);
            this.lblNumberSanad.TabIndex = 17;
            this.lblNumberSanad.Text = "شماره سند";
            this.lblNumberSanad.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblNumberSanad.Visible = false;
            this.lblNumberSanad.Click += new System.EventHandler(this.lblNumberSanad_Click);
            // 
            // btnAddBarcode
            // 
            this.btnAddBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddBarcode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBarcode.Image = global::BrameZa.Properties.Resources.Plus006;
            this.btnAddBarcode.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnAddBarcode.Location = new System.Drawing.Point(255, 76);
            this.btnAddBarcode.Name = "btnAddBarcode";
            this.btnAddBarcode.Size = new System.Drawing.Size(27, 27);
            this.btnAddBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddBarcode.TabIndex = 23;
            this.btnAddBarcode.Tooltip = "بارکد را اضافه کن به کالای موجود در سیستم";
            this.btnAddBarcode.Visible = false;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Location = new System.Drawing.Point(34, 239);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(156, 27);
            this.textBoxX1.TabIndex = 3;
            this.textBoxX1.Visible = false;
            this.textBoxX1.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(194, 239);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 23);
            this.labelX6.TabIndex = 17;
            this.labelX6.Text = "فروشنده";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.Visible = false;
            this.labelX6.Click += new System.EventHandler(this.lblNumberSanad_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(4, 239);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(25, 27);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "...";
            this.buttonX1.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(69, 205);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(25, 27);
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "...";
            this.buttonX2.Visible = false;
            // 
            // FrmKalaFast
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(542, 317);
            this.Controls.Add(this.btnAddBarcode);
            this.Controls.Add(this.chkSabtMojodi);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btnType);
            this.Controls.Add(this.btnTolidCode);
            this.Controls.Add(this.btnVahed);
            this.Controls.Add(this.cmbNoeSanad);
            this.Controls.Add(this.cmbCalc);
            this.Controls.Add(this.cmbNoe);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lblNumberSanad);
            this.Controls.Add(this.lblTedad);
            this.Controls.Add(this.lblSanad);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.cmbVahedAsli);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtDescKala);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.txtNumberSanad);
            this.Controls.Add(this.txtTedad);
            this.Controls.Add(this.txtCurKharid);
            this.Controls.Add(this.lblCur);
            this.Controls.Add(this.txtCurMasraf);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.txtCurForosh);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtCodeKala);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKalaFast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم تعریف سریع کالای";
            this.Load += new System.EventHandler(this.FrmKalaFast_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
