using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Customers
{
    // The customer jobs (customer form, gifts), tried as a user would against SqlServerStandIn.
    public class CustomerSearchAndGiftTests
    {
        static readonly string Text = "DateEshterak NameMoshtarek Telphone Mobile Address Mantagheh Nahiyeh DescMoshtarek DateTavolad CodeMelli " +
            "codeEkhesadi DescForUser TakhfifDarsad AddDarsad cmbGender txtAge txtKartNumber cmbDasteh1 cmbDasteh2 cmbShT CodeTSh CodeHesabdari DescCodeHesabdari";

        // R:tolCompany (FrmCompany): a name typed in the name search box and Enter lists the customers of that name
        // (the search boxes other than code and region were wired to no handler, so Enter listed nothing new).
        [Fact]
        public void CustomerNameSearchListsOnEnter()
        {
            string soft = VarPublic.StrSoftName;
            using (var sql = LoggedIn())
            {
                VarPublic.StrSoftName = "RES";
                sql.Answer("From Res_SetSoft", Cols("txtCodeEnteghal txtComPort", typeof(int)).Concat(Cols("chkWithKart", typeof(bool))).ToArray(),
                    new object[] { 100000, 1, false });
                sql.Answer("Max(CodeMoshtarek)", Cols("MaxNF", typeof(double)));
                sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek txtDarajeh", typeof(int)).Concat(Cols("CodeMoshtarek CurHamle", typeof(double)))
                    .Concat(Cols(Text, typeof(string))).Concat(Cols("IsGood IsBad IsRaked chkCurVizheh chkCurArzan", typeof(bool))).ToArray());
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmCompany>(sql, Program.MainWindow("RES"), "tolCompany_Click");
                try
                {
                    var box = Ctl<Control>(frm, "txtSearchName");
                    box.Text = "علی";
                    ReadMessage(() => Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return)));
                    Assert.Contains(sql.Statements, t => t.Contains("NameMoshtarek Like N'%' + @SearchName") && t.Contains("علی"));
                }
                finally { ReadMessage(() => frm.Close()); frm.Dispose(); VarPublic.StrSoftName = soft; }
            }
        }

        // PAYK:HedyehStripButton (FrmHedyeh): with part of a name typed, the second listed customer clicked fills that
        // customer's code and name (writing the code reloaded the list by the name typed, and the name was then read
        // from the first row).
        [Fact]
        public void GiftCustomerClickedInTheListKeepsCodeAndName()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("Where ItemFound = 9", Cols("DescItem", typeof(string)), new object[] { "گل" });
                sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek R_Code CodeMoshtarek NameMoshtarek Telphone Mobile", typeof(string)),
                    new object[] { "1", "", "5", "علی", "", "" }, new object[] { "2", "", "7", "علیرضا", "", "" });
                sql.Answer("From tbl_Driver", Cols("IdDriver CodeDriver NameDriver c3 c4 c5 MobileDriver", typeof(string)));
                sql.Answer("From tbl_Hedyeh", Cols("idHedyeh DateHedyeh CodeMoshtarek NameMoshtarek DescHedyeh CurHedyeh NameHedyeh CodeDriver NameDriver", typeof(string)));
                var frm = new FrmHedyeh();
                try
                {
                    ReadMessage(() => frm.Show());
                    Raise(frm, "txtNameMoshtarek_Enter");
                    Ctl<Control>(frm, "txtNameMoshtarek").Text = "عل";
                    var grid = Ctl<DataGridView>(frm, "GridAshkhas");
                    grid.CurrentCell = grid.Rows[1].Cells["NameMoshtarek"];
                    Raise(frm, "GridAshkhas_Click");
                    Assert.Equal("7", Ctl<Control>(frm, "txtCodeMoshtarek").Text);
                    Assert.Equal("علیرضا", Ctl<Control>(frm, "txtNameMoshtarek").Text);
                }
                finally { ReadMessage(() => frm.Close()); frm.Dispose(); }
            }
        }
    }
}
