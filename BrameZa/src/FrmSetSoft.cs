/*
 * Loads the settings stored in tbl_SetPeykTaxi into the form's controls when the form opens, and
 * writes them back when Save is pressed. The load sets FlagNewSet, which decides whether Save
 * inserts a first row or updates the table, so the load must run before any save. Save first
 * writes or deletes ServerIP.txt beside the executable according to the network lock box, then
 * sends every control value as a SQL parameter. Two settlement check boxes exclude each other
 * through their CheckedChanged handlers. The KeyPress handlers limit the numeric boxes to digits
 * and backspace, and two of them also allow a decimal point.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Media;

namespace BrameZa
{
    public partial class FrmSetSoft : Form
    {
        /// <summary>
        /// This is set by the load. It is true when tbl_SetPeykTaxi had no rows, which makes
        /// Save run the Insert instead of the Update. Save clears it once the Insert has run, so
        /// the next Save updates that row.
        /// </summary>
        bool FlagNewSet = false;

        public FrmSetSoft()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts only digits and backspace (char code 8). Any other key is marked handled, so it
        /// never reaches the box. The same test is repeated in the digit-only handlers further
        /// down.
        /// </summary>
        private void txtNumFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
           if (!char.IsDigit(e.KeyChar))
               if (e.KeyChar != 8)
                  e.Handled = true;
        }

        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            // The "Audio Files|*.*" filter lists files of every extension, not only audio ones.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Audio Files|*.*";
            dlg.FileName = String.Empty;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                { 
                }
                catch {
                    // The user sees the shared FrmMessage dialog, shown modally, with its alarm
                    // picture and OK button made visible.
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "نوع فایل صوتی انتخاب شده صحیح نمی باشد و امکان پخش آن وجود ندارد"; frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
            }
        }

        private void btnSound_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نوع فایل صوتی انتخاب شده صحیح نمی باشد و امکان پخش آن وجود ندارد"; frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the form's Load event. Every column is read by name, so a renamed or dropped
        /// column makes the indexer throw. Only SqlException is caught below, and its message is
        /// shown in a plain message box.
        /// </summary>
        private void FrmSetSoft_Load(object sender, EventArgs e)
        {
            SqlConnection con = null;
            SqlDataReader dr = null;
            try
            {
                string str = "Select * From tbl_SetPeykTaxi";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(str, con))
                    {
                        dr = cmd.ExecuteReader();
                        // An empty table leaves the designer defaults in place, for example
                        // txtMaxCur 150000 and txtRound 1000, and marks the form so the next save
                        // runs the Insert.
                        if (dr.HasRows)
                        {
                            // Each row read overwrites the same controls, so if the table held
                            // several rows, the last one read is what the form shows.
                            while (dr.Read())
                            {
                                txtNumFactor.Text = dr["txtNumFactor"].ToString();
                                cmbDorehNumFactor.Text = dr["cmbDorehNumFactor"].ToString();
                                txtDarsadMaliyat.Text = dr["txtDarsadMaliyat"].ToString();
                                txtTedadCaller.Text = dr["txtTedadCaller"].ToString();
                                cmbTimeCaller.Text = dr["cmbTimeCaller"].ToString();
                                cmbVahedCur.Text = dr["cmbVahedCur"].ToString();
                                txtMaxCur.Text = dr["txtMaxCur"].ToString();
                                txtSarTiripi.Text = dr["txtSarTiripi"].ToString();
                                txtRound.Text = dr["txtRound"].ToString();
                                txtDarsad.Text = dr["txtDarsad"].ToString();
                                txtTedad.Text = dr["txtTedad"].ToString();
                                txtCodeEnteghal.Text = dr["txtCodeEnteghal"].ToString();                                                           
                                txtPathSound.Text = dr["txtPathSound"].ToString();
                                chkNumFactor.Checked = Convert.ToBoolean(dr["chkNumFactor"]);
                                chkDateFactor.Checked = Convert.ToBoolean(dr["chkDateFactor"]);
                                chkListCustomer.Checked = Convert.ToBoolean(dr["chkListCustomer"]);
                                chkListDriver.Checked = Convert.ToBoolean(dr["chkListDriver"]);
                                chkMaliyat.Checked = Convert.ToBoolean(dr["chkMaliyat"]);
                                chkCurAsli.Checked = Convert.ToBoolean(dr["chkCurAsli"]);
                                chkAddDriverCur.Checked = Convert.ToBoolean(dr["chkAddDriverCur"]);
                                chkNoSound.Checked = Convert.ToBoolean(dr["chkNoSound"]);
                                // Setting Checked here raises the CheckedChanged handlers, so the
                                // order of these two lines matters. With both columns stored as
                                // true, this line clears chkCalcDriverCur. The next line checks it
                                // again, which clears chkTedadDriver. Only chkCalcDriverCur ends
                                // up checked.
                                chkTedadDriver.Checked = Convert.ToBoolean(dr["chkTedadDriver"]);
                                chkCalcDriverCur.Checked = Convert.ToBoolean(dr["chkCalcDriverCur"]);
                                chkMoveDriver.Checked = Convert.ToBoolean(dr["chkMoveDriver"]);
                                chkViewCode.Checked = Convert.ToBoolean(dr["chkViewCode"]);
                                chkSumMoshtari.Checked = Convert.ToBoolean(dr["chkSumMoshtari"]);
                                chkCountTamas.Checked = Convert.ToBoolean(dr["chkCountTamas"]);                               
                                chkEnteghal.Checked = Convert.ToBoolean(dr["chkEnteghal"]);                               
                                // A NULL in chkNetLock or chkBallon is read as unchecked instead
                                // of being passed to Convert.ToBoolean.
                                if (dr["chkNetLock"] != DBNull.Value) { chkNetLock.Checked = Convert.ToBoolean(dr["chkNetLock"]); } else { chkNetLock.Checked = false; }
                                if (dr["chkBallon"] != DBNull.Value) { chkBallon.Checked = Convert.ToBoolean(dr["chkBallon"]); } else { chkBallon.Checked = false; }                                                              
                                // DBNull.ToString() returns an empty string, so a NULL address
                                // shows as an empty box.
                                txtServerIP.Text = dr["txtServerIP"].ToString();
                                FlagNewSet = false;
                            }
                        }
                        else { FlagNewSet = true; }
                    }
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (dr != null)
                    dr.Close();
            }
        }


        /// <summary>
        /// Keeps the two settlement options exclusive: checking this box clears chkCalcDriverCur.
        /// That box's own handler then does nothing, because it only reacts to being checked.
        /// Unchecking this box leaves the other one as it is, so both may be off at once.
        /// </summary>
        private void chkTedadDriver_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTedadDriver.Checked)
                chkCalcDriverCur.Checked = false;
        }

        /// <summary>
        /// Works in a fixed order: check the address, update ServerIP.txt, then write the database.
        /// The file step comes first, so a later database failure leaves the file already changed
        /// for the new lock setting.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // With the network lock on, an empty address stops the save before either the file or
            // the database is touched.
            if (chkNetLock.Checked && txtServerIP.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "برای تنظیم کار بر روی شبکه نیاز به ست کردن آی پی سرور می باشد"; frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            if (chkNetLock.Checked && txtServerIP.Text != "")
            {
                try
                {
                    // The file is ServerIP.txt in the folder the executable started from. A
                    // StreamWriter opened on a path overwrites the file, so in both branches the
                    // file ends up holding only the address and a line break.
                    string DirServerIP = Application.StartupPath + "\\ServerIP.txt";
                    if (!File.Exists(DirServerIP))
                    {
                        File.Create(DirServerIP).Dispose();
                        using (TextWriter tw = new StreamWriter(DirServerIP))
                        {
                            tw.WriteLine(txtServerIP.Text);
                        }
                    }
                    else if (File.Exists(DirServerIP))
                    {
                        using (TextWriter tw = new StreamWriter(DirServerIP))
                        {
                            tw.WriteLine(txtServerIP.Text);
                        }
                    }
                }
                catch (IOException iexp)
                {
                    MessageBox.Show("در خواندن فایل مربوط به آی پی شبکه مشکلی ایجاد شده است " + iexp.Message);
                    Application.Exit();
                }
                catch (UnauthorizedAccessException uexp)
                {
                    MessageBox.Show("در خواندن فایل مربوط به آی پی شبکه مشکلی ایجاد شده است " + uexp.Message);
                    Application.Exit();
                }
            }
            else if (!chkNetLock.Checked)
            {
                try
                {
                    string DirServerIP = Application.StartupPath + "\\ServerIP.txt";
                    // Turning the lock off removes the file if it exists. A missing file is simply
                    // left alone.
                    if (File.Exists(DirServerIP))
                    {
                        File.Delete(DirServerIP);
                    }
                }
                catch (IOException iexp)
                {
                    MessageBox.Show("در حذف فایل مربوط به آی پی شبکه مشکلی ایجاد شده است " + iexp.Message);
                    Application.Exit();
                }
            }


            SqlConnection con = null;
            SqlDataReader dr = null;
            string str = "";
            try
            {

                // FlagNewSet, set by the load, chooses the statement. Both statements name the
                // same 31 columns, and each has a matching parameter added below.
                if (FlagNewSet)
                {
                    str = @"Insert Into tbl_SetPeykTaxi(txtNumFactor, cmbDorehNumFactor, 
                        txtDarsadMaliyat, txtTedadCaller, cmbTimeCaller, cmbVahedCur, txtMaxCur, 
                        txtSarTiripi, txtTedad, chkNumFactor, chkDateFactor, chkListCustomer, 
                        chkListDriver, chkMaliyat, chkCurAsli, chkAddDriverCur, chkNoSound, chkTedadDriver, 
                        chkCalcDriverCur, chkMoveDriver, chkViewCode, chkSumMoshtari, chkCountTamas, 
                        txtPathSound, txtRound, chkEnteghal, txtCodeEnteghal, chkBallon, txtDarsad,chkNetLock,txtServerIP) Values( 
                         @txtNumFactor, @cmbDorehNumFactor, 
                        @txtDarsadMaliyat, @txtTedadCaller, @cmbTimeCaller, @cmbVahedCur, @txtMaxCur, 
                        @txtSarTiripi, @txtTedad, @chkNumFactor, @chkDateFactor, @chkListCustomer, 
                        @chkListDriver, @chkMaliyat, @chkCurAsli, @chkAddDriverCur, @chkNoSound, @chkTedadDriver, 
                        @chkCalcDriverCur, @chkMoveDriver, @chkViewCode, @chkSumMoshtari, @chkCountTamas, 
                        @txtPathSound, @txtRound, @chkEnteghal, @txtCodeEnteghal, @chkBallon, @txtDarsad,@chkNetLock,@txtServerIP)";
                }
                else
                { 
                    // The Update has no WHERE clause, so it rewrites every row of the table with
                    // the form's values.
                    str = @"Update tbl_SetPeykTaxi Set txtNumFactor=@txtNumFactor, cmbDorehNumFactor=@cmbDorehNumFactor, 
                        txtDarsadMaliyat=@txtDarsadMaliyat, txtTedadCaller=@txtTedadCaller, cmbTimeCaller=@cmbTimeCaller, 
                        cmbVahedCur=@cmbVahedCur, txtMaxCur=@txtMaxCur, txtSarTiripi=@txtSarTiripi, txtTedad=@txtTedad, 
                        chkNumFactor=@chkNumFactor, chkDateFactor=@chkDateFactor, chkListCustomer=@chkListCustomer, 
                        chkListDriver=@chkListDriver, chkMaliyat=@chkMaliyat, chkCurAsli=@chkCurAsli, 
                        chkAddDriverCur=@chkAddDriverCur, chkNoSound=@chkNoSound, chkTedadDriver=@chkTedadDriver, 
                        chkCalcDriverCur=@chkCalcDriverCur, chkMoveDriver=@chkMoveDriver, chkViewCode=@chkViewCode, 
                        chkSumMoshtari=@chkSumMoshtari, chkCountTamas=@chkCountTamas, txtPathSound=@txtPathSound, 
                        txtRound=@txtRound, chkEnteghal=@chkEnteghal, txtCodeEnteghal=@txtCodeEnteghal, 
                        chkBallon=@chkBallon, txtDarsad=@txtDarsad,chkNetLock=@chkNetLock,txtServerIP=@txtServerIP";
                }
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(str, con))
                    {
                        // Parameter names must match the placeholders in both statements.
                        // AddWithValue infers the SQL type from the .NET value, so plain text goes
                        // as strings, the Convert.ToInt32 values as int, and check box states as
                        // bool.
                        cmd.Parameters.AddWithValue("@txtNumFactor", txtNumFactor.Text);
                        cmd.Parameters.AddWithValue("@cmbDorehNumFactor", cmbDorehNumFactor.Text);
                        cmd.Parameters.AddWithValue("@txtDarsadMaliyat", txtDarsadMaliyat.Text);
                        // Precondition: these integer boxes contain digits only and are not empty.
                        // An empty box makes Convert.ToInt32 throw a FormatException, which is
                        // caught and shown below.
                        cmd.Parameters.AddWithValue("@txtTedadCaller", Convert.ToInt32(txtTedadCaller.Text));
                        cmd.Parameters.AddWithValue("@cmbTimeCaller", cmbTimeCaller.Text);
                        cmd.Parameters.AddWithValue("@cmbVahedCur", cmbVahedCur.Text);
                        // The digit-only KeyPress filters do not bound the size of a number.
                        // Typing 2147483648 into txtMaxCur raises OverflowException, which is
                        // caught below, and nothing is written to the database.
                        cmd.Parameters.AddWithValue("@txtMaxCur", Convert.ToInt32(txtMaxCur.Text));
                        cmd.Parameters.AddWithValue("@txtSarTiripi", Convert.ToInt32(txtSarTiripi.Text));
                        cmd.Parameters.AddWithValue("@txtTedad", Convert.ToInt32(txtTedad.Text));
                        cmd.Parameters.AddWithValue("@chkNumFactor", chkNumFactor.Checked);
                        cmd.Parameters.AddWithValue("@chkDateFactor", chkDateFactor.Checked);
                        cmd.Parameters.AddWithValue("@chkListCustomer", chkListCustomer.Checked);
                        cmd.Parameters.AddWithValue("@chkListDriver", chkListDriver.Checked);
                        cmd.Parameters.AddWithValue("@chkMaliyat", chkMaliyat.Checked);
                        cmd.Parameters.AddWithValue("@chkCurAsli", chkCurAsli.Checked);
                        cmd.Parameters.AddWithValue("@chkAddDriverCur", chkAddDriverCur.Checked);
                        cmd.Parameters.AddWithValue("@chkNoSound", chkNoSound.Checked);
                        cmd.Parameters.AddWithValue("@chkTedadDriver", chkTedadDriver.Checked);
                        cmd.Parameters.AddWithValue("@chkCalcDriverCur", chkCalcDriverCur.Checked);
                        cmd.Parameters.AddWithValue("@chkMoveDriver", chkMoveDriver.Checked);
                        cmd.Parameters.AddWithValue("@chkViewCode", chkViewCode.Checked);
                        cmd.Parameters.AddWithValue("@chkSumMoshtari", chkSumMoshtari.Checked);
                        cmd.Parameters.AddWithValue("@chkCountTamas", chkCountTamas.Checked);
                        cmd.Parameters.AddWithValue("@txtPathSound", txtPathSound.Text);
                        // txtRound, like txtNumFactor and txtDarsadMaliyat above, is sent as text
                        // without conversion, so an empty box here does not throw.
                        cmd.Parameters.AddWithValue("@txtRound", txtRound.Text);
                        cmd.Parameters.AddWithValue("@chkEnteghal", chkEnteghal.Checked);
                        cmd.Parameters.AddWithValue("@txtCodeEnteghal", Convert.ToInt32(txtCodeEnteghal.Text));
          
                        cmd.Parameters.AddWithValue("@chkBallon", chkBallon.Checked);
                        // txtDarsad shares the digits-only KeyPress handler of txtTedadCaller, so
                        // the same empty-box and overflow cases apply to it.
                        cmd.Parameters.AddWithValue("@txtDarsad", Convert.ToInt32(txtDarsad.Text));
                        cmd.Parameters.AddWithValue("@chkNetLock", chkNetLock.Checked);
                        cmd.Parameters.AddWithValue("@txtServerIP", txtServerIP.Text);
                        cmd.ExecuteNonQuery();
                        FlagNewSet = false;
                    }
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is FormatException || ex is OverflowException)
            {
                // Only SqlException, FormatException and OverflowException are caught here; any
                // other exception type leaves this method. The return after the message keeps the
                // confirmation form from opening.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (dr != null)
                    dr.Close();
            }
            // This is reached only after success. A caught error returns from the catch; the finally still runs.
            FrmPayam frm1 = new FrmPayam();
            frm1.Show();
        }

        /// <summary>
        /// Mirror of chkTedadDriver_CheckedChanged: checking this box clears chkTedadDriver, and
        /// unchecking it changes nothing else.
        /// </summary>
        private void chkCalcDriverCur_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcDriverCur.Checked)
                chkTedadDriver.Checked = false;
        }

        private void txtDarsadMaliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the integer boxes, this one also lets '.' through. The designer's MaxLength
            // of 2 still caps the entry, so 10 can be typed but 9.5 cannot.
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;
        }

        /// <summary>
        /// The designer wires this handler to txtDarsad as well, so both boxes share the
        /// digits-and-backspace rule.
        /// </summary>
        private void txtTedadCaller_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void txtMaxCur_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void txtSarTiripi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void txtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void cmbTimeCaller_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same rule as txtDarsadMaliyat_KeyPress, allowing '.' to match listed values
            // such as 0.3 and 1.5.
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;
        }

        private void txtRound_KeyPress(object sender, KeyPressEventArgs e)
        {
            // txtRound accepts digits only, so a whole rounding step such as 1000 can be typed but
            // not a fraction.
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void txtCodeEnteghal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }
    }
}
