/*
 * Drives the PAYK and RES main windows on a logged-in SqlServerStandIn connection, one server per
 * test instance. Every form opened is recorded so Dispose can dispose it and restore
 * VarPublic.StrSoftName. The delivery test fills a new invoice, prices its route and saves it.
 * PayOneItemAtTheStand walks the self-service stand from its main-window button through one item
 * and a card payment. An Application.Idle handler answers the start and pay-type screens along the
 * way. The stand tests check the deposit statement and the printed receipt's variables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Restaurant
{
    // The delivery window (PAYK) and the self-service stand, logged in against SqlServerStandIn.
    public class DeliveryAndStandTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own logged-in server.
        /// </summary>
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        /// <summary>
        /// Kept because PayOneItemAtTheStand sets the software name to RES; Dispose puts this value
        /// back.
        /// </summary>
        private readonly string soft = VarPublic.StrSoftName;
        private readonly List<Form> opened = new List<Form>();

        public DeliveryAndStandTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
        }

        public void Dispose()
        {
            foreach (var f in opened) f.Dispose();
            VarPublic.StrSoftName = soft;
            // Forms are disposed before the server, then the server itself.
            sql.Dispose();
        }

        // PAYK's main window: a caller with no customer code (0, as a new invoice starts) is saved under the name typed;
        // the invoice is inserted.
        [Fact]
        public void DeliveryForACallerWithNoCustomerCodeIsSaved()
        {
            sql.Answer("From tbl_SetPeykTaxi", new object[] { "chkBallon", typeof(bool), "txtTedadCaller", typeof(int),
                "cmbDorehNumFactor", typeof(string), "txtNumFactor", typeof(int), "txtRound", typeof(string) },
                new object[] { false, 10, "روزانه", 1, "" });
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek Col1 CodeMoshtarek NameMoshtarek Telphone Mobile Address", typeof(string)));
            sql.Answer("From tbl_Driver", Cols("IdDriver CodeDriver NameDriver Col3 Col4 Col5 MobileDriver", typeof(string)));
            object[] masir = { "IdMasir", typeof(int), "CodeMasir", typeof(int), "txtName", typeof(string), "CurMasir", typeof(int),
                "chkTarh", typeof(bool), "chkZoj", typeof(bool), "CurVizheh", typeof(int), "CurArzan", typeof(int) };
            object[] route = { 1, 5, "میدان آزادی", 100000, false, false, 100000, 100000 };
            sql.Answer("From tbl_Masir", masir, route);
            // Registered under both spellings of the table name, so a query written either way
            // gets route 5.
            sql.Answer("From tbl_masir", masir, route);
            // Today's delivery list is answered with columns and no rows.
            sql.Answer("txtDateFactor = @DateService", Cols("IdfactorPeyk txtNumFactor Col2 txtName Col4 txtNamePeyk Col6 Col7 Col8 Col9 txtNameMasir "
                + "Col11 Col12 txtCurSum Col14 Col15 Col16 Col17 Col18 Col19 Col20 txtHourFactor IsPrint", typeof(string)));
            var frm = Program.MainWindow("PAYK");
            opened.Add(frm);
            Run(() => frm.Show());
            Run(() => Raise(frm, "btnNew_Click"));
            // Each entry is a control name and its text separated by a bar.
            foreach (var box in new[] { "txtCodePeyk|7", "txtNamePeyk|رضا", "txtCodeMasir|5" })
                Ctl<Control>(frm, box.Split('|')[0]).Text = box.Split('|')[1];
            Run(() => Call(frm, "txtCodeMasir_KeyDown", null, new KeyEventArgs(Keys.Return)));   // the route and its price
            // Route 5's CurMasir of 100000 becomes the sum, shown as 100,000.
            Assert.Equal("100,000", Ctl<Control>(frm, "txtCurSum").Text);
            Ctl<Control>(frm, "txtName").Text = "علی";
            // A new invoice starts with customer code 0, which is the case under test.
            Assert.Equal("0", Ctl<Control>(frm, "txtCode").Text);
            // Run returns the messages shown during the save; the save must show none.
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSave_Click"))));
            string insert;
            // Single requires exactly one invoice insert among the statements sent.
            lock (sql.Statements) insert = sql.Statements.Single(s => s.Contains("Insert Into tbl_FactorPeyk("));
            Assert.Contains("علی", insert);
        }

        // R:btnSerfaresh04 -> Start; one item tapped and paid by card (the card dialog approves, as FrmStandSelectType
        // hands it back; the start screen it then shows gets Start pressed). Today's invoices end at 41, so this one is 42.
        private void PayOneItemAtTheStand()
        {
            StandTests.AnswerSettings(sql);
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 3, "پیتزا", 1 });
            sql.Answer("CodeMenu = 3", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool), "PictureGhaza", typeof(byte[]) },
                new object[] { 11, "پیتزا مخصوص", 250000, "آشپزخانه", 0, false, false, DBNull.Value });
            // The day's highest invoice number is 41, so the stand's new invoice is expected to be
            // 42.
            sql.Answer("Max(NumberFactor)", new object[] { "MaxNumberFactor", typeof(int) }, new object[] { 41 });
            // The insert answers its new id, 57, typed as decimal.
            sql.Answer("INSERT INTO Res_Sefaresh(", new object[] { "Id", typeof(decimal) }, new object[] { 57m });
            sql.Answer("From tbl_SetPrinter Where cmbGroup", new object[] { "cmbGroupChap", typeof(string), "txtPath", typeof(string),
                "cmbPrinter", typeof(string), "txtTedad", typeof(int), "chkSendPrinter", typeof(bool) }, new object[] { "", "Factor.mrt", "", 1, false });
            VarPublic.StrSoftName = "RES";
            // NumberFactor is reset so the invoice number comes from the Max query.
            VarPublic.NumberFactor = 0;
            // The stand menu picture is copied from the folder beside the FrmStandMenu assembly to
            // the startup path's Picture/Stand folder, overwriting any earlier copy.
            string picture = System.IO.Path.Combine(Application.StartupPath, "Picture", "Stand", "Menu01.png");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(picture));
            System.IO.File.Copy(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(FrmStandMenu).Assembly.Location), "Picture", "Stand", "Menu01.png"), picture, true);
            var before = Application.OpenForms.Cast<Form>().ToArray();
            Form master = Program.MainWindow("RES");
            opened.Add(master);
            // Runs whenever the message loop goes idle. It presses Start on any start screen, and
            // closes any card-type dialog after setting the POS values to 4 and clearing
            // FlagCancelDaryaft.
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
            // Removed in finally, so the idle handler never outlives this walk through the stand.
            Application.Idle += customer;
            try
            {
                Assert.Empty(Run(() => Raise(master, "btnSerfaresh04_Click")));
                // The stand is the FrmStandMenu that was not open before the button was pressed.
                var stand = Application.OpenForms.OfType<FrmStandMenu>().Single(f => !before.Contains(f));
                Assert.Empty(Run(() => { Raise(stand, "btnDasteh01_Click"); Raise(stand, "btnMenu01_Click"); }));
                Assert.Empty(Run(() => Raise(stand, "btnPardakht_Click")));
            }
            finally { Application.Idle -= customer; }
            // Everything opened along the way, the receipt viewer included, is kept for Dispose
            // and for the receipt test to find.
            opened.AddRange(Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)));
        }

        // The card's deposit (KhaVarizHesab) names the stand's invoice by its number, as the order forms' deposits do.
        [Fact]
        public void StandCardDepositNamesTheInvoiceNumber()
        {
            PayOneItemAtTheStand();
            string deposit;
            lock (sql.Statements) deposit = sql.Statements.Single(s => s.Contains("INSERT INTO KhaVarizHesab"));
            // 42 is one past the 41 answered for Max(NumberFactor).
            Assert.Contains("از بخش صدور فاکتور به شماره 42", deposit);
        }

        // The stand prints only the order just paid: its receipt carries no "reprint" mark (CurPoz).
        [Fact]
        public void StandReceiptOfANewOrderIsNoReprint()
        {
            PayOneItemAtTheStand();
            // The viewer is found by its type name only.
            var viewer = opened.Single(f => f.GetType().Name == "StiViewerForm");
            // The viewer's Variables panel is a list whose items carry a variable's name, with its
            // value in the second column.
            var vars = viewer.Controls.Find("Variables", true)[0].Controls.OfType<ListView>().Single();
            Assert.Contains(vars.Items.Cast<ListViewItem>(), i => i.Text == "NumberFactor" && i.SubItems[1].Text == "42");
            // An empty CurPoz means the receipt carries no reprint mark.
            Assert.Contains(vars.Items.Cast<ListViewItem>(), i => i.Text == "CurPoz" && i.SubItems[1].Text == "");
        }
    }
}
