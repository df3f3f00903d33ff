/*
 * Lets the user wipe chosen groups of database tables, back up the database first, and run two
 * extra actions on order data. Loading the form fills the fiscal-year list. Checking the sales box
 * shows that list. The delete button asks for confirmation, then runs query() to write a backup.
 * After that it calls DelResData() for the sales tab and then DelTotal() for the general
 * checkboxes. Each checked box maps to a fixed list of tables cleared through
 * VarPublic.deleteRowWithWhere. Boxes are independent, so any mix can be checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class FrmDeleteData : Form
    {
        /// <summary>
        /// Connection opened and closed by query(); kept as a field so the finally block can close
        /// it after a failure.
        /// </summary>
        SqlConnection con;

        SqlCommand cmd;

        /// <summary>
        /// InitializeComponent builds the controls and wires the Load, CheckedChanged and Click
        /// handlers used below, so it must run before the form is shown.
        /// </summary>
        public FrmDeleteData()
        {
            InitializeComponent();
        }

        #region Fanctions
        /// <summary>
        /// Backs up the whole database with BACKUP DATABASE into a new file and lets any error
        /// propagate. btnDel_Click calls it before deleting anything, so a failed backup stops the
        /// deletion.
        /// </summary>
        public void query()
        {
 
        string dateStrtbl = DatePersianToday.DateTimeSabt();
        // The time part joins hour, minute and second without zero padding, so 9:05:07 gives
        // "957". The name therefore changes with each second but does not have a fixed width.
        string strName = "testfile" + VarPublic.StrDateBackup + "_" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();

            string strLocation=null;
            // The TO DISK path is resolved by the SQL Server instance, so this folder must exist
            // and be writable from the server's side, not only on the client.
            strLocation = Application.StartupPath + "\\" + strName;
            // Both the database name and the target file are sent as parameters rather than
            // spliced into the SQL text.
            string strSql = "Backup database @dbName to disk=@location";
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                con.Open();
                cmd = new SqlCommand(strSql, con);
                // A null database name is passed as DBNull so the parameter still gets a value.
                cmd.Parameters.AddWithValue("@dbName", (object)VarPublic.StrDataBaseName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@location", strLocation);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrowing sends the exception back to btnDel_Click, which then skips every
                // delete step below its call.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection is released either way.
                if (con != null)
                    con.Close();
            }
        }
        #endregion

        /// <summary>
        /// Loads every row of SecYearTotal into the fiscal-year list, sorted by YearAccount, which
        /// serves as both the value and the display text.
        /// </summary>
        private void FrmDeleteData_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();

            SqlCommand cmd = new SqlCommand();
            string strSelectQuery = "select * from SecYearTotal Order By YearAccount";
            cmd = new SqlCommand(strSelectQuery, conn);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            cmbSaleMali.DataSource = dt;
            cmbSaleMali.ValueMember = "YearAccount";
            cmbSaleMali.DisplayMember = "YearAccount";
            conn.Close();
            // Clearing the selection leaves cmbSaleMali.Text empty until the user picks a year.
            // DelResData checks exactly that empty text before clearing all sales tables.
            cmbSaleMali.SelectedIndex = -1;

            // The tax-recalculation button stays hidden unless the logged-in user name equals this
            // literal.
            if (VarPublic.StrUserName == "برنامه نویس")
                this.btnAmaliyat.Visible = true;
        }

        /// <summary>
        /// The fiscal-year list and its label are shown only while the sales box is checked,
        /// because only that option reads the year.
        /// </summary>
        private void chkResForosh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkResForosh.Checked)
            {
                this.cmbSaleMali.Visible = true;
                this.lblSale.Visible = true;
            }
            else
            {
                this.cmbSaleMali.Visible = false;
                this.lblSale.Visible = false;
            }
        }

        /// <summary>
        /// Deletion flow: confirm, back up, clear the sales-tab tables, clear the general tables,
        /// then show a notice.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف کلی اطلاعات انتخاب شده اطمینان دارید؟" + Environment.NewLine + "اطلاعات حذف شده از این طریق غیر قابل بازگشت می باشد";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();

            // Continues only when the shared return value is 1 after the modal message closes. Any
            // other value leaves the data untouched.
            if (VarPublic.ValReturnMsg != 1)
                return;

            #region Backup DB
            query();
            #endregion

            // tabRes is the only tab on the control, so the sales-tab deletions run whenever it is
            // selected.
            if (tabRes.IsSelected)
            {
                DelResData();
            }

            DelTotal();

            // Shown without waiting, so the handler returns as soon as the notice opens.
            FrmPayam frm1 =new FrmPayam();
            frm1.Show();
        }

        /// <summary>
        /// Each checkbox is tested on its own. Within a group, Sub or detail tables come before
        /// their header tables. Keep that order when adding tables, since deleting a header while
        /// rows still point to it would fail under a foreign key.
        /// </summary>
        private void DelTotal()
        {
            if (this.chkSanadAnbar.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Store_SanadMasrafSub", "");
                VarPublic.deleteRowWithWhere("Store_SanadMasraf", "");
                VarPublic.deleteRowWithWhere("Store_SanadResidSub", "");
                VarPublic.deleteRowWithWhere("Store_SanadResid", "");
                VarPublic.deleteRowWithWhere("Store_Mojodi", "");
                VarPublic.deleteRowWithWhere("Store_FIFO", "");
            }

            if (this.chkKalaAnbar.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Store_tbl_KalaEshantiyon", "");
                VarPublic.deleteRowWithWhere("Store_tbl_Kala", "");
                // The second argument holds optional WHERE text. This is the only call here that
                // narrows its rows, keeping tbl_Item rows whose ItemFound is 10 or 11; every other
                // call passes an empty filter.
                VarPublic.deleteRowWithWhere("tbl_Item"," Where (ItemFound = 10 OR ItemFound = 11)");
            }

            if (this.chkSandogh.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_Sandoq", "");
                VarPublic.deleteRowWithWhere("Res_BedBes", "");
            }

            if (this.chkBank.Checked == true)
            {
                VarPublic.deleteRowWithWhere("KhaDaryaftany", "");
                VarPublic.deleteRowWithWhere("KhaPardakhtani", "");
                VarPublic.deleteRowWithWhere("KhaVarizHesab", "");
                VarPublic.deleteRowWithWhere("KhaRizecheck", "");
                VarPublic.deleteRowWithWhere("KhaDastehCheck", "");
            }

            if (this.chkBaseBank.Checked == true)
            {
                VarPublic.deleteRowWithWhere("KhaHesab", "");
                VarPublic.deleteRowWithWhere("KhaBank", "");   
            }

            if (this.chkHazineh.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_Hazineh", ""); 
            }

            // tbl_EntezarMosafer and tbl_Hedyeh are also in the sales list in DelResData, so both
            // paths may clear them in a single run.
            if (this.chkMoshtarek.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_UserActionSave", "");
                VarPublic.deleteRowWithWhere("tbl_CallerSave", "");
                VarPublic.deleteRowWithWhere("tbl_MoshtarekSubTel", "");
                VarPublic.deleteRowWithWhere("tbl_MoshtarekSubAddress", "");
                VarPublic.deleteRowWithWhere("tbl_EntezarMosafer", "");
                VarPublic.deleteRowWithWhere("tbl_Hedyeh", "");
                VarPublic.deleteRowWithWhere("tbl_Moshtarek", "");
                VarPublic.deleteRowWithWhere("CompanyBaseInfo", "");
                VarPublic.deleteRowWithWhere("tbl_MoshtarekCRM", "");
            }

            // tbl_DriverResume and tbl_EntezarDriver also appear in the sales list in DelResData.
            if (this.chkPer.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_DriverResume", "");
                VarPublic.deleteRowWithWhere("tbl_EntezarDriver", "");
                VarPublic.deleteRowWithWhere("tbl_Driver", "");
            }

            if (this.chkPrint.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_SetPrinter", "");
                // tbl_SetPrinterGroupChap is also cleared by the chkPrintSub group below, so
                // checking either box removes it.
                VarPublic.deleteRowWithWhere("tbl_SetPrinterGroupChap", "");
            }

            if (this.chkPrintSub.Checked == true)
            {
                VarPublic.deleteRowWithWhere("tbl_SetPrinterGroup", "");
                VarPublic.deleteRowWithWhere("tbl_SetPrinterGroupChap", "");
            }

            if (this.chkArshivSms.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Sms_SendSave", "");
            }

            if (this.chkSetSale.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Opt_tbl_Setting", "");
                VarPublic.deleteRowWithWhere("Res_SetSoft", "");
                VarPublic.deleteRowWithWhere("ResSmsSet", "");
            }

            if (this.chkRepAcc.Checked == true)
            {
                VarPublic.deleteRowWithWhere("AccExpVazeyatSanad", "");
                VarPublic.deleteRowWithWhere("AccExpTypeSanad", "");
                VarPublic.deleteRowWithWhere("AccExpTabagheh", "");
                VarPublic.deleteRowWithWhere("AccExpSub", "");
                VarPublic.deleteRowWithWhere("AccExpName", "");
                VarPublic.deleteRowWithWhere("AccExpGroupHesab", "");
                VarPublic.deleteRowWithWhere("AccExpGroup", "");
                VarPublic.deleteRowWithWhere("AccExpCodeSh", "");
                VarPublic.deleteRowWithWhere("AccExpCodeMoeen", "");
                VarPublic.deleteRowWithWhere("AccExpCodeCol", "");
            }

            if (this.chkSanad.Checked == true)
            {
                VarPublic.deleteRowWithWhere("AccSubMaster", "");
                VarPublic.deleteRowWithWhere("AccMaster", "");
                VarPublic.deleteRowWithWhere("AccSettingAcc", "");
                VarPublic.deleteRowWithWhere("AccWord", "");
            }

            if (this.chkCodeAcc.Checked == true)
            {
                VarPublic.deleteRowWithWhere("AccCodeTafsili", "");
                VarPublic.deleteRowWithWhere("AccCodeJoze", "");
                VarPublic.deleteRowWithWhere("AccCodeTabagheh", "");
                VarPublic.deleteRowWithWhere("AccCodeShThree", "");
                VarPublic.deleteRowWithWhere("AccCodeShTwo", "");
                VarPublic.deleteRowWithWhere("AccCodeShOne", "");
                VarPublic.deleteRowWithWhere("AccCodeMarkaz", "");
                VarPublic.deleteRowWithWhere("AccCodeMoeenSub", "");
                VarPublic.deleteRowWithWhere("AccCodeMoeen", "");
                VarPublic.deleteRowWithWhere("AccCodeCol", "");
            }

            if (this.chkTaghvim.Checked == true)
            {
                VarPublic.deleteRowWithWhere("ComTaghvimKariSub", "");
                VarPublic.deleteRowWithWhere("ComTaghvimKari", "");
            }

            if (this.chkRezerv.Checked == true)
            {
                VarPublic.deleteRowWithWhere("ComRezerve", "");
            }
        }

        /// <summary>
        /// Clears the sales-tab tables. Sales data is removed only when chkResForosh is checked and
        /// no fiscal year is selected in cmbSaleMali.
        /// </summary>
        private void DelResData()
        {
            if (this.chkResForosh.Checked == true)
            {
                // The list's Text is empty only while SelectedIndex is -1, the state set in
                // FrmDeleteData_Load.
                if (cmbSaleMali.Text == "")
                {
                    #region حذف کل داده های بخش فروش
                    VarPublic.deleteRowWithWhere("Res_SefareshSub", "");
                    VarPublic.deleteRowWithWhere("Res_Sefaresh", "");
                    VarPublic.deleteRowWithWhere("Res_SefareshSubLog", "");
                    VarPublic.deleteRowWithWhere("Res_SefareshLog", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_FactorSub", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_Factor", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_FactorSubTemp", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_FactorTemp", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_FactorSubPish", "");
                    VarPublic.deleteRowWithWhere("Sale_tbl_FactorPish", "");

                    VarPublic.deleteRowWithWhere("KarvashFactorSub", "");
                    VarPublic.deleteRowWithWhere("KarvashFactor", "");
                    VarPublic.deleteRowWithWhere("KarvashCarSpecifications", "");

                    VarPublic.deleteRowWithWhere("Laundry_FactorSub", "");
                    VarPublic.deleteRowWithWhere("Laundry_Factor", "");

                    VarPublic.deleteRowWithWhere("CarpetFactorSub", "");
                    VarPublic.deleteRowWithWhere("CarpetFactor", "");

                    VarPublic.deleteRowWithWhere("Service_FactorSubMake_up", "");
                    VarPublic.deleteRowWithWhere("Service_FactorMake_up", "");

                    VarPublic.deleteRowWithWhere("tbl_FactorPeyk", "");
                    VarPublic.deleteRowWithWhere("tbl_FactorPeykEdit", "");

                    VarPublic.deleteRowWithWhere("tbl_EntezarDriver", "");
                    VarPublic.deleteRowWithWhere("tbl_EntezarMosafer", "");
                    VarPublic.deleteRowWithWhere("tbl_Hedyeh", "");
                    VarPublic.deleteRowWithWhere("tbl_DriverResume", "");

                    VarPublic.deleteRowWithWhere("Amlak_Karkard", "");
                    VarPublic.deleteRowWithWhere("Amlak_GharardadCur", "");
                    VarPublic.deleteRowWithWhere("Amlak_Gharardad", "");
                    #endregion

                }
                else
                {
                }
            }

            // The menu group also covers the service, laundry and route definition tables.
            if (this.chkResMenu.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Res_tblGhaza_R_Ghaza", "");
                VarPublic.deleteRowWithWhere("Res_tblGhazaSub", "");
                VarPublic.deleteRowWithWhere("Res_tblGhaza", "");

                VarPublic.deleteRowWithWhere("Service_Khadamt", "");
                VarPublic.deleteRowWithWhere("Laundry_Khadamat", "");

                VarPublic.deleteRowWithWhere("tbl_Masir", "");
            }

            if (this.chkMenuDasteh.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Res_tblTypeMenu", "");
            }

            if (this.chkGhardad.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Res_GharardadSub", "");
                VarPublic.deleteRowWithWhere("Res_Gharardad", "");
            }

            if (this.chkKitchen.Checked == true)
            {
                VarPublic.deleteRowWithWhere("Res_TolidSub", "");
                VarPublic.deleteRowWithWhere("Res_Tolid", "");
            }
        }

  

        /// <summary>
        /// Opens the login form for backup only. It hides its first two tabs and raises
        /// FlagOnlyBackup just for the time the modal dialog is open.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            FrmLogin frm = new FrmLogin();
            frm.tabControl1.Tabs[0].Visible = false;
            frm.tabControl1.Tabs[1].Visible = false;
            VarPublic.FlagOnlyBackup = true;
            frm.ShowDialog();
            // ShowDialog blocks until the login form closes, so the flag is lowered only after the
            // backup dialog is finished.
            VarPublic.FlagOnlyBackup = false;
        }

        /// <summary>
        /// Only shows the FrmPayam notice; it runs no query.
        /// </summary>
        private void btnDelAddRec_Click(object sender, EventArgs e)
        {
            FrmPayam frm= new FrmPayam();
            frm.Show();
        }

        /// <summary>
        /// Recalculates tax and total for every order from its line items. It sums CurMenuTotal per
        /// R_IdSefaresh, sets CurMaliyat to 9 percent of that sum, and sets CurMandeh to the sum
        /// plus the tax.
        /// </summary>
        private void btnAmaliyat_Click(object sender, EventArgs e)
        {
            SqlDataReader Red = null;
            try
            {
                string str = "SELECT R_IdSefaresh, SUM(CurMenuTotal) AS SumCur FROM Res_SefareshSub GROUP BY R_IdSefaresh";
                // Runs on the shared VarPublic.conPublic connection, which must already be open
                // for ExecuteReader to work.
                using (SqlCommand cmd = new SqlCommand(str, VarPublic.conPublic))
                {
                    Red = cmd.ExecuteReader();
                    double mal = 0.0, sumMal = 0.0;

                    while (Red.Read())
                    {
                        // Example: SumCur 1000 gives mal = 90 and sumMal = 1090.
                        mal = Convert.ToDouble(Red["SumCur"]) * 0.09;
                        sumMal = Convert.ToDouble(Red["SumCur"]) + mal;
                        // Formatting with the invariant culture keeps a dot as the decimal
                        // separator, so the numbers stay valid SQL literals under any regional
                        // setting.
                        VarPublic.UpdateRecord("Update Res_Sefaresh Set CurMandeh =" + sumMal.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", CurMaliyat = " + mal.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where IdSefaresh = " + Convert.ToInt32(Red["R_IdSefaresh"]).ToString());
                    }
                    FrmPayam frm =new FrmPayam();
                    frm.Show();
                }
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message); }
            finally
            {
                // The reader is closed here whether the loop ends normally or by an exception.
                if (Red != null)
                    Red.Close();
            }
        }

    }
}
