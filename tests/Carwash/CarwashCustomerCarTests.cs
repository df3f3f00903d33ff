using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Carwash
{
    // The car-wash invoice (FrmKarwashFactor, K:btnFactor for KARVASH) through its own form after the login,
    // against SqlServerStandIn.
    public class CarwashCustomerCarTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
        }

        // Res_SetSoft's row for the car wash (daily numbering, the inactive-code range set; with a prize kind, the prize on
        // at 5 visits): the columns it reads by ordinal stand there.
        internal static void AnswerSettings(SqlServerStandIn sql, string prize = null)
        {
            var at = new Dictionary<int, string> { { 40, "chkBedBes" }, { 41, "chkTakhfif" }, { 42, "txtTakhfif" }, { 47, "chkJayezeh" },
                { 48, "txtTedadJayezeh" }, { 49, "cmbNoeJayezeh" }, { 50, "chkSelectMarkaz" }, { 60, "chkTedadKhadamat" } };
            var rest = new Queue<string>(new[] { "chkCalcMaliyat", "txtDarsadMaliyat", "chkTakhfifAfterMaliyat", "chkSyaerInMaliyat", "chkVajeh",
                "chkSabtNew", "chkViewSumSale", "chkCodeDefault", "txtCodeDefault", "cmbTypeNumberFactor", "txtStartNumberFactor", "txtCodeEnteghal" });
            var columns = new List<object>();
            var row = new List<object>();
            for (int i = 0; i < 61; i++)
            {
                string name = at.ContainsKey(i) ? at[i] : rest.Count > 0 ? rest.Dequeue() : "Col" + i;
                columns.Add(name);
                columns.Add(name.StartsWith("cmb") ? typeof(string) : name.StartsWith("chk") ? typeof(bool) : typeof(double));
                row.Add(name == "cmbTypeNumberFactor" ? "روزانه" : name == "cmbNoeJayezeh" ? prize ?? "" : name.StartsWith("cmb") ? ""
                    : name == "chkJayezeh" ? (object)(prize != null) : name.StartsWith("chk") ? (object)false
                    : name == "txtCodeEnteghal" ? 900000d : name == "txtTedadJayezeh" ? 5d : 1d);
            }
            sql.Answer("From Res_SetSoft", columns.ToArray(), row.ToArray());
        }

        // A car-wash invoice as the login opens it (the KARVASH settings, no customers or cars yet), its one service picked.
        private static FrmKarwashFactor OpenWithOneServicePicked(SqlServerStandIn sql)
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            VarPublic.StrSoftName = "KARVASH";
            AnswerSettings(sql);
            sql.Answer("SELECT * FROM KarvashFactor ", Cols("DateFactor NameMoshtari MobileMoshtari txtP1 txtP2 txtP3 txtP4 txtPelak txtCarName", typeof(string))
                .Concat(Cols("IdKarvashFactor NumberFactor CodeMoshtari txtCurFactor FactorCurMandeh CurPoz CurNaghad", typeof(double)))
                .Concat(Cols("FlagDel ChkTasvieh", typeof(bool))).ToArray());
            sql.Answer("From tbl_Driver", new object[] { "CodeDriver", typeof(int), "NameDriver", typeof(string), "DarsadDriver", typeof(double) });
            sql.Answer("From tbl_Item", Cols("DescItem", typeof(string)));
            sql.Answer("From ViwCarForKarvash", Cols("Idcar R_Code_Moshtarek CarP1 CarP2 CarP3 CarP4 CarPelakOther CarName Mobile NameMoshtarek", typeof(string)));
            sql.Answer("COUNT(Laundry_Khadamat.idKhadamat)", Cols("IdMenu TypeMenu CountMenu", typeof(string)), new object[] { "5", "شستشو", "1" });
            sql.Answer("Laundry_Khadamat.chkNoCalcPorsant FROM", Cols("IdMenu TypeMenu IdKhadamat GroupKhadamat CodeGroupKhadamat NameKhadamat " +
                "CurKhadamat TedadLabel TedadCover DarsadTakhfif chkNoTakhfif chkOnlyOneRow chkNoCalcDaramad chkNoCalcPorsant", typeof(string)),
                new object[] { "5", "شستشو", "31", "شستشو", "5", "روشویی", "150000", "1", "1", "0", "False", "False", "False", "False" });
            sql.Answer("INSERT INTO KarvashFactor(", new object[] { "Id", typeof(decimal) }, new object[] { 77m });
            var frm = new FrmKarwashFactor();
            ReadMessage(() => { frm.Show(); Application.DoEvents(); });
            var groups = Ctl<DataGridView>(frm, "GridDasteh");
            groups.CurrentCell = groups.Rows[0].Cells["TypeMenu"];
            Raise(frm, "GridDasteh_Click");
            var services = Ctl<DataGridView>(frm, "GridList");
            services.CurrentCell = services.Rows[0].Cells["NameKhadamat"];
            Raise(frm, "GridList_Click");
            return frm;
        }

        // A new customer's invoice with plate and mobile: the car is registered (KarvashCarSpecifications) under the plate
        // typed, the one the save's visit count (NumberTedadKol, NumberForAward) then finds it by.
        [Fact]
        public void CarwashNewCustomersCarIsRegisteredWithItsPlate()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                using (var frm = OpenWithOneServicePicked(sql))
                {
                    Ctl<Control>(frm, "txtP1").Text = "12";
                    Ctl<Control>(frm, "txtP2").Text = "ب";
                    Ctl<Control>(frm, "txtP3").Text = "345";
                    Ctl<Control>(frm, "txtP4").Text = "67";
                    Ctl<Control>(frm, "NameMoshtari").Text = "Ali";
                    Ctl<Control>(frm, "MobileMoshtari").Text = "09120000000";
                    sql.Statements.Clear();
                    Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                    Assert.Contains("345", sql.Statements.Single(t => t.Contains("Insert Into KarvashCarSpecifications(")));
                    Assert.Contains(sql.Statements, t => t.Contains("UPDATE KarvashCarSpecifications SET NumberForAward = NumberForAward + 1") && t.Contains("345"));
                }
            }
        }

        // A new customer's invoice with the one-field plate and a name only (no mobile, no four-part plate): the customer
        // and the car are registered under that plate, and the invoice keeps the name typed.
        [Fact]
        public void CarwashNewCustomerWithTheOneFieldPlateIsRegistered()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                using (var frm = OpenWithOneServicePicked(sql))
                {
                    Ctl<Control>(frm, "txtPelak").Text = "TX9876";
                    Ctl<Control>(frm, "NameMoshtari").Text = "Ali";
                    sql.Statements.Clear();
                    Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                    Assert.Contains("TX9876", sql.Statements.Single(t => t.Contains("Insert Into KarvashCarSpecifications(")));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO KarvashFactor(") && t.Contains("Ali"));
                }
            }
        }
    }
}
