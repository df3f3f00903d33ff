/*
 * Holds the state of a table-order form: its settings flags, rates and per-entry text arrays; its
 * constructor and Load sequence; the database readers behind them; and a numeric keypad. Load
 * registers the form in the static frm1, then reads the order settings and SMS settings into the
 * fields before the menu groups are filled and a new order is started, so that order steps see the
 * settings. RsToText clears the form through BlankObject, fills the header and grid lines of one
 * stored order, and then totals them with SumFactor. The readers share the con field, and each one
 * replaces it with a fresh connection before opening it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmSefareshTable
    {
        // The form's own fields, which no piece of the first commit declares. Those the order
        // forms beside it (FrmTablet, FrmStandMenu, FrmKarwashFactor, FrmKhadamatFactor) also have
        // are declared as they declare them, except com, which holds a command as the finally blocks
        // here dispose it; the others with the type their use here gives.
        // The designer parts fill contextMenuStrip1: the order list's menu they create as contextMenuStrip.
        private int CallFormHere = 0;
        /// <summary>
        /// Stays 0 unless the settings row has chkCodeDefault set, in which case CallSetting copies
        /// txtCodeDefault into it.
        /// </summary>
        private double CodeMoshtarekPishfarz = 0d;
        private int ComPortNumber = 1;
        private double CurBedCalc = 0;
        private double CurBesCalc = 0;
        /// <summary>
        /// DarsadMaliyat and DarsadService start at zero and take whatever values the settings row
        /// holds. They are applied only if the matching FlagMaliyat or FlagCurService is read as
        /// true.
        /// </summary>
        private double DarsadMaliyat = 0d;
        private double DarsadService = 0d;
        private bool FlagBarCode = false;
        private bool FlagBastehBandi = false;
        private bool FlagBedBesCalc = false;
        private bool FlagBedBesSet = false;
        private bool FlagCheckTolid = false;
        private bool FlagChkMaliyatGroup = false;
        private bool FlagClickbtnRefresh = false;
        private bool FlagCurDaryafti = false;
        private bool FlagCurService = false;
        private bool FlagCurVizheh = false;
        private bool FlagDaryaftTarkibi = false;
        private bool FlagFaghatYekbarKharid = false;
        private bool FlagHamle = false;
        private bool FlagMaliyat = false;
        private bool FlagNewRec = false;
        private bool FlagNewRecAfterSabt = false;
        private bool FlagNoMojodiNoForosh = false;
        private bool FlagRightClick = false;
        private bool FlagRound = false;
        private bool FlagSaveRecord = false;
        private bool FlagSendToPrinter = false;
        private bool FlagTakhfifKoli = false;
        /// <summary>
        /// This is the only flag here that starts true, so it stays on when no code sets it.
        /// </summary>
        private bool FlagUseNumFirst = true;
        private bool FlagZamanSefaresh = false;
        private bool FlagchkCurBastehBandiGroup = false;
        private bool FlagchkCurFactor = false;
        private bool FlagchkFormDaryaftGroup = false;
        private bool FlagchkGharardadWithDasteh = false;
        private bool FlagchkHamleGroup = false;
        private bool FlagchkItemFactor = false;
        private bool FlagchkNoSaleNoCode = false;
        private bool FlagchkServiceGroup = false;
        private bool FlagchkSmsEshterak = false;
        private bool FlagchkSmsFactor = false;
        private bool FlagchkSmsOn = false;
        private bool FlagchkSmsPeyk = false;
        private int IdRecFactor = 0;
        private double MablaghGhableEdit = 0;
        private int MahalInsertDesc = 0;
        private string StrDasteh1 = "";
        private string StrDasteh2 = "";
        private string StrGroupChap = "";
        private string StrZamanEntekhabi = "";
        private int TedadRound = 0;
        private double ValCurBastehBandi = 0;
        private double ValCurHamle = 0;
        private double ValTakhfifKoli = 0;
        /// <summary>
        /// These arrays are all the same fixed length and start filled with empty text rather than
        /// null. Any index beyond their length throws IndexOutOfRangeException.
        /// </summary>
        private string[] chkNoMaliyatM = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] chkNoTakhfifM = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        /// <summary>
        /// A single command instance held for the form's lifetime. The readers in this file build
        /// their own commands in using blocks and never touch this one.
        /// </summary>
        private SqlCommand com = new SqlCommand();
        /// <summary>
        /// Created with the connection string when the form is constructed. CallSetting and
        /// CallSettingSms each overwrite it with a new connection before opening it.
        /// </summary>
        private SqlConnection con = new SqlConnection(VarPublic.StrConnection);
        private string dataIN;
        /// <summary>
        /// This is a two-section number format in which negatives show in parentheses without a
        /// minus sign. For example, 1234 becomes "1,234" and -1500 becomes "(1,500)". Because "#"
        /// writes no insignificant digits, zero produces no digits at all.
        /// </summary>
        private string fmt = "#,#;(#,#)";
        private int nRow;
        private string[] txtMChap = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMCur = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMID = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMMojodi = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMTakhfif = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private int CallAdad = 0;
        private string CodeKalaForTarazoTotal = "";
        private double CodePerForKart = 0;
        private string CodeTarazoTotal = "";
        private bool FlagEmalCurClub = false;
        private bool FlagFillTextFromGrid = false;
        private bool FlagTarazo = false;
        private bool FlagTrazoIsOn = false;
        private bool FlagchkCheckEtebar = false;
        private bool FlagchkNoSabtEtebar = false;
        private bool FlagchkTarazoTotal = false;
        private string StrVahedCurSale = "";
        private string StrVahedCurTarazo = "";
        private int TarazoAdd = 0;
        private int TarazoAshar = 0;
        private int TarazoCodeKala = 0;
        private int TarazoCurTedad = 0;
        private int TarazoPish = 0;
        private int TarazoVazn = 0;
        private string TypeRound = "";
        private string StrBasetxtName = "";
        private string StrBasetxtMobile = "";
        private string StrBasetxtTel = "";
        private string StrBasetxtWebSite = "";
        private string strBasetxtAddress = "";
        /// <summary>
        /// A read-only alias, so both names always refer to the same menu instance. Assigning a new
        /// menu to contextMenuStrip changes what this returns.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1 => contextMenuStrip;

        // The members below are called or wired by the pieces but written in none of them.

        public FrmSefareshTable()
        {
            // Must run first, because it creates the controls that the rest of the form uses.
            InitializeComponent();
            // FrmSefareshTable_KeyDown (Ctrl+Q) is wired; the designer parts never turn KeyPreview on.
            KeyPreview = true;
        }

        /// <summary>The order form on screen, where FrmMahak adds a scale reading.</summary>
        public static FrmSefareshTable frm1;

        /// <summary>
        /// Load: takes the caller's mode (1 grid, 2 buttons) as FrmKhadamatFactor does, starts the
        /// caller-ID timer, reads the restaurant, SMS and sales settings (CallSetting, CallSettingSms,
        /// SetSanad), hides the menu buttons as VisibleMenu leaves them until a group fills them, fills
        /// the menu groups and starts a new order, as btnNew does.
        /// </summary>
        private void FrmSefareshTable_Load(object sender, EventArgs e)
        {
            // Lets other forms reach the open instance. If a second order form loads, it replaces
            // the first in frm1.
            frm1 = this;
            // Clears the reference only if it still points to this form. That way, closing an
            // older form does not unset a newer one that took its place.
            FormClosed += (s, a) => { if (frm1 == this) frm1 = null; };
            // Copied once at load time, so later changes to VarPublic.CallFormRes do not affect
            // this form.
            CallFormHere = VarPublic.CallFormRes;
            if (VarPublic.FlagViewTableCaller) timerCaller.Enabled = true;
            // The settings are read before anything that uses them. If no settings row exists,
            // CallSetting sets FlagErrAction and shows its message, but the Load sequence still
            // continues to the steps below.
            CallSetting();
            CallSettingSms();
            SetSanad();
            VisibleMenu();
            FillGridDasteh();
            // Runs last, so the new order starts with the settings and menu groups already loaded.
            btnNew_Click(sender, e);
        }

        /// <summary>
        /// The restaurant settings of the fiscal year from Res_SetSoft, as FrmTablet.CallSetting reads
        /// them, with the packaging and delivery charges the print groups add; the nullable columns as
        /// FrmStandMenu.CallSetting reads them. No row: FlagErrAction and
        /// the message; a SqlException is shown and the fields keep their starting values.
        /// </summary>
        private void CallSetting()
        {
            // Replaces the shared con field. Anything that still holds the previous connection
            // object keeps that object, which is never reopened here.
            con = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader rdr = null;
            try
            {
                using (var cmd = new SqlCommand("Select * From Res_SetSoft Where SaleMali = @SaleMali", con))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    con.Open();
                    rdr = cmd.ExecuteReader();
                    // An empty result means the fiscal year has no settings. The fields then keep
                    // their starting values, such as FlagRound false and TedadRound 0.
                    if (!rdr.HasRows)
                    {
                        VarPublic.FlagErrAction = true;
                        var msg = new FrmMessage();
                        msg.lblMessage.Text = "تنظيمات بخش سفارش براي سال مالي جاري انجام نشده است, لطفاً پس از تنظيم فرم مربوطه نسبت به سفارش گيري اقدام نماييد";
                        msg.picAlarm.Visible = true; msg.btnOk.Visible = true; msg.ShowDialog();
                        // Returning inside try still runs the finally block, so the connection and
                        // reader are closed on this path too.
                        return;
                    }
                    // Every row is read, so if several rows match the fiscal year, the last row's
                    // values win.
                    while (rdr.Read())
                    {
                        FlagZamanSefaresh = Convert.ToBoolean(rdr["chkZamanEjbari"]);
                        FlagRound = Convert.ToBoolean(rdr["chkRound"]);
                        // Convert.ToInt32 rounds a non-integer column value to the nearest
                        // integer. A DBNull in any of the columns read without a guard throws
                        // InvalidCastException, which the SqlException handler does not catch.
                        TedadRound = Convert.ToInt32(rdr["txtRound"]);
                        FlagCurService = Convert.ToBoolean(rdr["chkCalcService"]);
                        DarsadService = Convert.ToDouble(rdr["txtDarsadService"]);
                        FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);
                        DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);
                        FlagCurDaryafti = Convert.ToBoolean(rdr["chkVajeh"]);
                        FlagNewRecAfterSabt = Convert.ToBoolean(rdr["chkSabtNew"]);
                        FlagBastehBandi = Convert.ToBoolean(rdr["chkBastehBandi"]);
                        FlagHamle = Convert.ToBoolean(rdr["chkHamle"]);
                        ValCurBastehBandi = Convert.ToDouble(rdr["CurBastehBandi"]);
                        ValCurHamle = Convert.ToDouble(rdr["CurHamle"]);
                        // When chkCodeDefault is false, txtCodeDefault is not read at all, so its
                        // value does not matter in that case.
                        if (Convert.ToBoolean(rdr["chkCodeDefault"]))
                            CodeMoshtarekPishfarz = Convert.ToDouble(rdr["txtCodeDefault"]);
                        // Only these two columns are checked for DBNull. When either one is null,
                        // its flag keeps whatever value it held before, which is false unless an
                        // earlier row set it.
                        if (rdr["chkBedBes"] != DBNull.Value) FlagBedBesSet = Convert.ToBoolean(rdr["chkBedBes"]);
                        if (rdr["chkNoSaleNoCode"] != DBNull.Value) FlagchkNoSaleNoCode = Convert.ToBoolean(rdr["chkNoSaleNoCode"]);
                    }
                }
            }
            catch (SqlException ex)
            {
                // The error is only shown to the user. The method then falls through to finally,
                // and any fields assigned before the failure keep their new values.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
            finally
            {
                // Both checks always pass here, because con and rdr are assigned before any
                // statement that can throw a SqlException.
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }

        /// <summary>The SMS settings from ResSmsSet, as FrmKarwashFactor.CallSettingSms reads them.</summary>
        private void CallSettingSms()
        {
            con = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader rdr = null;
            try
            {
                using (var cmd = new SqlCommand("Select * From ResSmsSet", con))
                {
                    con.Open();
                    rdr = cmd.ExecuteReader();
                    // There is no HasRows check here. If ResSmsSet is empty, every SMS flag stays
                    // false, and if it has several rows, the last row wins.
                    while (rdr.Read())
                    {
                        FlagchkSmsOn = Convert.ToBoolean(rdr["chkSmsOn"]);
                        FlagchkSmsFactor = Convert.ToBoolean(rdr["chkSmsFactor"]);
                        FlagchkSmsEshterak = Convert.ToBoolean(rdr["chkSmsEshterak"]);
                        FlagchkItemFactor = Convert.ToBoolean(rdr["chkItemFactor"]);
                        FlagchkCurFactor = Convert.ToBoolean(rdr["chkCurFactor"]);
                        FlagchkSmsPeyk = Convert.ToBoolean(rdr["chkSmsPeyk"]);
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }

        /// <summary>Clears the order's fields and lines before a new or loaded order.</summary>
        private void BlankObject()
        {
            // DateFactor is not cleared here. RsToText sets it from the stored row, so on a loaded
            // order it always reflects that order.
            IdSefaresh.Text = "";
            NumberFactor.Text = "";
            TimeFactor.Text = "";
            ZamanSefaresh.Text = "";
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            NameGirandeh.Text = "";
            AddressMoshtari.Text = "";
            TelMoshtari.Text = "";
            MobileMoshtari.Text = "";
            DescFactor.Text = "";
            TedadNafar.Text = "";
            MizFactor.Text = "";
            PagerFactor.Text = "";
            IdMiz.Text = "";
            CurServies.Text = "";
            CurHamle.Text = "";
            CurPakage.Text = "";
            CurSayerAdd.Text = "";
            CurMaliyat.Text = "";
            CurTakhfif.Text = "";
            txtDarsadTakhfif.Text = "";
            txtCurEmal.Text = "";
            CurRound.Text = "";
            SumCurMenuTotal.Text = "";
            txtSumTedad.Text = "";
            txtCurFactor.Text = "";
            // Removes every line from the grid. SumFactor must run afterwards for the totals to
            // match the now-empty grid.
            GridFactor.Rows.Clear();
        }

        /// <summary>
        /// Loads the order IdSefaresh into the form: the header from Res_Sefaresh and the lines
        /// from Res_SefareshSub, in the columns and fields that btnSave writes them from.
        /// </summary>
        private void RsToText(int ValIdSefaresh)
        {
            // The form is blanked first, so an id with no header row leaves empty fields and an
            // empty grid instead of the previous order's data.
            BlankObject();
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("Select * From Res_Sefaresh Where IdSefaresh = @IdSefaresh", cn))
                    {
                        cmd.Parameters.AddWithValue("@IdSefaresh", ValIdSefaresh);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            // Only the last matching header row remains in the fields. txtCurEmal
                            // takes its value from the CurClub column.
                            while (rd.Read())
                            {
                                IdSefaresh.Text = rd["IdSefaresh"].ToString();
                                DateFactor.Text = rd["DateFactor"].ToString();
                                NumberFactor.Text = rd["NumberFactor"].ToString();
                                TimeFactor.Text = rd["TimeFactor"].ToString();
                                ZamanSefaresh.Text = rd["ZamanSefaresh"].ToString();
                                CodeMoshtari.Text = rd["CodeMoshtari"].ToString();
                                NameMoshtari.Text = rd["NameMoshtari"].ToString();
                                NameGirandeh.Text = rd["NameGirandeh"].ToString();
                                AddressMoshtari.Text = rd["AddressMoshtari"].ToString();
                                TelMoshtari.Text = rd["TelMoshtari"].ToString();
                                MobileMoshtari.Text = rd["MobileMoshtari"].ToString();
                                DescFactor.Text = rd["DescFactor"].ToString();
                                TedadNafar.Text = rd["TedadNafar"].ToString();
                                MizFactor.Text = rd["MizFactor"].ToString();
                                PagerFactor.Text = rd["PagerFactor"].ToString();
                                IdMiz.Text = rd["IdMiz"].ToString();
                                CurServies.Text = rd["CurServies"].ToString();
                                CurHamle.Text = rd["CurHamle"].ToString();
                                CurPakage.Text = rd["CurPakage"].ToString();
                                CurSayerAdd.Text = rd["CurSayerAdd"].ToString();
                                CurMaliyat.Text = rd["CurMaliyat"].ToString();
                                CurTakhfif.Text = rd["CurTakhfif"].ToString();
                                txtCurEmal.Text = rd["CurClub"].ToString();
                            }
                        }
                    }
                    // Cancelled lines, those with FlagCancel 1, are skipped, and the remaining
                    // lines are added in Radif order. A line's grid position therefore matches its
                    // Radif sequence, not its id.
                    using (SqlCommand cmd = new SqlCommand("Select * From Res_SefareshSub Where R_IdSefaresh = @IdSefaresh And FlagCancel = 0 Order By Radif", cn))
                    {
                        cmd.Parameters.AddWithValue("@IdSefaresh", ValIdSefaresh);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                // The fmt format writes nothing for zero, so the empty-text checks
                                // put "0" in its place. A price of 0 shows as "0", while 25000
                                // shows as "25,000". A DBNull in CurMenu or CurMenuTotal throws
                                // InvalidCastException, which is not caught here.
                                string ShowFi = Convert.ToDouble(rd["CurMenu"]).ToString(fmt);
                                if (ShowFi == "") ShowFi = "0";
                                string ShowCur = Convert.ToDouble(rd["CurMenuTotal"]).ToString(fmt);
                                if (ShowCur == "") ShowCur = "0";
                                // The grid needs at least seventeen columns in exactly this order.
                                // TedadSefaresh fills both the sixth and the twelfth column, and
                                // each loaded line gets fixed values of "False" and "0" in its
                                // remaining slots.
                                string[] row = { rd["IdSefareshSub"].ToString(), rd["R_IdSefaresh"].ToString(), rd["Radif"].ToString(), rd["IdMenu"].ToString(), rd["NameMenu"].ToString(), rd["TedadSefaresh"].ToString(), ShowFi, ShowCur, rd["DescSub"].ToString(), "False", "False", rd["TedadSefaresh"].ToString(), rd["MahalChap"].ToString(), "0", "0", "False", "False" };
                                GridFactor.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled. Execution then continues to SumFactor, so any
                // lines added before the error are still totalled.
                MessageBox.Show(ex.Message);
            }
            // Runs outside the try block, so the totals are recalculated from whatever ended up in
            // the grid, even after a database error.
            SumFactor();
        }

        /// <summary>Company details from CompanyBaseInfo, as the invoice forms beside this one read them.</summary>
        private void CallBaseInfo()
        {
            SqlConnection cn = null;
            SqlDataReader rd = null;
            try
            {
                // The using block already closes cn. The Close calls in finally run on the
                // disposed connection and on a reader that is closed before the connection in
                // order.
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From CompanyBaseInfo", cn))
                    {
                        cn.Open();
                        rd = cmd.ExecuteReader();
                        // With no rows, the five company fields keep their previous values,
                        // starting as empty text. With several rows, the last row wins.
                        while (rd.Read())
                        {
                            StrBasetxtName = rd["txtName"].ToString();
                            StrBasetxtMobile = rd["txtMobile"].ToString();
                            StrBasetxtTel = rd["txtTel"].ToString();
                            StrBasetxtWebSite = rd["txtWebSite"].ToString();
                            strBasetxtAddress = rd["txtAddress"].ToString();
                        }
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.Message); }
            finally { if (cn != null) cn.Close(); if (rd != null) rd.Close(); }
        }

        /// <summary>A menu group row chosen in GridDasteh lists its menu items.</summary>
        private void GridDasteh_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows or no current cell, so a click there
            // does nothing.
            if (GridDasteh.CurrentRow == null) return;
            // The selected group row's IdMenu cell must hold a value that Convert.ToInt32 can
            // read. A DBNull value throws InvalidCastException.
            FillGridMenu(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
        }

        /// <summary>
        /// The keypad: each key goes to the field that opened it (CallAdad 1 guest count, 2 table,
        /// 3 pager); Enter closes the keypad.
        /// </summary>
        private void ManageAdad(string StrKey)
        {
            // Enter only hides the keypad and leaves CallAdad unchanged. The next keypress after
            // the keypad is shown again still goes to the same field, unless its opener sets
            // CallAdad again.
            if (StrKey == "Enter")
            {
                grpAdad.Visible = false;
                return;
            }
            // Keys are appended as text, not added as numbers. For example, with CallAdad 2,
            // pressing "1" and then "2" turns an empty MizFactor into "12". Any CallAdad value
            // other than 1, 2 or 3 ignores the key.
            if (CallAdad == 1) TedadNafar.Text += StrKey;
            if (CallAdad == 2) MizFactor.Text += StrKey;
            if (CallAdad == 3) PagerFactor.Text += StrKey;
        }
    }
}
