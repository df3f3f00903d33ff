/*
 * Opens each form that keeps one table through a TableRowsEdit named "Rows", and checks the table,
 * key and fixed filter it was set up with. It then checks that its save and delete end in the
 * forms' failure messages. Further tests cover the cheque series check, FrmSetAcc's New reusing
 * the working year's row, OpticFrmMoshtari's defaults for a new customer, and OpticFrmTahvil's
 * delivery command. The statics the forms read (SaleMali, StrUserName) are set for each test and
 * restored in its finally.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.DataForms
{
    // The store, treasury, accounting-settings and optics forms that keep the rows of one table (TableRowsEdit),
    // opened as their main-window items open them (new, Show).
    public class DataFormsTests
    {
        /// <summary>
        /// The filter is written as comma-joined key=value pairs, with "" meaning no fixed filter;
        /// FrmSetAcc's YearWork=1403 comes from the SaleMali set in the test.
        /// </summary>
        [Theory]
        [InlineData(typeof(StoreFrmAnbar), "Store_AnbarName", "IdAnbarName", "")]
        [InlineData(typeof(KhaFrmBank), "KhaBank", "IdBank", "")]
        [InlineData(typeof(KhaFrmBankHesab), "KhaHesab", "CodeHesab", "")]
        [InlineData(typeof(KhaFrmDaryaftani), "KhaDaryaftany", "IdDaryaftany", "")]
        [InlineData(typeof(KhaFrmPardakhtani), "KhaPardakhtani", "IdPardakhtani", "IsSystemSanad=False")]
        [InlineData(typeof(KhaFrmSandoq), "tbl_Sandoq", "idSandoq", "R_Id=0")]
        [InlineData(typeof(KhaFrmSodorCheck), "KhaRizecheck", "IdRizecheck", "")]
        [InlineData(typeof(KhaFrmVariz), "KhaVarizHesab", "IdVariz", "IsAutoSanad=False")]
        [InlineData(typeof(FrmHazineh), "tbl_Hazineh", "IdHazineh", "")]
        [InlineData(typeof(FrmSetAcc), "AccSettingAcc", "IdSet", "YearWork=1403")]
        [InlineData(typeof(OpticFrmDr), "Opt_tbl_Dr", "txtIdDr", "")]
        [InlineData(typeof(OpticFrmMoshtari), "tbl_Moshtarek", "CodeMoshtarek", "")]
        public void ListsItsTableAndSavesAndDeletesThere(Type form, string table, string key, string filter)
        {
            int saleMali = VarPublic.SaleMali;
            // Set before ShowForm, since FrmSetAcc's filter takes the working year from it.
            VarPublic.SaleMali = 1403;
            Form frm = ShowForm(form);
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                Assert.Equal(table, edit.TableName);
                Assert.Equal(key, edit.KeyName);
                Assert.Equal(filter, string.Join(",", edit.Filter.Select(f => f.Key + "=" + f.Value)));
                // Every text box gets "1" so the save gets past the form's own field checks; the
                // asserted result is the save-failure message.
                foreach (TextBox box in edit.Boxes.Values.OfType<TextBox>()) box.Text = "1";
                Assert.Equal("اشکالی در ثبت اطلاعات به وجود آمد", ReadMessage(() => edit.btnSave.PerformClick()));
                // IdRow 1 gives delete a row to act on; yes: true answers its confirmation.
                edit.IdRow = 1;
                Assert.Equal("اشکالی در حذف رکورد انتخابی به وجود آمده است", ReadMessage(() => edit.btnDel.PerformClick(), yes: true));
            }
            finally
            {
                frm.Close();
                VarPublic.SaleMali = saleMali;
            }
        }

        // A cheque without its series, or with the card-terminal refunds' 'MN', is not saved.
        [Theory]
        [InlineData("")]
        [InlineData("MN")]
        public void SodorCheckRefusesAChequeWithoutSeries(string series)
        {
            Form frm = ShowForm(typeof(KhaFrmSodorCheck));
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                foreach (TextBox box in edit.Boxes.Values.OfType<TextBox>()) box.Text = "1";
                // The series box is overwritten after the fill, so only the series decides the
                // refusal.
                edit.Boxes["R_PishCheckNumber"].Text = series;
                Assert.Equal("سری چک و مبلغ را وارد نمایید", ReadMessage(() => edit.btnSave.PerformClick()));
            }
            finally { frm.Close(); }
        }

        // While the working year has its settings row, New shows that row again, so a save updates it.
        [Fact]
        public void SetAccKeepsOneRowPerYear()
        {
            Form frm = ShowForm(typeof(FrmSetAcc));
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                var tbl = new System.Data.DataTable();
                tbl.Columns.Add("IdSet", typeof(int));
                // One bool column per box, named as the box, next to the IdSet key.
                foreach (string name in edit.Boxes.Keys) tbl.Columns.Add(name, typeof(bool));
                // The seven flags follow Boxes' key order, so the asserts rely on chkMorakab
                // landing on a true position and SanadNumber on a false one.
                tbl.Rows.Add(7, true, false, true, false, true, false, true);
                edit.GridList.DataSource = tbl;
                // New finds the year's row in GridList and loads it, so IdRow becomes 7 and the
                // boxes take that row's flags.
                edit.btnNew.PerformClick();
                Assert.Equal(7, edit.IdRow);
                Assert.True(((CheckBox)edit.Boxes["chkMorakab"]).Checked);
                Assert.False(((CheckBox)edit.Boxes["SanadNumber"]).Checked);
            }
            finally { frm.Close(); }
        }

        // A new customer carries the session's user and today's date, as OpticFrmFish writes them.
        [Fact]
        public void MoshtariNewCustomerTakesUserAndDate()
        {
            string user = VarPublic.StrUserName;
            VarPublic.StrUserName = "مدیر";
            Form frm = ShowForm(typeof(OpticFrmMoshtari));
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                edit.btnNew.PerformClick();
                Assert.Equal("مدیر", edit.Boxes["UserNew"].Text);
                // The expected date is today's date converted with MiladiToSamsi, the same call
                // the comment above refers to.
                Assert.Equal(DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1), edit.Boxes["DateNew"].Text);
            }
            finally
            {
                frm.Close();
                VarPublic.StrUserName = user;
            }
        }

        /// <summary>
        /// The first click with no row chosen gives the no-order message; CmdTahvil is then called
        /// directly to check its SQL and parameter, and a second click with IdRow 42 gets as far as
        /// the save and ends in the save-failure message.
        /// </summary>
        [Fact]
        public void TahvilMarksTheChosenOrderDelivered()
        {
            Form frm = ShowForm(typeof(OpticFrmTahvil));
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                Button btnTahvil = Ctl<Button>(frm, "btnTahvil");
                Assert.Equal("هیچ سفارشی انتخاب نشده است", ReadMessage(() => btnTahvil.PerformClick()));
                edit.IdRow = 42;
                // Call invokes the form's CmdTahvil by name with the chosen id and returns the
                // command it builds.
                var cmd = (SqlCommand)Call(frm, "CmdTahvil", edit.IdRow);
                Assert.Equal("Update Opt_tbl_Fish Set FlagTahvil = 1 Where txtIdS = @txtIdS", cmd.CommandText);
                Assert.Equal(42, cmd.Parameters["@txtIdS"].Value);
                Assert.Equal("اشکالی در ثبت اطلاعات به وجود آمد", ReadMessage(() => btnTahvil.PerformClick()));
            }
            finally { frm.Close(); }
        }
    }
}
