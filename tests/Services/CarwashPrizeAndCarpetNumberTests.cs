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

namespace Tests.Services
{
    // The services window (FrmMasterKhadamat) against SqlServerStandIn.
    public class CarwashPrizeAndCarpetNumberTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;
        private readonly string dateTasbit = VarPublic.StrDateTasbit;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
            VarPublic.StrDateTasbit = dateTasbit;
        }

        // K:btnFactor (KARVASH, FrmKarwashFactor), prize "first two items free", a customer with 5 visits: the first two
        // services of the new invoice go in at price 0, the third at its price.
        [Fact]
        public void CarwashPrizeFreesTheFirstTwoItems()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "KARVASH";
                Tests.Carwash.CarwashCustomerCarTests.AnswerSettings(sql, "دو آیتم اول فاکتور رایگان");
                sql.Answer("SELECT * FROM KarvashFactor ", Cols("DateFactor NameMoshtari MobileMoshtari txtP1 txtP2 txtP3 txtP4 txtPelak txtCarName", typeof(string))
                    .Concat(Cols("IdKarvashFactor NumberFactor CodeMoshtari txtCurFactor FactorCurMandeh CurPoz CurNaghad", typeof(double)))
                    .Concat(Cols("FlagDel ChkTasvieh", typeof(bool))).ToArray());
                sql.Answer("From tbl_Driver", new object[] { "CodeDriver", typeof(int), "NameDriver", typeof(string), "DarsadDriver", typeof(double) });
                sql.Answer("From tbl_Item", Cols("DescItem", typeof(string)));
                sql.Answer("From ViwCarForKarvash", Cols("Idcar R_Code_Moshtarek CarP1 CarP2 CarP3 CarP4 CarPelakOther CarName Mobile NameMoshtarek", typeof(string)));
                sql.Answer("COUNT(Laundry_Khadamat.idKhadamat)", Cols("IdMenu TypeMenu CountMenu", typeof(string)), new object[] { "5", "شستشو", "3" });
                sql.Answer("Laundry_Khadamat.chkNoCalcPorsant FROM", Cols("IdMenu TypeMenu IdKhadamat GroupKhadamat CodeGroupKhadamat NameKhadamat " +
                    "CurKhadamat TedadLabel TedadCover DarsadTakhfif chkNoTakhfif chkOnlyOneRow chkNoCalcDaramad chkNoCalcPorsant", typeof(string)),
                    new object[] { "5", "شستشو", "31", "شستشو", "5", "روشویی", "150000", "1", "1", "0", "False", "False", "False", "False" },
                    new object[] { "5", "شستشو", "32", "شستشو", "5", "موتور", "200000", "1", "1", "0", "False", "False", "False", "False" },
                    new object[] { "5", "شستشو", "33", "شستشو", "5", "داخل", "90000", "1", "1", "0", "False", "False", "False", "False" });
                Form master = Program.MainWindow("KARVASH");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmKarwashFactor>(sql, master, "btnFactor_Click");
                try
                {
                    Run(() => Raise(frm, "btnNew_Click"));
                    Ctl<Control>(frm, "txtNumberForAward").Text = "5";
                    var groups = Ctl<DataGridView>(frm, "GridDasteh");
                    groups.CurrentCell = groups.Rows[0].Cells["TypeMenu"];
                    Run(() => Raise(frm, "GridDasteh_Click"));
                    var services = Ctl<DataGridView>(frm, "GridList");
                    for (int i = 0; i < 3; i++)
                    {
                        services.CurrentCell = services.Rows[i].Cells["NameKhadamat"];
                        Run(() => Raise(frm, "GridList_Click"));
                    }
                    var rows = Ctl<DataGridView>(frm, "GridFactorTotal").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => Convert.ToDouble(r.Cells["CurMenu"].Value)).ToArray();
                    Assert.Equal(new[] { 0d, 0d, 90000d }, rows);
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }
    
        // K:btnFactor (CARPET, FrmCarpetFactor), monthly numbering: the new invoice's number is looked up over this month
        // (from its 1st to its 31st), not over an empty date range that always gives the start number.
        [Fact]
        public void CarpetMonthlyNumberIsLookedUpOverTheMonth()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "CARPET";
                VarPublic.StrDateTasbit = "1403/05/12";
                sql.Answer("From Res_SetSoft", Cols("cmbTypeNumberFactor txtStartNumberFactor chkCalcMaliyat txtDarsadMaliyat", typeof(string)), new object[] { "ماهانه", "1", "False", "0" });
                sql.Answer("SELECT SCOPE_IDENTITY()", Cols("Id", typeof(decimal)), new object[] { 41m });
                sql.Answer("Select * From CarpetFactor ", Cols("IdFactorCarpet CarpetDateFactor CarpetNumberFactor CarpetNameMoshtari CarpetTel CarPetMobile CurTotal CurNaghad CurPoz", typeof(string)));
                Form master = Program.MainWindow("CARPET");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmCarpetFactor>(sql, master, "btnFactor_Click");
                try
                {
                    var lines = Ctl<DataGridView>(frm, "GridFactor");
                    foreach (var cell in new[] { "CodeKhadamat 7", "NameKhadamat فرش", "Vahed 1", "Metraj 6", "Fi 100000", "FiCol 600000", "CodeGroup 3" })
                        lines.Rows[0].Cells[cell.Split(' ')[0]].Value = cell.Split(' ')[1];
                    Ctl<Control>(frm, "CarpetCodeMoshtari").Text = "5";
                    sql.Statements.Clear();
                    Run(() => Raise(frm, "btnSave_Click"));
                    string max = sql.Statements.Single(t => t.Contains("Select Max(CarpetNumberFactor)"));
                    Assert.Contains("1403/05/01", max);
                    Assert.Contains("1403/05/31", max);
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
