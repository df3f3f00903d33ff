/*
 * Drives the optics forms opened from the OPTIC main window after LoggedIn. Each test first
 * registers answers on SqlServerStandIn, each keyed by a fragment of the query text. It then opens
 * the form through Opens, fires handlers with Run, Raise or Call, and finally checks the text of
 * the recorded statements. AnswerFish builds Opt_tbl_Fish rows by column name over the positional
 * FishNames list, so a test names only the columns it cares about. Every test closes the form and
 * disposes the main window in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Optic
{
    // The optics jobs (OpticFrmMaster's items), each opened from the main window after the login's connection to
    // SqlServerStandIn, as a new user drives them.
    public class OpticTests
    {

        // The form a main-window item opens (logged in, full access).
        private static T Opens<T>(SqlServerStandIn sql, Form master, string handler) where T : Form
        {
            // The shared connection must open first. Answering SecUserMasterSub with full access
            // lets the menu handler's access check pass. The set of open forms is taken before the
            // handler runs, so the new form is the one missing from it; Single throws if the
            // handler opened none or more than one.
            Assert.True(VarPublic.ClassConnectionPublic());
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            var before = Application.OpenForms.Cast<Form>().ToArray();
            Run(() => Raise(master, handler));
            return Application.OpenForms.OfType<T>().Single(f => !before.Contains(f));
        }

        // Opt_tbl_Fish as its readers take it by position (txtIdS, SaleMaliF, txtDateS, txtNumberS, ... txtNameM 37, txtMobile 40 ...).
        private static readonly string[] FishNames = ("txtIdS SaleMaliF txtDateS txtNumberS cmbFram1 lblCurF1 txtDF1 txtCurTF1 txtCurF1 cmbAdasi1 lblCurA1 txtDA1 txtCurTA1 txtCurA1 " +
            "cmbFram2 lblCurF2 txtDF2 txtCurTF2 txtCurF2 cmbAdasi2 lblCurA2 txtDA2 txtCurTA2 txtCurA2 cmbFram3 lblCurF3 txtDF3 txtCurTF3 txtCurF3 cmbAdasi3 lblCurA3 txtDA3 txtCurTA3 txtCurA3 txtDesc3 " +
            "cmbDr txtCodeM txtNameM cmbGender txtAge txtMobile txtTel SPH_D_R SPH_D_L SPH_N_R SPH_N_L CYL_D_R CYL_D_L CYL_N_R CYL_N_L AXIS_D_R AXIS_D_L AXIS_N_R AXIS_N_L PD_D PD_N ADD_DN " +
            "txtCurTotal txtCurTakhfif txtCurMandeh UserNewRec DateNewRec UserEditRec DateEditRec txtDescTotal FlagTahvil FlagCurDr c67 c68 c69 lblCurF11 lblCurA11 lblCurF22 lblCurA22 lblCurF33 lblCurA33 " +
            "c76 c77 cmbTypeDid1 cmbTypeDid2 cmbTypeDid3 txtCurAdd1 txtCurAdd2 txtCurAdd3 ADD_DN_L FlagMoalaq FlagAmadeh FlagSendSMS").Split(' ');

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the three exclusions apply only to the txtD
        /// prefix. So txtDF1 is double, txtDateS is string, and txtCurTotal is double through
        /// txtCur. Columns such as c67 fall through to string.
        /// </summary>
        private static Type FishType(string n) => n.StartsWith("Flag") ? typeof(bool) : n == "txtIdS" || n == "txtNumberS" || n == "SaleMaliF" || n == "txtAge" || n == "txtCodeM" ? typeof(int)
            : n.StartsWith("lblCur") || n.StartsWith("txtCur") || n.StartsWith("txtD") && n != "txtDateS" && n != "txtDesc3" && n != "txtDescTotal" ? typeof(double) : typeof(string);

        /// <summary>
        /// Each values array is a flat list of name/value pairs and becomes one row.
        /// </summary>
        private static void AnswerFish(SqlServerStandIn sql, string key, params object[][] values)
        {
            sql.Answer(key, FishNames.SelectMany(n => new object[] { n, FishType(n) }).ToArray(), values.Select(v => FishNames.Select(n =>
            {
                // Requiring an even index means a match must be a name slot, not a value slot.
                // Unnamed columns get their type's default: false, 0, 0.0 or "". The object cast
                // gives the nested conditional a common type.
                int i = Array.IndexOf(v, n);
                return i >= 0 && i % 2 == 0 ? v[i + 1] : FishType(n) == typeof(bool) ? false : FishType(n) == typeof(int) ? 0 : FishType(n) == typeof(double) ? (object)0.0 : "";
            }).ToArray()).ToArray());
        }

        // O:mnuGhabz (OpticFrmFish): a stored payment of an order deleted from its payment list (btnDelCur) and the order
        // saved is deleted from tbl_Sandoq.
        [Fact]
        public void DeletedOrderPaymentLeavesTheCashBox()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("FROM Opt_tbl_Dr", Cols("txtIdDr txtNameDr txtCodeOlaviyat", typeof(string)), new object[] { "1", "دکتر", "1" });
                sql.Answer("FROM Opt_tbl_Item", Cols("IdItem DescItem ItemFound", typeof(string)), new object[] { "1", "نقدی", "3" });
                // These pick-list tables are answered with columns but no rows.
                sql.Answer("from tbl_Moshtarek", Cols("IdMoshtarek c1 CodeMoshtarek NameMoshtarek", typeof(string)));
                sql.Answer("from Store_tbl_Kala", Cols("IdKala c1 c2 txtDescKala", typeof(string)));
                sql.Answer("from tbl_Item", Cols("IdItem DescItem ItemFound", typeof(string)));
                // One stored payment, id 37, of 200,000. It matches the order's figures: 1,000,000
                // total minus 200,000 leaves the 800,000 remaining.
                sql.Answer("from tbl_Sandoq", new object[] { "idSandoq", typeof(int), "txtDateHazineh", typeof(string), "txtCurHazineh", typeof(double),
                    "cmbVajeh", typeof(string), "cmbDaryaft", typeof(string), "txtKart", typeof(string) }, new object[] { 37, "1403/05/01", 200000.0, "نقدی", "بیعانه", "" });
                AnswerFish(sql, "from Opt_tbl_Fish", new object[] { "txtIdS", 12, "txtDateS", "1403/05/01", "txtNumberS", 40, "cmbFram1", "فریم", "lblCurF1", 500000.0,
                    "txtCurF1", 500000.0, "cmbAdasi1", "عدسی", "lblCurA1", 500000.0, "txtCurA1", 500000.0, "cmbDr", "دکتر", "txtNameM", "علی", "txtMobile", "09120000000",
                    "SPH_D_R", "-1.00", "txtCurTotal", 1000000.0, "txtCurMandeh", 800000.0, "cmbTypeDid1", "دور" });
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmFish>(sql, master, "mnuGhabz_Click");
                try
                {
                    Ctl<CheckBox>(frm, "chkToDay").Checked = false;
                    var orders = Ctl<DataGridView>(frm, "GridView");
                    // Clicking a cell of row 0 loads that order, and GridCur then holds its single
                    // payment.
                    orders.CurrentCell = orders.Rows[0].Cells[4];
                    Run(() => Raise(frm, "GridView_Click"));
                    var payments = Ctl<DataGridView>(frm, "GridCur");
                    payments.CurrentCell = payments.Rows[0].Cells[1];
                    Run(() => Raise(frm, "btnDelCur_Click"));
                    // Statements are cleared just before the save, so the assertions see only what
                    // the save sent.
                    sql.Statements.Clear();
                    Run(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Opt_tbl_Fish Set"));
                    // The delete must name the stored id 37, not the row's position.
                    Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM tbl_Sandoq WHERE idSandoq = 37"));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // O:mnuAmadeh (OpticFrmAmadeh) in its automatic mode, with no SMS text saved yet: after one receipt typed and marked
        // ready, the next receipt typed is looked up by its number and marked, not the first one again.
        [Fact]
        public void SecondReceiptTypedIsTheOneMarkedReady()
        {
            using (var sql = LoggedIn())
            {
                // ClearAnswers drops every answer, so the list answer (no rows) is kept in an
                // action and registered again on each pass.
                Action list = () => sql.Answer("select txtIdS, txtNumberS", new object[] { "txtIdS", typeof(int), "txtNumberS", typeof(int),
                    "txtNameM", typeof(string), "txtMobile", typeof(string), "FlagSendSMS", typeof(bool) });
                list();
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmAmadeh>(sql, master, "mnuAmadeh_Click");
                try
                {
                    var receipt = Ctl<Control>(frm, "txtNumBarCode");
                    // Two orders are used: 12 with receipt 40, then 13 with receipt 41. order[3]
                    // is the txtNumberS value typed into the box.
                    foreach (var order in new[] { new object[] { "txtIdS", 12, "txtNumberS", 40 }, new object[] { "txtIdS", 13, "txtNumberS", 41 } })
                    {
                        sql.ClearAnswers();
                        list();
                        // The Fish answer is replaced on each pass, so the lookup on the second
                        // pass returns order 13.
                        AnswerFish(sql, "From Opt_tbl_Fish Where", order.Concat(new object[] { "txtNameM", "علی", "txtMobile", "09120000000" }).ToArray());
                        sql.Statements.Clear();
                        receipt.Text = order[3].ToString();
                        // Invokes the KeyDown handler with Return, as pressing Enter in the box
                        // would.
                        Run(() => Call(frm, "txtNumBarCode_KeyDown", receipt, new KeyEventArgs(Keys.Return)));
                        // The lookup statement's text must contain the typed number. On the second
                        // pass this shows that 41 was queried, not 40 again.
                        Assert.Contains(sql.Statements, t => t.Contains("And txtNumberS = @txtNumberS") && t.Contains(receipt.Text));
                        Assert.Contains(sql.Statements, t => t.Contains("Update Opt_tbl_Fish Set FlagAmadeh = 1"));
                    }
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // O:mnuAmadeh (OpticFrmAmadeh) in its automatic mode, with no SMS text saved yet: after one receipt typed and marked
        // ready, the next receipt typed and marked with the ready button is looked up by its number.
        [Fact]
        public void NextReceiptMarkedByTheButtonIsLookedUp()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("select txtIdS, txtNumberS", new object[] { "txtIdS", typeof(int), "txtNumberS", typeof(int),
                    "txtNameM", typeof(string), "txtMobile", typeof(string), "FlagSendSMS", typeof(bool) });
                // Any Fish lookup returns order 12, receipt 40.
                AnswerFish(sql, "From Opt_tbl_Fish Where", new object[] { "txtIdS", 12, "txtNumberS", 40, "txtNameM", "علی", "txtMobile", "09120000000" });
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmAmadeh>(sql, master, "mnuAmadeh_Click");
                try
                {
                    var receipt = Ctl<Control>(frm, "txtNumBarCode");
                    receipt.Text = "40";
                    Run(() => Call(frm, "txtNumBarCode_KeyDown", receipt, new KeyEventArgs(Keys.Return)));
                    // Clearing after the Enter-driven first receipt leaves only what the button
                    // press for 41 sends.
                    sql.Statements.Clear();
                    receipt.Text = "41";
                    Run(() => Raise(frm, "btnAmadeh_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("And txtNumberS = @txtNumberS") && t.Contains("41"));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }
    }
}
