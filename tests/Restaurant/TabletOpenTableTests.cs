/*
 * Drives the tablet manager and then the cashier's tablet form in one sequence, against a
 * logged-in SqlServerStandIn that answers each query by a fragment of its SQL text. AnswerTablet
 * registers the answers both forms read, and TabletTests calls it too; openTable decides whether
 * table 4 already holds an open order. The test first runs the manager's timer, which reads the
 * waiter's name, then saves a new cashier order on the free table. It then checks the single
 * INSERT into Res_Sefaresh for that name. The invoice date and the user globals are shared by the
 * whole process, so they are saved before the run and put back afterwards.
 */
using System;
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
    public class TabletOpenTableTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own logged-in connection, and Dispose releases it after the
        /// date is put back.
        /// </summary>
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        /// <summary>
        /// Read when the field is set, before the constructor overwrites the global, so Dispose can
        /// restore it for later tests.
        /// </summary>
        private readonly string date = VarPublic.StrDateTasbit;

        public TabletOpenTableTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            // Fixes the invoice date so that the open order answered for table 4, whose DateFactor
            // matches it, counts as today's.
            VarPublic.StrDateTasbit = "1403/05/01";
        }

        public void Dispose()
        {
            VarPublic.StrDateTasbit = date;
            sql.Dispose();
        }

        // The tablet form's answers: one hall, one category with one item, tables 4 and 5, a cashier's printer; with
        // openTable, table 4 holds today's order 57; service is the settings' service percent (off when 0).
        internal static void AnswerTablet(SqlServerStandIn sql, double service = 0, bool openTable = true)
        {
            sql.Answer("From Res_Item Where ItemFound = 2", Cols("StrDesc", typeof(string)), new object[] { "سالن" });
            sql.Answer("SELECT cmbGroup, tbl_SetPrinterGroup.Olaviyat", new object[] { "cmbGroup", typeof(string), "Olaviyat", typeof(int) }, new object[] { "آشپزخانه", 1 });
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) }, new object[] { 3, "پیتزا", 1 });
            sql.Answer("SELECT Res_Sefaresh.IdSefaresh, Res_Sefaresh.ChkTasvieh", new object[] { "IdSefaresh", typeof(int), "ChkTasvieh", typeof(bool) }
                .Concat(Cols("DateFactor NumberFactor TimeFactor NameMoshtari", typeof(string))).Concat(new object[] { "SumCurMenuTotal", typeof(double) })
                .Concat(Cols("NamePeyk TimeRaftPeyk MizFactor PagerFactor TelMoshtari MobileMoshtari AddressMoshtari", typeof(string))).ToArray(),
                openTable ? new[] { new object[] { 57, false, "1403/05/01", "3", "12:00", "", 500000d, "", "", "سالن 4", "", "", "", "" } } : new object[0][]);
            // IdMiz 12 is table 4 and IdMiz 13 is table 5; the open order and the waiter's temp
            // row both point at 12, which leaves btn02 (table 5) free.
            sql.Answer("From Res_Miz Where cmbGroup", new object[] { "IdMiz", typeof(int), "txtNumberMiz", typeof(int) }, new object[] { 12, 4 }, new object[] { 13, 5 });
            if (openTable)
                sql.Answer("Select * From Res_Sefaresh Where DateFactor", new object[] { "IdSefaresh", typeof(int), "NumberFactor", typeof(int), "IdMiz", typeof(int) }, new object[] { 57, 3, 12 });
            sql.Answer("from Res_tblGhaza Where NamayeshMenu = 0", new object[] { "Num", typeof(long), "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool) },
                new object[] { 1L, 11, "پیتزا مخصوص", 250000, "آشپزخانه", 0, false, false });
            // chkCalcService is on only for a positive percent: AnswerTablet(sql, 10, ...) turns
            // on a 10% charge, while the default 0 leaves it off with txtDarsadService at 0.
            sql.Answer("From Res_SetSoft", Cols("chkZamanEjbari chkRound chkCalcService chkCalcMaliyat chkTakhfifAfterMaliyat chkServiceInMaliyat chkSyaerInMaliyat chkVajeh", typeof(bool))
                .Concat(new object[] { "txtRound", typeof(int), "txtDarsadService", typeof(double), "txtDarsadMaliyat", typeof(double), "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int) }).ToArray(),
                new object[] { false, false, service > 0, false, false, false, false, false, 0, service, 0d, "روزانه", 1 });
            // Under daily numbering the last invoice number is 3, and SCOPE_IDENTITY hands back 58
            // as the id of the inserted invoice.
            sql.Answer("Max(NumberFactor)", new object[] { "MaxNumberFactor", typeof(int) }, new object[] { 3 });
            sql.Answer("SCOPE_IDENTITY", new object[] { "Id", typeof(int) }, new object[] { 58 });
            sql.Answer("From tbl_SetPrinter Where cmbGroup", new object[] { "cmbGroupChap", typeof(string), "txtPath", typeof(string), "cmbPrinter", typeof(string),
                "txtTedad", typeof(int), "chkSendPrinter", typeof(bool) }, new object[] { "", "", "", 1, false });
        }

        // R:FrmManageTabletAndroid's timer adds a waiter's tablet items to a table already open today (no new invoice), then
        // the cashier saves a new order on the tablet form (R:btnSerfaresh03): that invoice is the cashier's, listed among
        // the user's own orders (UserNewCode), not the waiter's (the waiter's name was left as the name of the next invoice).
        [Fact]
        public void OrderSavedAfterTheTabletManagerAddedToAnOpenTableIsTheUsers()
        {
            AnswerTablet(sql);
            object[] temp = { "IdRec", typeof(int), "R_Id_User", typeof(int), "R_Id_Menu", typeof(int), "R_Id_Miz", typeof(int), "Tedad", typeof(double), "DescMenu", typeof(string) };
            // One waiter line, from user 9: two of item 11 for IdMiz 12, the table holding open
            // order 57.
            sql.Answer("FROM Res_TabletTemp", temp, new object[] { 1, 9, 11, 12, 2.0, "" });
            // The name the manager reads for the waiter; the cashier's later invoice must not
            // carry it.
            sql.Answer("From SecUserMaster", Cols("UserNameSecu", typeof(string)), new object[] { "مریم" });
            sql.Answer("From Res_Miz Where IdMiz", new object[] { "cmbGroup", typeof(string), "txtNumberMiz", typeof(int) }, new object[] { "سالن", 4 });
            sql.Answer("From tbl_SetPrinterGroup", Cols("chkMaliyat chkService chkCurBastehBandi chkFormDaryaft chkHamle", typeof(bool)), new object[] { false, false, false, false, false });
            sql.Answer("From tbl_SetPrinter Where cmbUser", new object[] { "cmbGroup", typeof(string), "cmbGroupChap", typeof(string), "txtPath", typeof(string),
                "cmbPrinter", typeof(string), "txtTedad", typeof(int), "chkSendPrinter", typeof(bool) });
            sql.Answer("From Res_tblGhaza Where IdGhaza", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int), "GroupChap", typeof(string) },
                new object[] { 11, "پیتزا مخصوص", 250000, "آشپزخانه" });
            // These user globals are changed below and are read by every form, so the finally
            // block restores them.
            string user = VarPublic.StrUserName;
            int id = VarPublic.IdUser;
            var manager = new FrmManageTabletAndroid();
            var frm = new FrmTablet();
            try
            {
                // An empty join of Run's result means the step reported nothing; if it did, the
                // assert message shows the text.
                Assert.Equal("", string.Join("\n", Run(() => Raise(manager, "timerPrint_Tick"))));
                // Shows that the tick handled the temp row before the cashier's order begins.
                Assert.Contains(sql.Statements, t => t.Contains("Update Res_TabletTemp Set ChkSendToPrinter = 1"));
                Assert.Equal("", string.Join("\n", Run(() => frm.Show())));
                // A user other than the waiter (9), so the new invoice belongs to this id.
                VarPublic.IdUser = 3;
                Run(() => Raise(frm, "btnGroup01_Click"));
                Run(() => Raise(frm, "btn02_Click"));   // table 5 is free
                Run(() => Raise(frm, "btnDasteh01_Click"));
                Run(() => Raise(frm, "btnMenu01_Click"));
                Run(() => Raise(frm, "btnSaveItem_Click"));
                // Cleared so that the Single below sees only the statements of this save.
                sql.Statements.Clear();
                Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSave_Click"))));
                // Single also fails if the save wrote no invoice, or more than one.
                string insert = sql.Statements.Single(t => t.Contains("INSERT INTO Res_Sefaresh("));
                // Neither the waiter's name read by the manager nor the other name string may
                // appear in the new invoice's insert.
                Assert.DoesNotContain("مریم", insert);
                Assert.DoesNotContain("گارسون", insert);
            }
            finally
            {
                Run(() => frm.Close());
                manager.Dispose();
                VarPublic.StrUserName = user;
                VarPublic.IdUser = id;
            }
        }
    }
}
