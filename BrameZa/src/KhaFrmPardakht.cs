/*
 * Records the payment of a factor whose details sit in static VarPublic fields, which must be set
 * before the form is shown because Load reads them only once. Load shows the amount, name and
 * factor number. The cash button inserts one tbl_Sandoq row for the whole amount with today's
 * Persian date, then clears the amount and closes the form. The bank and cheque buttons only open
 * their own modal dialogs, and the calculator button launches calc.exe.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace BrameZa
{
    public partial class KhaFrmPardakht : Form
    {

        public KhaFrmPardakht()
        {
            InitializeComponent();
        }
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // A bare file name makes Process.Start rely on Windows finding calc.exe on its search
            // path.
            string fileName = "calc.exe";

            Process process = System.Diagnostics.Process.Start(fileName);
            // Process caches MainWindowHandle, so Refresh is needed on each pass. The loop polls
            // every 10 ms on the UI thread and returns once the calculator window exists or the
            // launched process has exited (a launcher stub exits at once).
            while (!process.HasExited && process.MainWindowHandle == IntPtr.Zero)
            {
                System.Threading.Thread.Sleep(10);
                process.Refresh();
            }
        }


        /// <summary>
        /// The large image button btnCash01 is also wired to this handler, so both cash buttons do
        /// the same thing.
        /// </summary>
        private void btnCash02_Click(object sender, EventArgs e)
        {
            string txtdate = "", Querry3 = "";
            //Get Date
            txtdate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            // R_Id receives the factor id. The row is marked as a cash ("نقدی") withdrawal
            // ("برداشت"), with an empty receipt field, an empty card field and FlagClose 0.
            Querry3 = "INSERT INTO tbl_Sandoq(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart,"
              + "  UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe) VALUES "
              + "(@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart,@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz"
              + ",@txtDescHazineh,@FlagClose,@cmbNoe)";
            using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand Cmd = new SqlCommand(Querry3, Conn))
                {
                    Cmd.Connection = Conn;
                    Cmd.Parameters.AddWithValue("@R_Id_Factor", VarPublic.IdFactor);
                    Cmd.Parameters.AddWithValue("@txtDateCur", txtdate);
                    Cmd.Parameters.AddWithValue("@txtCurDaryaft", VarPublic.ValCurFactor);
                    Cmd.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                    Cmd.Parameters.AddWithValue("@cmbDaryaft", "");
                    Cmd.Parameters.AddWithValue("@txtKart", "");
                    Cmd.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                    Cmd.Parameters.AddWithValue("@DateNewRec", txtdate);
                    Cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                    Cmd.Parameters.AddWithValue("@R_Markaz", 3);
                    // The factor number is built into the description text, so the cash-box entry
                    // can be traced back to its purchase factor.
                    Cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش فاکتور خرید - رسید انبار به شماره " + VarPublic.NumberFactor.ToString());
                    Cmd.Parameters.AddWithValue("@FlagClose", 0);
                    Cmd.Parameters.AddWithValue("@cmbNoe", "برداشت");
                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();
                        Conn.Close();
                        // The amount is zeroed only after ExecuteNonQuery succeeds. A failed
                        // insert leaves ValCurFactor unchanged, so the user can try again.
                        VarPublic.ValCurFactor = 0;
                        FrmMessage FRM = new FrmMessage();
                        FRM.lblMessage.Text = "ثبت مالی با موفقیت انجام شد";
                        FRM.picAlarm.Visible = true;
                        FRM.btnOk.Visible = true;
                        FRM.ShowDialog();
                        this.Close();

                    }
                    catch (SqlException err)
                    {
                        FrmMessage FRM = new FrmMessage();
                        FRM.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                        FRM.picAlarm.Visible = true;
                        FRM.btnOk.Visible = true;
                        FRM.ShowDialog();
                        MessageBox.Show(System.Environment.NewLine + err.ToString());
                    }
                }
            }


        }

        /// <summary>
        /// btnPoz01 is wired here as well. The dialog is modal, and this form stays open after it
        /// closes.
        /// </summary>
        private void btnPoz02_Click(object sender, EventArgs e)
        {
            KhaFrmBardasht frmBardasht = new KhaFrmBardasht();
            frmBardasht.ShowDialog();
        }

        private void btnCash01_Click(object sender, EventArgs e)
        {
        }

        private void btnCheck02_Click(object sender, EventArgs e)
        {
            KhaFrmSodorCheck frmSch = new KhaFrmSodorCheck();
            frmSch.ShowDialog();
        }

        private void KhaFrmPardakht_Load(object sender, EventArgs e)
        {
            // The "#,#" format groups thousands, so 1250000 shows as "1,250,000", but 0 shows as
            // an empty string after the label.
            lblCur.Text = "مبلغ:" + VarPublic.ValCurFactor.ToString("#,#");
            lblName.Text = "نام:" + VarPublic.StrSelect01;
            lblFactorNum.Text = "شماره فاکتور:" + VarPublic.NumberFactor.ToString();
        }

        private void btnTarkib01_Click(object sender, EventArgs e)
        {
        }

        private void btnTarkib02_Click(object sender, EventArgs e)
        {
        }
    }
}
