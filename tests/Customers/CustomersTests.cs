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
    // The customer records (FrmCompany), the club and the debts, tried as a user would against SqlServerStandIn.
    public class CustomersTests
    {
        // The restaurant's customer list as FrmCompany reads it, for a full-access user: one customer, code 3, named علی,
        // with the given mobile number; Res_SetSoft's first free inactive code 100000.
        private static void AnswerCustomer(SqlServerStandIn sql, string mobile)
        {
            sql.Answer("From SecUserMasterSub", Cols("TypeAccess", typeof(int)), new object[] { 3 });
            sql.Answer("From Res_SetSoft", Cols("txtCodeEnteghal txtComPort", typeof(int)).Concat(Cols("chkWithKart", typeof(bool))).ToArray(),
                new object[] { 100000, 1, false });
            sql.Answer("Max(CodeMoshtarek)", Cols("MaxNF", typeof(double)));
            string text = "DateEshterak NameMoshtarek Telphone Mobile Address Mantagheh Nahiyeh DescMoshtarek DateTavolad CodeMelli codeEkhesadi " +
                "DescForUser TakhfifDarsad AddDarsad cmbGender txtAge txtKartNumber cmbDasteh1 cmbDasteh2 cmbShT CodeTSh CodeHesabdari DescCodeHesabdari";
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek txtDarajeh", typeof(int)).Concat(Cols("CodeMoshtarek CurHamle", typeof(double)))
                .Concat(Cols(text, typeof(string))).Concat(Cols("IsGood IsBad IsRaked chkCurVizheh chkCurArzan", typeof(bool))).ToArray(),
                new object[] { 5, 0, 3.0, 0.0 }.Concat(text.Split(' ').Select(c => (object)(c == "NameMoshtarek" ? "علی" : c == "Mobile" ? mobile : "0")))
                    .Concat(new object[] { false, false, false, false, false }).ToArray());
        }

        // R:tolCompany (FrmCompany): a customer picked from the list and moved to the inactive ones (btnRaked, yes) takes
        // the first free code from Res_SetSoft's txtCodeEnteghal, in the customer row and in the restaurant's debts.
        [Fact]
        public void RestaurantCustomerMovesToTheInactiveOnes()
        {
            string soft = VarPublic.StrSoftName;
            var conBefore = VarPublic.conPublic;
            using (var sql = LoggedIn())
            {
                VarPublic.ClassConnectionPublic();   // as the login leaves it
                VarPublic.StrSoftName = "RES";
                AnswerCustomer(sql, "0");
                var frm = new FrmCompany();
                try
                {
                    ReadMessage(() => frm.Show());
                    var grid = Ctl<DataGridView>(frm, "GridList");
                    grid.CurrentCell = grid.Rows[0].Cells["NameMoshtarek"];
                    ReadMessage(() => Raise(frm, "GridList_Click"));
                    ReadMessage(() => Raise(frm, "btnRaked_Click"), true);
                    Assert.Contains(sql.Statements, t => t.Contains("Update Res_BedBes Set R_CodeMoshtari = 100000 Where R_CodeMoshtari = 3"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update tbl_Moshtarek Set CodeMoshtarek = 100000, IsRaked = 1 Where CodeMoshtarek = 3"));
                }
                finally
                {
                    ReadMessage(() => frm.Close());
                    VarPublic.StrSoftName = soft;
                    VarPublic.conPublic.Close();
                    VarPublic.conPublic = conBefore;
                }
            }
        }

        // R:tolCompany (FrmCompany) with SMS and the welcome SMS on (ResSmsSet): a customer with a mobile number picked from
        // the list and saved again is updated and queues no second welcome SMS.
        [Fact]
        public void EditedCustomerGetsNoSecondWelcomeSms()
        {
            string soft = VarPublic.StrSoftName;
            var conBefore = VarPublic.conPublic;
            using (var sql = LoggedIn())
            {
                VarPublic.ClassConnectionPublic();   // as the login leaves it
                VarPublic.StrSoftName = "RES";
                AnswerCustomer(sql, "09121111111");
                sql.Answer("From ResSmsSet", Cols("chkSmsOn chkSmsFactor chkSmsEshterak chkItemFactor chkCurFactor chkNameRes chkSmsPeyk chkDelFactor chkEdit", typeof(bool))
                    .Concat(Cols("txtDescPeyk txtTimeAs txtTimeTa txtDescEshterak cmbRavesh txtDescYadavari", typeof(string))).ToArray(),
                    new object[] { true, false, true, false, false, false, false, false, false, "", "", "", "", "پنل پیامک", "" });
                var frm = new FrmCompany();
                try
                {
                    ReadMessage(() => frm.Show());
                    var grid = Ctl<DataGridView>(frm, "GridList");
                    grid.CurrentCell = grid.Rows[0].Cells["NameMoshtarek"];
                    ReadMessage(() => Raise(frm, "GridList_Click"));
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("UPDATE tbl_Moshtarek SET") && t.Contains("09121111111"));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into Sms_SendSave"));
                }
                finally
                {
                    ReadMessage(() => frm.Close());
                    VarPublic.StrSoftName = soft;
                    VarPublic.conPublic.Close();
                    VarPublic.conPublic = conBefore;
                }
            }
        }

        // A customer registered from an order (ClassSabtMoshraek.SabtNewMoshtarek) while Res_SetSoft's txtCodeEnteghal is
        // unset: the message says so, 0 comes back as not registered, and no customer row is written.
        [Fact]
        public void CustomerIsNotWrittenWhileTheTransferCodeIsUnset()
        {
            string soft = VarPublic.StrSoftName;
            using (var sql = LoggedIn())
            {
                VarPublic.StrSoftName = "RES";
                VarPublic.FlagErrAction = false;
                sql.Answer("From Res_SetSoft", Cols("txtCodeEnteghal", typeof(int)), new object[] { 0 });
                sql.Answer("Max(CodeMoshtarek)", Cols("MaxNF", typeof(double)));
                try
                {
                    double code = 1;
                    ReadMessage(() => code = ClassSabtMoshraek.SabtNewMoshtarek("علی", "", "", ""));
                    Assert.Equal(0, code);
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into tbl_Moshtarek"));
                }
                finally
                {
                    VarPublic.StrSoftName = soft;
                    VarPublic.FlagErrAction = false;
                }
            }
        }
    }
}
