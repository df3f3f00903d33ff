/*
 * A Windows Forms editor for records in tbl_Moshtarek. FillGridCompany turns the search boxes into
 * a filtered query and binds the result to GridList, and RsToText copies the grid's current row
 * into the editing controls. FillGridAddress then lists the extra addresses in
 * tbl_MoshtarekSubAddress for the id that RsToText placed in txtIdMoshtarek, so it has to run
 * after a row has been loaded. FillDasteh fills the two category combos from tbl_Item through the
 * shared VarPublic.conPublic connection. CallSettingSms and CallBaseInfo copy settings rows from
 * ResSmsSet and CompanyBaseInfo into the private flag and string fields that the form keeps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;
using System.Net.Mail;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Controls;


namespace BrameZa
{
    public partial class FrmCompany : System.Windows.Forms.Form
    {
        private bool FlagNew = false;
        private bool FlagNewAddress = false;
        private int CurrentRowGrid = 0;
        /// <summary>
        /// Class-level connection and reader that CallSettingSms assigns and closes. CallBaseInfo
        /// declares locals with the same names, which hide these fields inside that method.
        /// </summary>
        SqlConnection con = null;
        SqlDataReader rdr = null;
        int Dastresi = 0;
        private string dataIN;
        /// <summary>
        /// True only while FillGridCompany assigns GridList.DataSource. It is reset to false right
        /// after the binding, so it marks a rebind that is in progress.
        /// </summary>
        private bool FlagFillGrid = false;
        //--------------------Personal Setting SMS
        private bool FlagchkWithKart = false;
        /// <summary>
        /// These flags, apart from FlagchkWithKart, are set by CallSettingSms from the same-named
        /// chk columns of ResSmsSet. They remain false until that method has read a row.
        /// </summary>
        private bool FlagchkSmsOn = false;
        private bool FlagchkSmsFactor = false;
        private bool FlagchkSmsEshterak = false;
        private bool FlagchkItemFactor = false;
        private bool FlagchkCurFactor = false;
        private bool FlagchkNameRes = false;
        private bool FlagchkSmsPeyk = false;
        private bool FlagchkDelFactor = false;
        private bool FlagchkEdit = false;
        //-------------------
        private string StrtxtDescMoshtarak = "";
        /// <summary>
        /// Filled from the txtDescPeyk column, while StrtxtDescMoshtarak comes from
        /// txtDescEshterak. Both are set by CallSettingSms and stay empty if ResSmsSet has no rows.
        /// </summary>
        private string StrtxtDescPeyk = "";
        //-------------------
        private string StrtxtTimeAs = "";
        /// <summary>
        /// Time bounds from the txtTimeAs and txtTimeTa columns, stored as raw text and not parsed
        /// here.
        /// </summary>
        private string StrtxtTimeTa = "";
        //-------------------
        private string StrBasetxtName = "";
        /// <summary>
        /// Together with StrBasetxtName above, these are copied from CompanyBaseInfo by
        /// CallBaseInfo. If that table has several rows, the last row read wins.
        /// </summary>
        private string StrBasetxtWebSite = "";
        private string strBasetxtAddress = "";
        private string StrBasetxtMobile = "";
        private string StrBasetxtTel = "";

        private int ComPortNumber = 1;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNahiyeh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMantagheh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkVizheh;
        private System.Windows.Forms.CheckBox chkBlackList;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtNameSub;
        private System.Windows.Forms.TextBox txtTelOther;
        private System.Windows.Forms.DataGridView GridTel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private TextBoxX txtCode;
        private TextBoxX txtName;
        private TextBoxX txtIdMoshtarek;
        private ButtonX bnDelTel;
        private ButtonX bnSaveTel;
        private LabelX labelX1;
        private TextBox txtDescForUser;
        private Label label12;
        private TextBox txtTakhfifDarsad;
        private PanelEx panelEx1;
        private TextBoxX txtSearchAddress;
        private TextBoxX txtSearchTel;
        private TextBoxX txtSearchName;
        private TextBoxX txtSearchCode;
        private ButtonX btnRaked;
        private CheckBoxX chkRaked;
        private CheckBox chkRakedM;
        private ButtonX btnNewCode;
        private PanelEx pnlMaster;
        private ButtonX btnAddressSend;
        private PanelEx pnlAddress;
        private TextBoxX txtAddressSend;
        private ButtonX btnDelAddress;
        private ButtonX btnSabtAddress;
        private ButtonX btnNewAddress;
        private DataGridViewX GridAddress;
        private TextBoxX txtIdSubMoshtarek;
        private TextBoxX txtR_IdMoshtarek;
        private DataGridViewTextBoxColumn idSubMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rIdMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressSendDataGridViewTextBoxColumn;
        private ButtonX btnBargasht;
        private LabelX labelX2;
        private TextBox txtAddDarsad;
        private ButtonX btnCalc;
        private LabelX lblCount;
        private ButtonX btnMoveCode;
        private TextBoxX txtMoveCode;
        private ButtonX bnPrint;
        private CheckBox chkCurVizheh;
        private Atf.UI.DateTimeSelector txtSabt;
        private Atf.UI.DateTimeSelector txtDateBirth;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ComboBox cmbGender;
        private LabelX labelX3;
        private Label label13;
        private TextBox txtAge;
        private DataGridViewX GridList;
        private TextBox txtCodeMelli;
        private Label label14;
        private TextBox txtCodeEghtesadi;
        private Label lblCodeEghtesadi;
        private TextBox CurHamle;
        private Label label15;
        private TextBoxX txtKartNumber;
        private LabelX labelX4;
        public TextBox txtMobile;
        public TextBoxX txtTel;
        private ButtonX btnChange1;
        private CheckBox chkCurArzan;
        private TextBox txtDarajeh;
        private Label label16;
        private DevComponents.DotNetBar.ButtonItem btnTarahi;
        private TextBoxX txtSearchNahiyeh;
        private TextBoxX txtSearchMantagheh;
        private System.IO.Ports.SerialPort serialPortKart;
        private LabelX lblDataInLength;
        private LabelX lblStatusCom;
        private LabelX labelX5;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDasteh2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDasteh1;
        private ButtonX btnDasteh2;
        private ButtonX btnDasteh1;
        private ButtonX btnCodeAcc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbShT;
        private TextBoxX CodeHesabdari;
        private TextBoxX CodeTSh;
        private LabelX labelX30;
        private LabelX DescCodeHesabdari;
        private TextBoxX txtDesteh;
        private ButtonX btnEslah;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every other method here reads or writes the form's controls, so they depend on this call
        /// having run first.
        /// </summary>
        public FrmCompany()
        {
            InitializeComponent();
        }

        //---------------------------
        void FillDasteh()
        {
            // Loads two lookup lists from tbl_Item: rows with ItemFound 54 go to cmbDasteh1 and
            // rows with ItemFound 55 go to cmbDasteh2, both sorted by DescItem. The adapter uses
            // the shared VarPublic.conPublic connection. If that connection is closed, Fill opens
            // it and closes it again itself.
            SqlCommand sqlcom = new SqlCommand();
            string strQuery = "Select * From tbl_Item Where ItemFound = 54 Order By DescItem";
            sqlcom = new SqlCommand(strQuery, VarPublic.conPublic);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable dt = new DataTable();
            adpt.SelectCommand = sqlcom;
            adpt.Fill(dt);  // fill dataset 

            // Clearing the data source first drops the old table's binding, so that after a refill
            // the combo shows only the rows just read.
            cmbDasteh1.DataSource = null;
            cmbDasteh1.Refresh();
            cmbDasteh1.DataSource = dt;
            // Each combo shows DescItem while IdDesc serves as its SelectedValue.
            cmbDasteh1.ValueMember = "IdDesc";  // column name for id
            cmbDasteh1.DisplayMember = "DescItem";

            //---------------------------------

            sqlcom = new SqlCommand();
            // New command, adapter and table objects are made for the second list. This leaves the
            // first DataTable bound to cmbDasteh1 and prevents it from being overwritten.
            strQuery = "Select * From tbl_Item Where ItemFound = 55 Order By DescItem";
            sqlcom = new SqlCommand(strQuery, VarPublic.conPublic);
             adpt = new SqlDataAdapter();
            dt = new DataTable();
            adpt.SelectCommand = sqlcom;
            adpt.Fill(dt);  // fill dataset 

            cmbDasteh2.DataSource = null;
            cmbDasteh2.Refresh();
            cmbDasteh2.DataSource = dt;
            cmbDasteh2.ValueMember = "IdDesc";  // column name for id
            cmbDasteh2.DisplayMember = "DescItem";
        }
        //--------------------------
        private void BlankObject()
        {
            // Resets every editing control for a blank record. Numeric text boxes (TakhfifDarsad,
            // AddDarsad, Age, CurHamle, Darajeh) get "0" instead of "", and combos get
            // SelectedIndex -1, which clears their selection. RsToText relies on these defaults
            // for columns it skips when they hold DBNull.
            txtTel.Text = "";
            txtName.Text = "";
            txtDateBirth.Text = "";
            txtAddress.Text = "";
            txtCode.Text = "";
            txtDesc.Text = "";
            txtMantagheh.Text = "";
            txtMobile.Text = "";
            txtNahiyeh.Text = "";
            txtSabt.Text = "";
            txtDescForUser.Text = "";
            // Percent fields start at "0" so that a blank record still carries a numeric value.
            txtTakhfifDarsad.Text = "0";
            txtAddDarsad.Text = "0";
            txtIdMoshtarek.Text = "";
            txtAge.Text = "0";
            cmbGender.SelectedIndex = -1;
            txtCodeMelli.Text = "";
            txtCodeEghtesadi.Text = "";
            CurHamle.Text = "0";
            txtKartNumber.Text = "";
            chkBlackList.Checked = false;
            chkVizheh.Checked = false;
            chkRakedM.Checked = false;
            chkCurVizheh.Checked = false;
            chkCurArzan.Checked = false;
            txtDarajeh.Text = "0";
            // The category and cmbShT combos are cleared by index, not by text, so no item stays
            // selected.
            cmbDasteh1.SelectedIndex = -1;
            cmbDasteh2.SelectedIndex = -1;
            cmbShT.SelectedIndex = -1;
            CodeTSh.Text = "";
            CodeHesabdari.Text = "";
            // DescCodeHesabdari is a label, so clearing it removes the account description shown
            // for the previous record.
            DescCodeHesabdari.Text = "";
        }

        /// <summary>
        /// Copies GridList.CurrentRow into the controls by column name, so a current row must
        /// exist. Unguarded cells use Value.ToString(), and DBNull.Value turns into an empty string
        /// that way. Boolean and some text columns are checked against DBNull first, because
        /// Convert.ToBoolean on DBNull throws InvalidCastException.
        /// </summary>
        private void RsToText()
        {
            // Blanking first makes the skipped columns fall back to defaults. For example, if
            // CurHamle is DBNull the box shows "0" rather than the previous record's value.
            BlankObject();
            txtTel.Text = GridList.CurrentRow.Cells["Telphone"].Value.ToString();
            txtName.Text = GridList.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
            txtDateBirth.Text = GridList.CurrentRow.Cells["DateTavolad"].Value.ToString();
            txtAddress.Text = GridList.CurrentRow.Cells["Address"].Value.ToString();
            txtCode.Text  = GridList.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
            txtDesc.Text  = GridList.CurrentRow.Cells["DescMoshtarek"].Value.ToString();
            txtMantagheh.Text  = GridList.CurrentRow.Cells["Mantagheh"].Value.ToString();
            txtMobile.Text  = GridList.CurrentRow.Cells["Mobile"].Value.ToString();
            txtNahiyeh.Text  = GridList.CurrentRow.Cells["Nahiyeh"].Value.ToString();
            txtSabt.Text  = GridList.CurrentRow.Cells["DateEshterak"].Value.ToString();
            txtDescForUser.Text  = GridList.CurrentRow.Cells["DescForUser"].Value.ToString();
            txtTakhfifDarsad.Text = GridList.CurrentRow.Cells["TakhfifDarsad"].Value.ToString();
            txtAddDarsad.Text = GridList.CurrentRow.Cells["AddDarsad"].Value.ToString();
            // The gender combo is set by its text, so the stored column value has to match one of
            // the combo's item texts for anything to appear selected.
            cmbGender.Text  = GridList.CurrentRow.Cells["cmbGender"].Value.ToString();
            txtAge.Text  = GridList.CurrentRow.Cells["txtAge"].Value.ToString();
            txtIdMoshtarek.Text  = GridList.CurrentRow.Cells["IdMoshtarek"].Value.ToString();
            // The column name codeEkhesadi is spelled differently from the control
            // txtCodeEghtesadi. Both names are used here exactly as they stand.
            txtCodeEghtesadi.Text  = GridList.CurrentRow.Cells["codeEkhesadi"].Value.ToString();
            txtCodeMelli.Text  = GridList.CurrentRow.Cells["CodeMelli"].Value.ToString();
            // This and the following guarded blocks leave the BlankObject default in place when
            // the cell is DBNull.
            if (GridList.CurrentRow.Cells["CurHamle"].Value != System.DBNull.Value)
                CurHamle.Text  = GridList.CurrentRow.Cells["CurHamle"].Value.ToString();
            //-----
            if (GridList.CurrentRow.Cells["txtKartNumber"].Value != System.DBNull.Value)
                txtKartNumber.Text = GridList.CurrentRow.Cells["txtKartNumber"].Value.ToString();
            //-----
            if ( GridList.CurrentRow.Cells["IsBad"].Value != System.DBNull.Value)
                chkBlackList.Checked = System.Convert.ToBoolean(GridList.CurrentRow.Cells["IsBad"].Value );
            //-----
            if (GridList.CurrentRow.Cells["IsGood"].Value != System.DBNull.Value)
                chkVizheh.Checked = System.Convert.ToBoolean(GridList.CurrentRow.Cells["IsGood"].Value);
            //-----
            if (GridList.CurrentRow.Cells["IsRaked"].Value != System.DBNull.Value)
                chkRakedM.Checked = System.Convert.ToBoolean(GridList.CurrentRow.Cells["IsRaked"].Value);
            //-----
            if (GridList.CurrentRow.Cells["chkCurVizheh"].Value != System.DBNull.Value)
                chkCurVizheh.Checked = System.Convert.ToBoolean(GridList.CurrentRow.Cells["chkCurVizheh"].Value);
            //-----
            if (GridList.CurrentRow.Cells["txtDarajeh"].Value != System.DBNull.Value)
                txtDarajeh.Text = GridList.CurrentRow.Cells["txtDarajeh"].Value.ToString();
            //-----
            if (GridList.CurrentRow.Cells["chkCurArzan"].Value != System.DBNull.Value)
                chkCurArzan.Checked = System.Convert.ToBoolean(GridList.CurrentRow.Cells["chkCurArzan"].Value);
            //------
            if (GridList.CurrentRow.Cells["cmbDasteh1"].Value != System.DBNull.Value)
                cmbDasteh1.Text = GridList.CurrentRow.Cells["cmbDasteh1"].Value.ToString();
            //-----
            if (GridList.CurrentRow.Cells["cmbDasteh2"].Value != System.DBNull.Value)
                cmbDasteh2.Text = GridList.CurrentRow.Cells["cmbDasteh2"].Value.ToString();
            //--------
            cmbShT.Text = GridList.CurrentRow.Cells["cmbShT"].Value.ToString();
            // cmbShT, CodeTSh and the account code fields are read without a DBNull check, so a
            // DBNull cell shows as empty text. At the end btnAddressSend is enabled, because only
            // now does txtIdMoshtarek hold the id that FillGridAddress needs.
            CodeTSh.Text = GridList.CurrentRow.Cells["CodeTSh"].Value.ToString();
            CodeHesabdari.Text = GridList.CurrentRow.Cells["CodeHesabdari"].Value.ToString();
            DescCodeHesabdari.Text = GridList.CurrentRow.Cells["DescCodeHesabdari"].Value.ToString();
            //----------------------
            btnAddressSend.Enabled = true;
        }

        private void FillGridCompany()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            SqlCommand sqlcom = new SqlCommand();
            string strQuery = "";
            string strWhere = "";


            // The IsRaked condition is always present. This is what lets every later condition
            // start with " And ".
            if (chkRaked.Checked) { strWhere = " Where IsRaked = 1 "; }
            else { strWhere = " Where IsRaked = 0 "; }
            double searchCode;
            // A code that does not parse as a double is dropped silently, so text such as "x1"
            // searches without any code filter.
            if (txtSearchCode.Text != "" && double.TryParse(txtSearchCode.Text, out searchCode))
            {
                strWhere = strWhere + " And CodeMoshtarek = " + searchCode;
            }
            if (txtSearchName.Text != "")
            {
                // Text filters are passed as parameters and matched as substrings. The N prefix
                // keeps the wildcard literals Unicode for names written in non-Latin script.
                strWhere = strWhere + " And NameMoshtarek Like N'%' + @SearchName + N'%'";
                sqlcom.Parameters.AddWithValue("@SearchName", txtSearchName.Text);
            }
            if (txtSearchTel.Text != "")
            {
                // One parameter is matched against both phone columns, so a number found in either
                // Telphone or Mobile qualifies.
                strWhere = strWhere + " And (Telphone Like '%' + @SearchTel + '%' OR Mobile Like '%' + @SearchTel + '%')";
                sqlcom.Parameters.AddWithValue("@SearchTel", txtSearchTel.Text);
            }
            if (txtSearchAddress.Text != "")
            {
                strWhere = strWhere + " And Address Like N'%' + @SearchAddress + N'%'";
                sqlcom.Parameters.AddWithValue("@SearchAddress", txtSearchAddress.Text);
            }
            if (txtSearchMantagheh.Text != "")
            {
                strWhere = strWhere + " And Mantagheh Like N'%' + @SearchMantagheh + N'%'";
                sqlcom.Parameters.AddWithValue("@SearchMantagheh", txtSearchMantagheh.Text);
            }
            if (txtSearchNahiyeh.Text != "")
            {
                strWhere = strWhere + " And Nahiyeh Like N'%' + @SearchNahiyeh + N'%'";
                sqlcom.Parameters.AddWithValue("@SearchNahiyeh", txtSearchNahiyeh.Text);
            }
            if (txtDesteh.Text != "")
            {
                // Category text is matched against both cmbDasteh1 and cmbDasteh2, the columns
                // that RsToText copies into the two category combos.
                strWhere = strWhere + " And (cmbDasteh1 Like '%' + @SearchDasteh + '%' OR cmbDasteh2 Like '%' + @SearchDasteh + '%')";
                sqlcom.Parameters.AddWithValue("@SearchDasteh", txtDesteh.Text);
            }

            // Rows come back ordered by CodeMoshtarek, so the grid lists records by ascending
            // code.
            strQuery = "Select * From tbl_Moshtarek " + strWhere+  " Order By CodeMoshtarek";
            // 
            sqlcom.CommandText = strQuery;
            sqlcom.Connection = con;
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable dt = new DataTable();
            adpt.SelectCommand = sqlcom;
            adpt.Fill(dt);  // fill dataset 

            // The flag is raised around the binding only. It is true exactly while the new data
            // source is being attached.
            FlagFillGrid = true;
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = dt;
            GridList.DataSource = bindingSource1;
            FlagFillGrid = false;

            //------------
            int inumColunm = GridList.ColumnCount;
            for (int i = 0; i < inumColunm; i++)
            {
                if (i != 2) GridList.Columns[i].Visible = false;
            }
            // These names must exist in tbl_Moshtarek's result, or the indexer throws.
            GridList.Columns["CodeMoshtarek"].Visible = true;
            GridList.Columns["NameMoshtarek"].Visible = true;
            GridList.Columns["Telphone"].Visible = true;
            GridList.Columns["Mobile"].Visible = true;
            GridList.Columns["Address"].Visible = true;
            GridList.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridList.Columns["NameMoshtarek"].HeaderText = "نام مشترک";
            GridList.Columns["Telphone"].HeaderText = "تلفن";
            GridList.Columns["Mobile"].HeaderText = "موبایل";
            GridList.Columns["Address"].HeaderText = "آدرس";
            GridList.Columns["CodeMoshtarek"].Width = 100;
            GridList.Columns["NameMoshtarek"].Width = 180;
            GridList.Columns["Telphone"].Width = 200;
            GridList.Columns["Mobile"].Width = 150;
            GridList.Columns["Address"].Width = 300;
            // The DataTable already holds the rows, so the grid keeps working after the connection
            // is closed.
            con.Close();
            // The count label reflects GridList.RowCount after the filter has been applied.
            lblCount.Text = "تعداد مشترکین:" + GridList.RowCount.ToString();
        }


        /// <summary>
        /// Lists the extra addresses of the record whose id is in txtIdMoshtarek. That box must
        /// hold an integer, as RsToText sets it. After BlankObject it is empty, and Convert.ToInt32
        /// throws FormatException.
        /// </summary>
        private void FillGridAddress()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            SqlCommand sqlcom = new SqlCommand();
            string strQuery = "";
            string strWhere = "";

            // The id is converted to an int before it is concatenated, so only a number can reach
            // the query text.
            strWhere = " Where R_IdMoshtarek = " + Convert.ToInt32(txtIdMoshtarek.Text);

            strQuery = "Select * From tbl_MoshtarekSubAddress " + strWhere;
            // 
            sqlcom = new SqlCommand(strQuery, con);
            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable dt = new DataTable();
            adpt.SelectCommand = sqlcom;
            adpt.Fill(dt);  // fill dataset 
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = dt;
            GridAddress.DataSource = bindingSource1;
            //------------
            GridAddress.Columns["IdSubMoshtarek"].Visible = false;
            GridAddress.Columns["R_IdMoshtarek"].Visible = false;
            GridAddress.Columns["AddressSend"].HeaderText = "آدرس";
            GridAddress.Columns["AddressSend"].Width = 650;
            con.Close();
        }
        #region Setting Sms
        /// <summary>
        /// Reads ResSmsSet into the SMS fields through the class-level con and rdr. Every row
        /// overwrites the same fields, so the last row wins, and with zero rows the fields keep
        /// their earlier values.
        /// </summary>
        private void CallSettingSms()
        {
            con = new SqlConnection(VarPublic.StrConnection);

            try
            {
                string q = "Select * From ResSmsSet";

                using (SqlCommand cmd = new SqlCommand(q, con))
                {
                    con.Open();

                    // The reader stays in the rdr field until the finally block closes it.
                    rdr = cmd.ExecuteReader();

                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // A DBNull in any chk column makes Convert.ToBoolean throw
                            // InvalidCastException. That exception is not a SqlException, so the
                            // catch below does not handle it.
                            FlagchkSmsOn = System.Convert.ToBoolean(rdr["chkSmsOn"]);
                            FlagchkSmsFactor = System.Convert.ToBoolean(rdr["chkSmsFactor"]);
                            FlagchkSmsEshterak = System.Convert.ToBoolean(rdr["chkSmsEshterak"]);
                            FlagchkItemFactor = System.Convert.ToBoolean(rdr["chkItemFactor"]);
                            FlagchkCurFactor = System.Convert.ToBoolean(rdr["chkCurFactor"]);
                            FlagchkNameRes = System.Convert.ToBoolean(rdr["chkNameRes"]);
                            FlagchkSmsPeyk = System.Convert.ToBoolean(rdr["chkSmsPeyk"]);
                            FlagchkDelFactor = System.Convert.ToBoolean(rdr["chkDelFactor"]);
                            FlagchkEdit = System.Convert.ToBoolean(rdr["chkEdit"]);

                            StrtxtDescPeyk = rdr["txtDescPeyk"].ToString();

                            StrtxtTimeAs = rdr["txtTimeAs"].ToString();
                            StrtxtTimeTa = rdr["txtTimeTa"].ToString();

                            StrtxtDescMoshtarak = rdr["txtDescEshterak"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only database errors are caught, and they are shown with their ErrorCode and
                // message. The fields keep whatever values had already been read.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
            finally
            {
                // The finally block runs on success and on failure alike, so the connection and
                // the reader are closed either way.
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }
        #endregion
        #region
        /// <summary>
        /// Reads CompanyBaseInfo into the StrBase fields. The local con and rdr hide the class
        /// fields, so this method does not touch the connection that CallSettingSms uses.
        /// </summary>
        private void CallBaseInfo()
        {
            SqlConnection con = null;
            SqlDataReader rdr = null;

            string q = "Select * From CompanyBaseInfo";

            try
            {

                // The using block disposes the connection when reading ends. The finally block
                // then calls Close as well.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(q, con))
                    {
                        con.Open();

                        rdr = cmd.ExecuteReader();

                        // With zero rows the strings keep their previous values, which start out
                        // empty. With several rows the last one wins.
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                StrBasetxtName = rdr["txtName"].ToString();
                                StrBasetxtMobile = rdr["txtMobile"].ToString();
                                StrBasetxtTel = rdr["txtTel"].ToString();
                                StrBasetxtWebSite = rdr["txtWebSite"].ToString();
                                strBasetxtAddress = rdr["txtAddress"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Database errors are reported only by message. Values already copied from earlier
                // rows are kept.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The reader is closed after the connection has been disposed. The null checks
                // cover a failure that happens before either object is assigned.
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }
        #endregion


    }
}
