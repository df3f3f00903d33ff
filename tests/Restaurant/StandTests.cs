using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.Restaurant
{
    // The self-service stand as a customer uses it (R/K:btnSerfaresh04 -> FrmStandStart -> Start -> FrmStandMenu),
    // logged in against SqlServerStandIn.
    public class StandTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly string soft = VarPublic.StrSoftName;
        private FrmStandMenu stand;

        public StandTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            AnswerSettings(sql);
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.OfType<FrmStandMenu>().ToArray()) f.Dispose();
            VarPublic.StrSoftName = soft;
            sql.Dispose();
        }

        // Res_SetSoft's row (daily numbering, no tax or charges): the columns the stand reads by ordinal stand there.
        internal static void AnswerSettings(SqlServerStandIn sql)
        {
            var at = new Dictionary<int, string> { { 37, "chkBarCode" }, { 38, "chkNoSabtNoTolid" }, { 39, "chkViewMojodi" }, { 40, "chkBedBes" },
                { 41, "chkTakhfif" }, { 42, "txtTakhfif" }, { 47, "chkJayezeh" }, { 48, "txtTedadJayezeh" }, { 49, "cmbNoeJayezeh" },
                { 50, "chkSelectMarkaz" }, { 52, "chkKartOneOnly" }, { 53, "chkNoSaleNoCode" }, { 54, "chkGharardadWithDasteh" } };
            var rest = new Queue<string>(new[] { "chkZamanEjbari", "chkRound", "txtRound", "chkCalcService", "txtDarsadService", "chkCalcMaliyat",
                "txtDarsadMaliyat", "chkTakhfifAfterMaliyat", "chkServiceInMaliyat", "chkSyaerInMaliyat", "chkVajeh", "chkWithKart", "txtComPort",
                "chkSabtNew", "chkViewSumSale", "chkBastehBandi", "chkHamle", "CurBastehBandi", "CurHamle", "chkCodeDefault", "txtCodeDefault",
                "cmbTypeNumberFactor", "txtStartNumberFactor" });
            var columns = new List<object>();
            var row = new List<object>();
            for (int i = 0; i < 55; i++)
            {
                string name = at.ContainsKey(i) ? at[i] : rest.Count > 0 ? rest.Dequeue() : "Col" + i;
                columns.Add(name);
                columns.Add(name.StartsWith("cmb") ? typeof(string) : name.StartsWith("chk") ? typeof(bool) : typeof(double));
                row.Add(name == "cmbTypeNumberFactor" ? "روزانه" : name.StartsWith("cmb") ? "" : name.StartsWith("chk") ? (object)false : 1d);
            }
            sql.Answer("From Res_SetSoft", columns.ToArray(), row.ToArray());
        }

        // The main window's btnSerfaresh04, then Start on the start screen; the program's folder holds the background.
        private void OpenStand(string softName)
        {
            VarPublic.StrSoftName = softName;
            Form master = Program.MainWindow(softName);
            string picture = System.IO.Path.Combine(Application.StartupPath, "Picture", "Stand", "Menu01.png");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(picture));
            System.IO.File.Copy(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(FrmStandMenu).Assembly.Location), "Picture", "Stand", "Menu01.png"), picture, true);
            try { Assert.Empty(Step(() => Raise(master, "btnSerfaresh04_Click"))); }
            finally { master.Dispose(); }
            stand = Application.OpenForms.OfType<FrmStandMenu>().Single();
        }

        // Runs a step; the start screen it shows gets Start pressed, and the card dialog an approved payment (the POS
        // stand-in approves none), as FrmStandSelectType hands it back.
        private static List<Exception> Step(Action step)
        {
            EventHandler customer = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<FrmStandStart>().ToArray()) Raise(f, "btnStart_Click");
                foreach (var f in Application.OpenForms.OfType<FrmStandSelectType>().ToArray())
                {
                    VarPublic.IdBankForPoz = VarPublic.ValCodePoz = 4;
                    VarPublic.FlagCancelDaryaft = false;
                    f.Close();
                }
            };
            Application.Idle += customer;
            try { return Run(step); }
            finally { Application.Idle -= customer; }
        }

        private DataGridView Grid => Ctl<DataGridView>(stand, "GridFactor");

        // The car wash's groups (Res_tblTypeMenu) and the services of each (Laundry_Khadamat).
        private void OpenCarWash()
        {
            sql.Answer("COUNT(Laundry_Khadamat.idKhadamat)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 5, "شستشو", 1 }, new object[] { 6, "براق کاری", 1 });
            object[] columns = { "IdKhadamat", typeof(int), "NameKhadamat", typeof(string), "CurKhadamat", typeof(int), "DarsadTakhfif", typeof(int),
                "chkNoTakhfif", typeof(bool), "PictureGhaza", typeof(byte[]) };
            sql.Answer("CodeGroupKhadamat = 5", columns, new object[] { 31, "روشویی", 150000, 0, false, DBNull.Value });
            sql.Answer("CodeGroupKhadamat = 6", columns, new object[] { 21, "پولیش بدنه", 400000, 0, false, DBNull.Value });
            sql.Answer("INSERT INTO KarvashFactor(", new object[] { "Id", typeof(decimal) }, new object[] { 77m });
            OpenStand("KARVASH");
        }

        // R: the groups are listed, a group shows its items, a tap adds an item and a second tap raises its quantity,
        // - lowers it, the bin removes a line (asked first), the total follows; paid by card the order is saved (Res_Sefaresh, its lines, the card's
        // deposit and settlement) and the start screen opens a new, empty order.
        [Fact]
        public void RestaurantOrderIsPaidSavedAndANewOneStarts()
        {
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 3, "پیتزا", 2 });
            sql.Answer("CodeMenu = 3", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool), "PictureGhaza", typeof(byte[]) },
                new object[] { 11, "پیتزا مخصوص", 250000, "آشپزخانه", 0, false, false, DBNull.Value },
                new object[] { 12, "پیتزا سبزیجات", 200000, "آشپزخانه", 0, false, false, DBNull.Value });
            sql.Answer("INSERT INTO Res_Sefaresh(", new object[] { "Id", typeof(decimal) }, new object[] { 57m });
            OpenStand("RES");
            Assert.Equal("پیتزا", Ctl<Control>(stand, "btnDasteh01").Text);
            Assert.Empty(Step(() => Raise(stand, "btnDasteh01_Click")));
            Assert.Equal("پیتزا سبزیجات", Ctl<Control>(stand, "btnMenu02").Text);
            Assert.Empty(Step(() => { Raise(stand, "btnMenu01_Click"); Raise(stand, "btnMenu01_Click"); Raise(stand, "btnMenu02_Click"); }));
            Grid.CurrentCell = Grid.Rows[0].Cells[4];   // the click on a row's - makes its row current first
            Assert.Empty(Step(() => Call(stand, "GridFactor_CellClick", Grid, new DataGridViewCellEventArgs(19, 0))));
            Assert.Equal(new[] { "1", "1" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TedadSefaresh"].Value.ToString()));
            Assert.Equal("450,000", Ctl<Control>(stand, "txtCurFactor").Text);
            FormDriver.ReadMessage(() => Call(stand, "GridFactor_CellClick", Grid, new DataGridViewCellEventArgs(17, 1)), true);
            Assert.Equal("250,000", Ctl<Control>(stand, "txtCurFactor").Text);
            var order = stand;
            lock (sql.Statements) sql.Statements.Clear();
            Assert.Empty(Step(() => Raise(stand, "btnPardakht_Click")));
            lock (sql.Statements)
            {
                Assert.Contains(sql.Statements, s => s.Contains("INSERT INTO Res_Sefaresh(") && s.Contains("کیوسک"));
                Assert.Single(sql.Statements, s => s.Contains("INSERT INTO Res_SefareshSub("));
                Assert.Contains(sql.Statements, s => s.Contains("INSERT INTO KhaVarizHesab"));
                Assert.Contains(sql.Statements, s => s.Contains("Update Res_Sefaresh Set CurNaghad"));
            }
            Assert.True(order.IsDisposed);
            Assert.Equal(0, Application.OpenForms.OfType<FrmStandMenu>().Single().Controls.Find("GridFactor", true).Cast<DataGridView>().Single().RowCount);
        }

        // K: + on a service line raises its quantity and the car wash's total (it summed the line as a restaurant
        // line, whose discount cell a car wash line leaves empty: FormatException out of the click).
        [Fact]
        public void CarWashPlusRaisesTheQuantity()
        {
            OpenCarWash();
            Step(() => Raise(stand, "btnDasteh02_Click"));
            Assert.Empty(Step(() => Raise(stand, "btnMenu01_Click")));
            Assert.Empty(Step(() => Call(stand, "GridFactor_CellClick", Grid, new DataGridViewCellEventArgs(18, 0))));
            Assert.Equal("800,000", Ctl<Control>(stand, "txtCurFactor").Text);
        }

        // K: a service tapped twice stays one line (the check read cell 1, which holds 0 in the stand's grid).
        [Fact]
        public void CarWashServiceTappedTwiceStaysOneLine()
        {
            OpenCarWash();
            Step(() => Raise(stand, "btnDasteh01_Click"));
            Assert.Empty(Step(() => { Raise(stand, "btnMenu01_Click"); Raise(stand, "btnMenu01_Click"); }));
            Assert.Equal(1, Grid.RowCount);
            Assert.Equal("150,000", Ctl<Control>(stand, "txtCurFactor").Text);
        }

        // K: with no Res_SetSoft row for the fiscal year the numbering mode is empty: paying shows the numbering error, saves
        // nothing and leaves the pay button on (the query without text threw past the SqlException handler).
        [Fact]
        public void CarWashWithNoSettingsRowReportsTheNumberingError()
        {
            OpenCarWash();
            Step(() => Raise(stand, "btnDasteh01_Click"));
            Step(() => Raise(stand, "btnMenu01_Click"));
            sql.ClearAnswers();
            lock (sql.Statements) sql.Statements.Clear();
            string message = FormDriver.ReadMessage(() => Assert.Empty(Step(() => Raise(stand, "btnPardakht_Click"))));
            Assert.Equal("اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است", message);
            Assert.True(Ctl<Control>(stand, "btnPardakht").Enabled);
            lock (sql.Statements)
                Assert.DoesNotContain(sql.Statements, s => s.Contains("INSERT INTO KarvashFactor("));
        }

        // K: a service from the second group is saved (KarvashFactorSub) under that group, as the first group's are.
        [Fact]
        public void CarWashLineIsSavedUnderItsGroup()
        {
            OpenCarWash();
            Step(() => Raise(stand, "btnDasteh02_Click"));
            Step(() => Raise(stand, "btnMenu01_Click"));
            lock (sql.Statements) sql.Statements.Clear();
            Assert.Empty(Step(() => Raise(stand, "btnPardakht_Click")));
            lock (sql.Statements)
                Assert.Contains(sql.Statements, s => s.Contains("INSERT INTO KarvashFactorSub(") && s.Contains("براق کاری"));
        }
    }
}
