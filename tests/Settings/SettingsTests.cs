using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Admin.AdminJobTests;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.Settings
{
    // Settings forms saved as a user saves them, logged in against SqlServerStandIn; then the row they wrote is read back
    // by its readers.
    public class SettingsTests
    {
        // R:btnSetTarazo: the first opening writes the default com_SetTarazo row; the next opening shows that row.
        [Fact]
        public void ScaleSettingsShowTheRowTheyWrote()
        {
            using (var sql = LoggedIn())
            {
                // No answer for com_SetTarazo is registered yet, so this first opening finds no
                // row and must write the default one.
                var first = new BrameZa.Public.FrmSetTarazo();
                Assert.Empty(Run(() => first.Show()));
                first.Close();
                Assert.Contains(sql.Statements, s => s.Contains("Insert Into com_SetTarazo"));
                // This is registered only after the insert, so it is seen only by the second
                // opening. Values go to columns in order, so txtPishTarazo gets 20 and
                // txtCodeTarazoTotal gets "888888", the two values checked below.
                sql.Answer("From com_SetTarazo", new object[] { "idTarazo", typeof(int), "chkTarazo", typeof(bool), "txtPishTarazo", typeof(int),
                    "txtCodeKalaTarazo", typeof(int), "txtVaznTarazo", typeof(int), "txtTedadAsharTarazo", typeof(int), "txtAddTarazo", typeof(int),
                    "txtTarazoCurTedad", typeof(int), "txtCodeTarazoTotal", typeof(string), "chkTarazoTotal", typeof(bool),
                    "txtCodeKalaMontakhab", typeof(double), "lblNameMontakhab", typeof(string), "cmbVahedCurTarazo", typeof(string) },
                    new object[] { 1, false, 20, 5, 5, 3, 0, 10, "888888", false, 0.0, "", "ریال" });
                var frm = new BrameZa.Public.FrmSetTarazo();
                try
                {
                    Assert.Empty(Run(() => frm.Show()));
                    Assert.Equal("20", Ctl<Control>(frm, "txtPishTarazo").Text);
                    Assert.Equal("888888", Ctl<Control>(frm, "txtCodeTarazoTotal").Text);
                }
                finally { frm.Close(); }
            }
        }
        // R:tolSet: with tbl_SetPeykTaxi empty on load, the first save inserts the settings row and a second save
        // updates it.
        [Fact]
        public void SetSoftSavedTwiceInsertsOneRowThenUpdatesIt()
        {
            using (var sql = LoggedIn())
            {
                var frm = new FrmSetSoft();
                try
                {
                    Run(() => frm.Show());
                    // Nothing answers tbl_SetPeykTaxi, so the first save inserts. Assert.Single
                    // then fails if the second save inserts again rather than updating.
                    Opened(frm, "btnSave_Click");
                    Opened(frm, "btnSave_Click");
                    Assert.Single(sql.Statements, s => s.Contains("Insert Into tbl_SetPeykTaxi"));
                    // Only the last statement that names the table is checked. An update followed
                    // by a further insert fails here.
                    Assert.Contains("Update tbl_SetPeykTaxi", sql.Statements.Last(s => s.Contains("tbl_SetPeykTaxi")));
                }
                finally { frm.Close(); }
            }
        }
        // R:tolSet: an integer box left empty makes the save fail; its error is shown and the success notice (FrmPayam) is not.
        [Fact]
        public void SetSoftSaveWithAnEmptyIntegerBoxShowsTheErrorAndNoSuccess()
        {
            using (LoggedIn())
            {
                var frm = new FrmSetSoft();
                try
                {
                    Run(() => frm.Show());
                    Ctl<Control>(frm, "txtTedadCaller").Text = "";
                    // Opened gives the names of the forms that opened during the handler. Exactly
                    // one MessageBoxForm means the error was shown and FrmPayam never opened.
                    Assert.Equal(new[] { "MessageBoxForm" }, Opened(frm, "btnSave_Click"));
                }
                finally { frm.Close(); }
            }
        }
        // R:btnGroupKari then R:btnPrinter: a work group saved in FrmGroup (CallFormItem 1) and a printer of the user in it;
        // the tablet orders' manager (R:FrmManageTabletAndroid) reads that group's options to print the order.
        [Fact]
        public void TabletManagerReadsTheOptionsOfAWorkGroupSavedInFrmGroup()
        {
            // conPublic and CallFormItem are globals this test changes. They are put back in
            // finally.
            var conBefore = VarPublic.conPublic;
            int item = VarPublic.CallFormItem;
            using (var sql = LoggedIn())
            {
                VarPublic.CallFormItem = 1;
                var groups = new FrmGroup();
                FrmManageTabletAndroid manager = null;
                try
                {
                    Run(() => groups.Show());
                    var rows = Ctl<TableRowsEdit>(groups, "Rows");
                    // The listing gets IdGroup plus one string column per box of the row editor,
                    // with no rows, so the grid columns match the boxes. For example, with the
                    // boxes DescGroup and Olaviyat, the columns are IdGroup, DescGroup and
                    // Olaviyat.
                    sql.Answer("From tbl_SetPrinterGroup Where 1 = 1", new[] { "IdGroup" }.Concat(rows.Boxes.Keys).SelectMany(c => new object[] { c, typeof(string) }).ToArray());
                    rows.Boxes["DescGroup"].Text = "سالن";
                    rows.Boxes["Olaviyat"].Text = "1";
                    Run(() => rows.btnSave.PerformClick());
                    string insert = sql.Statements.Last(s => s.Contains("Insert Into tbl_SetPrinterGroup"));
                    string[] options = { "chkMaliyat", "chkService", "chkCurBastehBandi", "chkFormDaryaft", "chkHamle" };
                    // Each option named in the recorded insert reads false, and each option absent
                    // from it reads DBNull. If the insert names chkMaliyat but not chkHamle, the
                    // row is سالن, false, …, DBNull. The manager must cope with columns FrmGroup
                    // never wrote.
                    sql.Answer("From tbl_SetPrinterGroup Where DescGroup", new object[] { "DescGroup", typeof(string) }.Concat(options.SelectMany(o => new object[] { o, typeof(bool) })).ToArray(),
                        new object[] { "سالن" }.Concat(options.Select(o => insert.Contains(o) ? (object)false : DBNull.Value)).ToArray());
                    // One pending tablet line: user 2, menu item 11, table 3, quantity 1.
                    sql.Answer("FROM Res_TabletTemp", new object[] { "IdRec", typeof(int), "R_Id_User", typeof(int), "R_Id_Menu", typeof(int),
                        "R_Id_Miz", typeof(int), "Tedad", typeof(double), "DescMenu", typeof(string) }, new object[] { 1, 2, 11, 3, 1.0, "" });
                    sql.Answer("From SecUserMaster", new object[] { "UserNameSecu", typeof(string) }, new object[] { "گارسون" });
                    sql.Answer("From Res_SetSoft", new object[] { "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int) }, new object[] { "روزانه", 1 });
                    sql.Answer("From tbl_SetPrinter", new object[] { "cmbGroup", typeof(string), "cmbGroupChap", typeof(string), "txtPath", typeof(string),
                        "cmbPrinter", typeof(string), "txtTedad", typeof(int), "chkSendPrinter", typeof(bool) }, new object[] { "سالن", "", "", "", 1, false });
                    Assert.True(VarPublic.ClassConnectionPublic());
                    manager = new FrmManageTabletAndroid();
                    // Errors are joined into one string so a failing assert prints them all.
                    var errors = Run(() => Raise(manager, "timerPrint_Tick"));
                    Assert.Equal("", string.Join("\n", errors));
                    // A Max(NumberFactor) query shows the tick got as far as numbering the order.
                    Assert.Contains(sql.Statements, s => s.Contains("Max(NumberFactor)"));
                }
                finally
                {
                    groups.Close();
                    manager?.Dispose();
                    VarPublic.CallFormItem = item;
                    // The connection is closed only if the test replaced it, so one it did not
                    // open is left as it was.
                    if (VarPublic.conPublic != conBefore) VarPublic.conPublic?.Close();
                    VarPublic.conPublic = conBefore;
                }
            }
        }
    }
}
