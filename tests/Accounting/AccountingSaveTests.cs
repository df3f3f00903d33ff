/*
 * Checks that accounting saves send the columns and values the schema asks for. Required reads the
 * NOT NULL columns out of the CREATE TABLE text FrmManageTable sends. Inserted takes the column
 * list of the last matching INSERT. Bit reads a bit parameter's value from the captured request
 * text. Each test points VarPublic.StrConnection at a fresh SqlServerStandIn, drives a form or a
 * static posting call, then asserts on sql.Statements. Tests that change static settings save them
 * first and put them back in finally blocks, because every test shares them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // Voucher posting, the general codes and the voucher list, run against SqlServerStandIn: each INSERT is read against the
    // CREATE TABLE that FrmManageTable itself sends for that table.
    public class AccountingSaveTests
    {
        // The NOT NULL columns without identity or default, from FrmManageTable.AccountTable's CREATE TABLE.
        private static string[] Required(string table)
        {
            // This is a separate connection used only to collect the CREATE TABLE statements, so
            // each test must set StrConnection again after calling Required, and each one does.
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // a seeded AccCodeMahiyat: AccountTable seeds only an empty one
                sql.Answer("Select * From AccCodeMahiyat", new object[] { "Codemahiyat", typeof(int) }, new object[] { 1 });
                // Running AccountTable makes the form send its CREATE TABLE statements to the
                // connection set just above.
                Call(new FrmManageTable(), "AccountTable");
                string head = "CREATE TABLE [dbo].[" + table + "]";
                // First throws when no statement holds the table's header, so an unknown table
                // fails here instead of returning an empty list.
                string create = sql.Statements.First(t => t.Contains(head));
                int start = create.IndexOf(head);
                // The text is cut at the first line break after the header, so the regex below
                // sees only that one line and no columns of other tables in the same batch.
                create = create.Substring(start, create.IndexOf('\n', start) - start);
                // Example: [Col] [nvarchar](3) NOT NULL yields Col. [Id] [int] IDENTITY(1,1) NOT
                // NULL does not match, because IDENTITY stands between the type and NOT NULL. A
                // length of (max) does not match either, because the length must be digits.
                return Regex.Matches(create, @"\[(\w+)\]\s*\[\w+\]\s*(\(\d+\))?\s*NOT NULL").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            }
        }

        // The column list of the INSERT into the table among the requests sent.
        private static string[] Inserted(SqlServerStandIn sql, string table)
        {
            // Last takes the most recent INSERT, so a test that saves twice checks the later one.
            // It throws if none was sent. The pattern is case-sensitive and needs the parenthesis
            // right after the table name.
            Match m = sql.Statements.Select(t => Regex.Match(t, "Insert Into " + table + @"\(([^)]*)\)")).Last(x => x.Success);
            // Columns are split on commas and trimmed, so "Col, DescriptionCol" gives Col and
            // DescriptionCol.
            return m.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray();
        }

        // The value of a bit parameter in the last request that sends it: after its name come the status and BITN (U+6800),
        // the lengths 1 and 1 (U+0101), then the value byte.
        private static bool? Bit(SqlServerStandIn sql, string name)
        {
            // By the layout described above, the char after the key carries the value byte in its
            // low half, so masking with 0xFF isolates it and any nonzero value reads as true. If
            // no request holds the key the result is null, so Assert.Equal fails on a missing
            // parameter.
            string key = name + "\u6800\u0101", text = sql.Statements.LastOrDefault(t => t.Contains(key));
            return text == null ? (bool?)null : (text[text.IndexOf(key) + key.Length] & 0xFF) != 0;
        }

        [Fact]
        public void VoucherHeaderCarriesEveryRequiredColumn()
        {
            // IdCompany is asserted first because an empty list from a broken parse would make the
            // Except check below pass with nothing tested.
            string[] required = Required("AccMaster");
            Assert.Contains("IdCompany", required);
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                ReadMessage(() => VarSodorSanadAcc.AccSanadTitr("1403/05/01", 7, "شرح", "عمومی", 1, 0, "", false));
                // The flag is checked before the columns, so a failed post shows up as that
                // failure and not as a missing INSERT.
                Assert.True(VarSodorSanadAcc.FlagSodorSandOk);
                string[] cols = Inserted(sql, "AccMaster");
                // Except leaves the required columns that the INSERT omits, so an empty result
                // means every NOT NULL column was sent.
                Assert.Empty(required.Except(cols));
                Assert.Contains("IsGhatee", cols);   // FrmSanadMali converts it with no DBNull check
            }
        }

        /// <summary>
        /// The three cases are a debit row inserted, a credit row inserted and a credit row
        /// updated.
        /// </summary>
        [Theory]
        [InlineData(true, true)]
        [InlineData(false, true)]
        [InlineData(false, false)]
        public void VoucherRowCarriesEveryRequiredColumnAndItsSide(bool isBed, bool isNew)
        {
            string[] required = Required("AccSubMaster");
            // TypeData must be required because it holds the row's side, which Bit checks below.
            Assert.Contains("TypeData", required);
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                string[] code = { "101", "0001" }, sh = { "", "", "", "", "", "", "", "" };
                ReadMessage(() => VarSodorSanadAcc.AccSanadArticl(7, code, sh, "شرح ردیف", 500, isBed, "1403/05/01", 1, 1, "", "عمومی", 3, 9, isNew));
                Assert.True(VarSodorSanadAcc.FlagSodorSandOk);
                // An update sends no column list, so that path is checked by the text of its SET
                // clause instead.
                if (isNew) Assert.Empty(required.Except(Inserted(sql, "AccSubMaster")));
                else Assert.Contains(sql.Statements, t => t.Contains("Update AccSubMaster") && t.Contains("TypeData=@TypeData"));
                // Bit reads the last request carrying @TypeData, whether an INSERT or an UPDATE,
                // so a debit must send 1 and a credit 0.
                Assert.Equal(isBed, Bit(sql, "@TypeData"));
            }
        }

        [Fact]
        public void GeneralCodesAreAddedEditedAndDeleted()
        {
            // AccCodeCol has the single required column Col, which is why the inserted list below
            // is compared exactly.
            Assert.Equal(new[] { "Col" }, Required("AccCodeCol"));
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // The listing query is answered with one row, code 005, and the click steps below
                // pick that row from the grid.
                sql.Answer("From AccCodeCol Order By Col", new object[] { "Col", typeof(string), "DescriptionCol", typeof(string), "Mahiyat", typeof(string) },
                    new object[] { "005", "دارایی", "ترازنامه ای" });
                var frm = new FrmCodeCol();
                ReadMessage(() => frm.Show());
                // add: the code is padded to three digits as FrmSanad looks it up
                Ctl<TextBox>(frm, "Col").Text = "5";
                Ctl<TextBox>(frm, "DescriptionCol").Text = "دارایی";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                // The exact column order is asserted, so adding or reordering a column in the save
                // breaks this check.
                Assert.Equal(new[] { "Col", "DescriptionCol", "Mahiyat", "R_IS_OLD", "YearWork" }, Inserted(sql, "AccCodeCol"));
                string insert = sql.Statements.Last(t => t.Contains("Insert Into AccCodeCol"));
                // The typed "5" must arrive as "005". Mahiyat was never set, yet the insert must
                // still carry ترازنامه ای.
                Assert.Contains("005", insert);
                Assert.Contains("ترازنامه ای", insert);
                // edit the listed row, keyed on its code
                Raise(frm, "GridCol_Click");
                Ctl<ComboBox>(frm, "Mahiyat").Text = "سود و زیانی";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                Assert.Contains(sql.Statements, t => t.Contains("Update AccCodeCol Set") && t.Contains("سود و زیانی"));
                // delete it with its moeen codes
                Raise(frm, "GridCol_Click");
                // yes: true answers the confirmation with Yes, so the delete goes ahead.
                ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                // Both deletes must appear in the same statement text, so they have to be sent
                // together.
                Assert.Contains(sql.Statements, t => t.Contains("Delete From AccCodeMoeen Where R_Col = @Col") && t.Contains("Delete From AccCodeCol Where Col = @Col"));
                frm.Close();
            }
        }

        [Fact]
        public void GeneralCodeTakenOrInUseIsRefused()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From AccCodeCol Order By Col", new object[] { "Col", typeof(string), "DescriptionCol", typeof(string), "Mahiyat", typeof(string) },
                    new object[] { "005", "دارایی", "ترازنامه ای" });
                // Count answers of 1 make the code look both already taken and already used in
                // vouchers.
                sql.Answer("Count(*) From AccCodeCol", new object[] { "", typeof(int) }, new object[] { 1 });
                sql.Answer("Count(*) From AccSubMaster", new object[] { "", typeof(int) }, new object[] { 1 });
                var frm = new FrmCodeCol();
                ReadMessage(() => frm.Show());
                // Saving with no code typed must give the enter-code message.
                Assert.Equal("کد کل را وارد نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
                Ctl<TextBox>(frm, "Col").Text = "005";
                Ctl<TextBox>(frm, "DescriptionCol").Text = "دارایی";
                // With 005 typed, the Count answer of 1 must produce the duplicate-code message.
                Assert.Equal("کد وارد شده تکراری می باشد", ReadMessage(() => Raise(frm, "btnSave_Click")));
                Raise(frm, "GridCol_Click");
                // The delete is refused even after Yes, once AccSubMaster reports a use.
                Assert.Equal("کد انتخابی در اسناد استفاده شده و قابل حذف نمی باشد", ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true));
                // None of the three refusals may send an insert or a delete.
                Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into AccCodeCol") || t.Contains("Delete From"));
                frm.Close();
            }
        }

        // A listed subsidiary code kept as cash (نقد), picked and its description changed: the update keeps it cash.
        [Fact]
        public void SubsidiaryCodeEditedKeepsItsCashFlag()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // Cols makes string columns from the space-separated names, and DescNaghad holds
                // نقد for the one row.
                sql.Answer("from dbo.AccCodeMoeen", SqlServerStandIn.Cols("Moeen R_Col DescriptionMoeen DescNaghad DescGroup DescGroupSub", typeof(string)),
                    new object[] { "0001", "101", "صندوق", "نقد", "", "" });
                var frm = new FrmCodeMoeen();
                frm.R_Col.Text = "101";
                ReadMessage(() => frm.Show());
                Raise(frm, "GridCode_Click");
                Ctl<TextBox>(frm, "DescriptionMoeen").Text = "صندوق مرکزی";
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                Assert.Contains(sql.Statements, t => t.Contains("Update AccCodeMoeen Set") && t.Contains("صندوق مرکزی"));
                // Only the description was changed, so the cash flag sent must still be true, as
                // taken from the picked row.
                Assert.Equal(true, Bit(sql, "@FlagNaghad"));
                frm.Close();
            }
        }

        [Fact]
        public void VoucherListSetsTheChosenVoucherAndCloses()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // SaleMali and IdSanadAcc are static and shared with other tests, so they are
                // saved here and restored in finally.
                int saleMali = VarPublic.SaleMali, idSanad = VarAcc.IdSanadAcc;
                VarPublic.SaleMali = 1403;
                // The answer is one voucher row with IdSanad 42 and number 7.
                sql.Answer("From AccMaster Where YearWork", new object[] { "IdSanad", typeof(int), "NumberSanad", typeof(int), "DateSanad", typeof(string),
                    "NameSanad", typeof(string), "DescriptionSanad", typeof(string), "NoeSabt", typeof(string) },
                    new object[] { 42, 7, "1403/05/01", "عمومی", "شرح", "موقت" });
                // IdSanadAcc starts at 0, so a value of 42 afterward can only come from the
                // double-click.
                VarAcc.IdSanadAcc = 0;
                VarAcc.CallViewAsFormSanad = true;
                try
                {
                    var frm = new FrmSanadManage();
                    frm.Show();
                    // Cell (1, 0) is column 1 of row 0, the only listed voucher.
                    Call(frm, "GridSanad_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal(42, VarAcc.IdSanadAcc);
                    // Either disposing the form or hiding it counts as closed.
                    Assert.True(frm.IsDisposed || !frm.Visible);
                    frm.Dispose();
                }
                finally
                {
                    VarAcc.CallViewAsFormSanad = false;
                    VarPublic.SaleMali = saleMali;
                    VarAcc.IdSanadAcc = idSanad;
                }
            }
        }

        /// <summary>
        /// A Lock licence with no account must hide ribAccount, and Professional with ACCOUNT must
        /// show it.
        /// </summary>
        [Theory]
        [InlineData("Lock", "", false)]
        [InlineData("Professional", "ACCOUNT", true)]
        public void AccountingRibbonShowsOnlyForProfessionalWithAccount(string licence, string account, bool visible)
        {
            NoServer();
            // Both settings are static, so they are saved here and restored in finally.
            string before = VarPublic.SoftLicens, accountBefore = VarPublic.StrAccount;
            VarPublic.SoftLicens = licence;
            VarPublic.StrAccount = account;
            try
            {
                var frm = (FrmMasterRes)Program.MainWindow("RES");
                // EnableIcon is what sets the ribbon tabs from the two settings above.
                Call(frm, "EnableIcon");
                Assert.Equal(visible, Ctl<DevComponents.DotNetBar.RibbonTabItem>(frm, "ribAccount").Visible);
                frm.Dispose();
            }
            finally
            {
                VarPublic.SoftLicens = before;
                VarPublic.StrAccount = accountBefore;
            }
        }
    }
}
