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

namespace Tests.Delivery
{
    // The delivery window (frmSabtPeyk, PAYK's and TAXI's main window) tried as a dispatcher, logged in against SqlServerStandIn.
    public class DeliveryDispatchTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly string soft = VarPublic.StrSoftName;
        private readonly Form[] before = Application.OpenForms.Cast<Form>().ToArray();

        public DeliveryDispatchTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Except(before).ToArray()) f.Dispose();   // the window and its FrmPayam
            VarPublic.StrSoftName = soft;
            sql.Dispose();
        }

        // The settings, couriers, routes (normal 100000, special 120000, cheap 80000) and today's list the window reads;
        // customers answered by the caller before.
        private Form Open(string product)
        {
            sql.Answer("From tbl_SetPeykTaxi", new object[] { "chkBallon", typeof(bool), "txtTedadCaller", typeof(int),
                "cmbDorehNumFactor", typeof(string), "txtNumFactor", typeof(int), "txtRound", typeof(string), "txtCodeEnteghal", typeof(int) },
                new object[] { false, 10, "روزانه", 1, "", 90000 });
            sql.Answer("From tbl_Driver", Cols("IdDriver CodeDriver NameDriver Col3 Col4 Col5 MobileDriver", typeof(string)));
            object[] masir = { "IdMasir", typeof(int), "CodeMasir", typeof(int), "txtName", typeof(string), "CurMasir", typeof(int),
                "chkTarh", typeof(bool), "chkZoj", typeof(bool), "CurVizheh", typeof(int), "CurArzan", typeof(int) };
            object[] route = { 1, 5, "میدان آزادی", 100000, false, false, 120000, 80000 };
            sql.Answer("From tbl_Masir", masir, route);
            sql.Answer("From tbl_masir", masir, route);
            sql.Answer("txtDateFactor = @DateService", Cols("IdfactorPeyk txtNumFactor Col2 txtName Col4 txtNamePeyk Col6 Col7 Col8 Col9 txtNameMasir "
                + "Col11 Col12 txtCurSum Col14 Col15 Col16 Col17 Col18 Col19 Col20 txtHourFactor IsPrint", typeof(string)));
            VarPublic.StrSoftName = product;
            var frm = Program.MainWindow(product);
            Run(() => frm.Show());
            Run(() => Raise(frm, "btnNew_Click"));
            return frm;
        }

        private static void Route(Form frm)
        {
            Ctl<Control>(frm, "txtCodeMasir").Text = "5";
            Run(() => Call(frm, "txtCodeMasir_KeyDown", null, new KeyEventArgs(Keys.Return)));
        }

        // TAXI: a caller registered as a new customer (btnSaveMoshtarek) gets the next code below the move code that
        // TAXI's settings (tbl_SetPeykTaxi, as EnteghalEshterak reads them for PAYK and TAXI) hold.
        [Fact]
        public void TaxiRegistersANewCustomerBelowItsMoveCode()
        {
            sql.Answer("Max(CodeMoshtarek)", new object[] { "MaxNF", typeof(double) }, new object[] { 152d });
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek Col1 CodeMoshtarek NameMoshtarek Telphone Mobile Address", typeof(string)));
            var frm = Open("TAXI");
            foreach (var box in new[] { "txtName|علی", "txtAddress|خیابان آزادی", "txtMobile|09121111111" })
                Ctl<Control>(frm, box.Split('|')[0]).Text = box.Split('|')[1];
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSaveMoshtarek_Click"))));
            Assert.Contains(sql.Statements.ToArray(), s => s.Contains("Insert Into tbl_Moshtarek("));
            Assert.Equal("153", Ctl<Control>(frm, "txtCode").Text);
        }

        // An "other charges" box left empty is saved as 0, as the save fills the other empty charge boxes.
        [Fact]
        public void EmptyOtherChargeIsSavedAsZero()
        {
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek Col1 CodeMoshtarek NameMoshtarek Telphone Mobile Address", typeof(string)));
            var frm = Open("PAYK");
            foreach (var box in new[] { "txtCodePeyk|7", "txtNamePeyk|رضا" })
                Ctl<Control>(frm, box.Split('|')[0]).Text = box.Split('|')[1];
            Route(frm);
            Ctl<Control>(frm, "txtName").Text = "علی";
            Ctl<Control>(frm, "txtCurOther").Text = "";
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSave_Click"))));
            Assert.Single(sql.Statements.ToArray(), s => s.Contains("Insert Into tbl_FactorPeyk("));
        }

        // An invoice loaded for editing whose update fails on the server stops at the error, as a new one's failed insert
        // does: it goes on neither to the list refresh nor to clearing the form, and the edits stay in the boxes.
        [Fact]
        public void FailedUpdateKeepsTheEdits()
        {
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek Col1 CodeMoshtarek NameMoshtarek Telphone Mobile Address", typeof(string)));
            var frm = Open("PAYK");
            foreach (var box in new[] { "txtCodePeyk|7", "txtNamePeyk|رضا", "txtIdFactor|12", "txtNumFactor|3", "txtCode|40" })
                Ctl<Control>(frm, box.Split('|')[0]).Text = box.Split('|')[1];
            Route(frm);
            Ctl<Control>(frm, "txtName").Text = "علی";
            Set(frm, "FlagNewFactor", false);
            NoServerStep.Run(() => Raise(frm, "btnSave_Click"));
            Assert.Equal("علی", Ctl<Control>(frm, "txtName").Text);
        }

        // A customer marked "cheap price" (FrmCompany's chkCurArzan) picked by name (Enter in txtName) is priced from the
        // route's cheap column, as when picked by code (txtCode_Leave).
        [Fact]
        public void CheapCustomerPickedByNameGetsTheCheapRoutePrice()
        {
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek Col1 CodeMoshtarek NameMoshtarek Telphone Mobile Address DescForUser", typeof(string))
                .Concat(new object[] { "TakhfifDarsad", typeof(int), "AddDarsad", typeof(int), "chkCurVizheh", typeof(bool), "chkCurArzan", typeof(bool) })
                .ToArray(), new object[] { "12", "", "40", "علی", "", "", "", "", 0, 0, false, true });
            var frm = Open("PAYK");
            Run(() => Ctl<Control>(frm, "txtName").Focus());   // the name typed in its box
            Ctl<Control>(frm, "txtName").Text = "علی";
            Assert.Equal("", string.Join("\n", Run(() => Call(frm, "txtName_KeyPress", null, new KeyPressEventArgs((char)13)))));
            Assert.Equal("40", Ctl<Control>(frm, "txtCode").Text);
            Route(frm);
            Assert.Equal("80,000", Ctl<Control>(frm, "txtCurAsli").Text);
        }
    }
}
