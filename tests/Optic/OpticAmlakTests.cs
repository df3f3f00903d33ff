using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Optic
{
    // The optics (OpticFrmMaster, Optic* forms) and real-estate (FrmMasterAmlak, FrmAmlak*) jobs, each through
    // the program's own forms on SqlServerStandIn.
    public class OpticAmlakTests : IDisposable
    {
        private readonly int callFormAnbar = VarPublic.CallFormAnbar;
        private readonly Form[] before = Application.OpenForms.Cast<Form>().ToArray();

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) ReadMessage(() => f.Close());
            VarPublic.CallFormAnbar = callFormAnbar;
        }

        private static object[] Columns(params string[] names)
        {
            return names.SelectMany(n => new object[] { n, typeof(string) }).ToArray();
        }

        // The value of a string parameter of the last statement that sends it (RPC: name, status, nvarchar type info
        // with max length and collation, then the value's length and its UTF-16 text).
        private static string StringParam(SqlServerStandIn sql, string name)
        {
            byte[] key = Encoding.Unicode.GetBytes(name);
            foreach (string text in Enumerable.Reverse(sql.Statements).SelectMany(t => t.Split('\n')))
            {
                byte[] bytes = Encoding.Unicode.GetBytes(text);
                for (int i = bytes.Length - key.Length; i >= 0; i--)
                {
                    if (!bytes.Skip(i).Take(key.Length).SequenceEqual(key) || bytes[i + key.Length + 1] != 0xE7) continue;
                    int at = i + key.Length + 9, length = bytes[at] | bytes[at + 1] << 8;
                    return Encoding.Unicode.GetString(bytes, at + 2, length);
                }
            }
            return null;
        }

        // An owner's payment (VarizType 0, GridMalek) opened by a double click and saved again stays the owner's:
        // the panel opens as the owner's payments, not as the applicant's.
        [Fact]
        public void OwnerPaymentEditedStaysTheOwners()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From Amlak_GharardadCur", Columns("IdVariz", "R_IdGharardad", "VarizType", "VarizDate", "VarizCur", "VarizDesc"),
                    new object[] { "3", "5", "0", "1403/05/02", "200000", "پیش پرداخت" });
                string[] contract = { "idGharardad", "CodeMoshtari", "NameMoshtari", "MalekCode", "MalekName", "GharardadCode", "GharardadDate",
                    "GharardadCur", "CurMalek", "CurMoteghazi", "CurTotal", "CurDaryafti", "CurMandeh", "CurAmlak", "EjarehCur", "cmbTypeGharardad" };
                string[] staff = { "Modir1", "Modir2", "Modir3", "Moshaver", "Moshaver1", "Moshaver2", "Moshaver3" };
                string[] shares = staff.SelectMany(s => s.StartsWith("Moshaver")
                    ? new[] { "MoshaverCode" + s.Substring(8), "MoshaverName" + s.Substring(8), "MoshaverDarsad" + s.Substring(8), "MoshaverCur" + s.Substring(8) }
                    : new[] { s + "Code", s + "Name", s + "Darsad", s + "Cur" }).ToArray();
                sql.Answer("From Amlak_Gharardad", Columns(contract.Concat(shares).ToArray()),
                    new object[] { "5", "7", "علی", "8", "رضا", "123", "1403/05/01", "1000000", "500000", "500000", "1000000", "200000", "800000",
                        "0", "0", "اجاره نامه" }.Concat(shares.Select(s => s.Contains("Name") ? "" : "0")).ToArray());
                var frm = new FrmAmlakGharardad();
                ReadMessage(() => frm.Show());
                ReadMessage(() => Raise(frm, "GridView_Click"));
                ReadMessage(() => Raise(frm, "GridMalek_DoubleClick"));
                Assert.Equal("3", Ctl<Control>(frm, "IdVariz").Text);
                sql.Statements.Clear();
                ReadMessage(() => Raise(frm, "btnSaveP_Click"));
                Assert.Contains(sql.Statements, t => t.Contains("Update Amlak_GharardadCur Set VarizType=@VarizType"));
                Assert.Equal("0", StringParam(sql, "@VarizType"));
            }
        }

        // An order of 500,000 (a frame) loaded in the order form, with one stored payment (tbl_Sandoq id 37) of paid.
        private static OpticFrmFish OrderWithPayment(SqlServerStandIn sql, double paid)
        {
            var names = Enumerable.Range(0, 89).Select(i => "c" + i).ToArray();
            string[] known = { "txtIdS", "SaleMaliF", "txtDateS", "txtNumberS" };
            known.CopyTo(names, 0);
            names[85] = "ADD_DN_L"; names[86] = "FlagMoalaq"; names[87] = "FlagAmadeh"; names[88] = "FlagTahvil";
            object[] order = names.Select(n => n.StartsWith("Flag") ? (object)false : "0").ToArray();
            order[0] = 12; order[2] = "1403/05/01"; order[4] = "فریم"; order[5] = "500000"; order[3] = 40; order[37] = "علی"; order[57] = "800000";
            sql.Answer("from Opt_tbl_Fish", names.SelectMany(n => new object[] { n, n.StartsWith("Flag") ? typeof(bool)
                : n == "txtIdS" || n == "txtNumberS" ? typeof(int) : typeof(string) }).ToArray(), order);
            sql.Answer("from tbl_Sandoq", new object[] { "idSandoq", typeof(int), "txtDateHazineh", typeof(string), "txtCurHazineh", typeof(double),
                "cmbVajeh", typeof(string), "cmbDaryaft", typeof(string), "txtKart", typeof(string) },
                new object[] { 37, "1403/05/01", paid, "نقد", "بیعانه", "" });
            sql.Answer("Opt_tbl_Item", Columns("IdItem", "DescItem", "ItemFound"), new object[] { "1", "نقد", "3" });
            // the pick lists that the focused boxes open
            sql.Answer("from tbl_Moshtarek", Columns("IdMoshtarek", "c1", "CodeMoshtarek", "NameMoshtarek"), new object[] { "1", "", "7", "علی" });
            sql.Answer("from Store_tbl_Kala", Columns("IdKala", "c1", "c2", "txtDescKala"), new object[] { "1", "", "", "فریم" });
            sql.Answer("from tbl_Item", Columns("IdItem", "DescItem", "ItemFound"), new object[] { "1", "-", "12" });
            var frm = new OpticFrmFish();
            ReadMessage(() => frm.Show());
            ReadMessage(() => Raise(frm, "GridView_Click"));
            return frm;
        }

        // A stored payment of an order (its tbl_Sandoq id is 37) clicked in the payment list and entered again changes
        // that row of the list: the row is found by its place in the list, not by its id.
        [Fact]
        public void OrderPaymentClickedIsTheRowEdited()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                var frm = OrderWithPayment(sql, 100000.0);
                var grid = Ctl<DataGridView>(frm, "GridCur");
                Assert.Equal(1, grid.RowCount);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Raise(frm, "GridCur_Click");
                Ctl<Control>(frm, "txtCurDaryaft").Text = "150000";
                Ctl<Control>(frm, "cmbVajeh").Text = "نقد";
                Ctl<Control>(frm, "cmbDaryaft").Text = "بیعانه";
                ReadMessage(() => Raise(frm, "btnSaveCur_Click"));
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(150000d, Convert.ToDouble(grid.Rows[0].Cells[2].Value));
                Assert.Equal(37, Convert.ToInt32(grid.Rows[0].Cells[0].Value));
            }
        }

        // A payment that already clears the order (balance 0) clicked and entered again with a corrected amount is taken:
        // the row's old amount is part of the balance it may use.
        [Fact]
        public void PaymentOfAPaidOrderCanBeCorrected()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                var frm = OrderWithPayment(sql, 500000.0);
                var grid = Ctl<DataGridView>(frm, "GridCur");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Raise(frm, "GridCur_Click");
                Ctl<Control>(frm, "txtCurDaryaft").Text = "400000";
                Ctl<Control>(frm, "cmbVajeh").Text = "نقد";
                Ctl<Control>(frm, "cmbDaryaft").Text = "بیعانه";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSaveCur_Click")));
                Assert.Equal(400000d, Convert.ToDouble(grid.Rows[0].Cells[2].Value));
            }
        }

        // The optics window's issue voucher (mnuStoreSanadMasraf) opens the voucher form as an issue to consumption (4), as the
        // other main windows do, whatever mode an earlier store item left (here the purchase receipt's 2, which would
        // save the issue under type 2 with no name).
        [Fact]
        public void OpticsIssueVoucherOpensAsIssue()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
                VarPublic.conPublic = new SqlConnection(sql.ConnectionString);
                VarPublic.conPublic.Open();
                VarPublic.CallFormAnbar = 2;
                var master = new OpticFrmMaster();
                try
                {
                    ThreadExceptionEventHandler onError = (s, e) => { };
                    Application.ThreadException += onError;
                    try { ReadMessage(() => Raise(master, "mnuStoreSanadMasraf_Click")); }
                    finally { Application.ThreadException -= onError; }
                    Form voucher = Application.OpenForms.OfType<StoreFrmSanadMasraf>().Single();
                    // the issue's store is the one that hands the goods over
                    Assert.Equal("انبار تحویل دهنده", Ctl<Control>(voucher, "lblAnbar").Text);
                }
                finally { master.Dispose(); }
            }
        }

        // With a receipt form open, the optics window's purchase receipt item says one is open and opens no second one.
        [Fact]
        public void OpticsReceiptItemFindsTheOpenReceipt()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
                VarPublic.conPublic = new SqlConnection(sql.ConnectionString);
                VarPublic.conPublic.Open();
                VarPublic.CallFormAnbar = 2;
                var receipt = new StoreFrmSanadResid();
                ThreadExceptionEventHandler onError = (s, e) => { };
                Application.ThreadException += onError;
                try { ReadMessage(() => receipt.Show()); }
                finally { Application.ThreadException -= onError; }
                var master = new OpticFrmMaster();
                try
                {
                    string text = ReadMessage(() => Raise(master, "mnuStoreSanadKharid_Click"));
                    Assert.Equal("یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد", text);
                    Assert.Single(Application.OpenForms.OfType<StoreFrmSanadResid>());
                }
                finally { master.Dispose(); }
            }
        }
    }
}
