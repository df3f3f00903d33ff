using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.AreaB.AreaBHelpers;
using static Tests.FormAccess;

namespace Tests.AreaB
{
    // Voucher posting, the general codes and the voucher list, run against SqlStandIn: each INSERT is read against the
    // CREATE TABLE that FrmManageTable itself sends for that table.
    public class AccountingSaveTests
    {
        private static KeyValuePair<string, object> C(string name, object value) { return new KeyValuePair<string, object>(name, value); }

        // The NOT NULL columns without identity or default, from FrmManageTable.AccountTable's CREATE TABLE.
        private static string[] Required(string table)
        {
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                // a seeded AccCodeMahiyat: AccountTable seeds an empty one while its reader is still open
                sql.Rows["Select * From AccCodeMahiyat"] = new[] { C("Codemahiyat", 1) };
                Call(new FrmManageTable(), "AccountTable");
                string head = "CREATE TABLE [dbo].[" + table + "]";
                string create = sql.Sent.First(t => t.Contains(head));
                int start = create.IndexOf(head);
                create = create.Substring(start, create.IndexOf('\n', start) - start);
                return Regex.Matches(create, @"\[(\w+)\]\s*\[\w+\]\s*(\(\d+\))?\s*NOT NULL").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            }
        }

        // The column list of the INSERT into the table among the requests sent.
        private static string[] Inserted(SqlStandIn sql, string table)
        {
            Match m = sql.Sent.Select(t => Regex.Match(t, "Insert Into " + table + @"\(([^)]*)\)")).Last(x => x.Success);
            return m.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray();
        }

        [Fact]
        public void VoucherHeaderCarriesEveryRequiredColumn()
        {
            string[] required = Required("AccMaster");
            Assert.Contains("IdCompany", required);
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                ReadMessage(() => VarSodorSanadAcc.AccSanadTitr("1403/05/01", 7, "شرح", "عمومی", 1, 0, "", false));
                Assert.True(VarSodorSanadAcc.FlagSodorSandOk);
                string[] cols = Inserted(sql, "AccMaster");
                Assert.Empty(required.Except(cols));
                Assert.Contains("IsGhatee", cols);   // FrmSanadMali converts it with no DBNull check
            }
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, true)]
        [InlineData(false, false)]
        public void VoucherRowCarriesEveryRequiredColumnAndItsSide(bool isBed, bool isNew)
        {
            string[] required = Required("AccSubMaster");
            Assert.Contains("TypeData", required);
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                string[] code = { "101", "0001" }, sh = { "", "", "", "", "", "", "", "" };
                ReadMessage(() => VarSodorSanadAcc.AccSanadArticl(7, code, sh, "شرح ردیف", 500, isBed, "1403/05/01", 1, 1, "", "عمومی", 3, 9, isNew));
                Assert.True(VarSodorSanadAcc.FlagSodorSandOk);
                if (isNew) Assert.Empty(required.Except(Inserted(sql, "AccSubMaster")));
                else Assert.Contains(sql.Sent, t => t.Contains("Update AccSubMaster") && t.Contains("TypeData=@TypeData"));
                Assert.Equal(isBed, sql.BitParameter("@TypeData"));
            }
        }

        [Fact]
        public void GeneralCodesAreAddedEditedAndDeleted()
        {
            Assert.Equal(new[] { "Col" }, Required("AccCodeCol"));
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                sql.Rows["From AccCodeCol Order By Col"] = new[] { C("Col", "005"), C("DescriptionCol", "دارایی"), C("Mahiyat", "ترازنامه ای") };
                var frm = new FrmCodeCol();
                ReadMessage(() => frm.Show());
                // add: the code is padded to three digits as FrmSanad looks it up
                Ctl<TextBox>(frm, "Col").Text = "5";
                Ctl<TextBox>(frm, "DescriptionCol").Text = "دارایی";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                Assert.Equal(new[] { "Col", "DescriptionCol", "Mahiyat", "R_IS_OLD", "YearWork" }, Inserted(sql, "AccCodeCol"));
                string insert = sql.Sent.Last(t => t.Contains("Insert Into AccCodeCol"));
                Assert.Contains("005", insert);
                Assert.Contains("ترازنامه ای", insert);
                // edit the listed row, keyed on its code
                Raise(frm, "GridCol_Click");
                Ctl<ComboBox>(frm, "Mahiyat").Text = "سود و زیانی";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                Assert.Contains(sql.Sent, t => t.Contains("Update AccCodeCol Set") && t.Contains("سود و زیانی"));
                // delete it with its moeen codes
                Raise(frm, "GridCol_Click");
                ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                Assert.Contains(sql.Sent, t => t.Contains("Delete From AccCodeMoeen Where R_Col = @Col") && t.Contains("Delete From AccCodeCol Where Col = @Col"));
                frm.Close();
            }
        }

        [Fact]
        public void GeneralCodeTakenOrInUseIsRefused()
        {
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                sql.Rows["From AccCodeCol Order By Col"] = new[] { C("Col", "005"), C("DescriptionCol", "دارایی"), C("Mahiyat", "ترازنامه ای") };
                sql.Rows["Count(*) From AccCodeCol"] = new[] { C("", 1) };
                sql.Rows["Count(*) From AccSubMaster"] = new[] { C("", 1) };
                var frm = new FrmCodeCol();
                ReadMessage(() => frm.Show());
                Assert.Equal("کد کل را وارد نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
                Ctl<TextBox>(frm, "Col").Text = "005";
                Ctl<TextBox>(frm, "DescriptionCol").Text = "دارایی";
                Assert.Equal("کد وارد شده تکراری می باشد", ReadMessage(() => Raise(frm, "btnSave_Click")));
                Raise(frm, "GridCol_Click");
                Assert.Equal("کد انتخابی در اسناد استفاده شده و قابل حذف نمی باشد", ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true));
                Assert.DoesNotContain(sql.Sent, t => t.Contains("Insert Into AccCodeCol") || t.Contains("Delete From"));
                frm.Close();
            }
        }

        [Fact]
        public void VoucherListSetsTheChosenVoucherAndCloses()
        {
            using (var sql = new SqlStandIn())
            {
                VarPublic.StrConnection = sql.Connection;
                VarPublic.SaleMali = 1403;
                sql.Rows["From AccMaster Where YearWork"] = new[] { C("IdSanad", 42), C("NumberSanad", 7), C("DateSanad", "1403/05/01"),
                    C("NameSanad", "عمومی"), C("DescriptionSanad", "شرح"), C("NoeSabt", "موقت") };
                VarAcc.IdSanadAcc = 0;
                VarAcc.CallViewAsFormSanad = true;
                try
                {
                    var frm = new FrmSanadManage();
                    frm.Show();
                    Call(frm, "GridSanad_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal(42, VarAcc.IdSanadAcc);
                    Assert.True(frm.IsDisposed || !frm.Visible);
                    frm.Dispose();
                }
                finally { VarAcc.CallViewAsFormSanad = false; }
            }
        }

        [Theory]
        [InlineData("Lock", "", false)]
        [InlineData("Professional", "ACCOUNT", true)]
        public void AccountingRibbonShowsOnlyForProfessionalWithAccount(string licence, string account, bool visible)
        {
            NoServer();
            string before = VarPublic.SoftLicens;
            VarPublic.SoftLicens = licence;
            VarPublic.StrAccount = account;
            try
            {
                var frm = (FrmMasterRes)Program.MainWindow("RES");
                Call(frm, "EnableIcon");
                Assert.Equal(visible, Ctl<DevComponents.DotNetBar.RibbonTabItem>(frm, "ribAccount").Visible);
                frm.Dispose();
            }
            finally
            {
                VarPublic.SoftLicens = before;
                VarPublic.StrAccount = "";
            }
        }
    }
}
