using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Carwash
{
    // The car-wash invoice (FrmKarwashFactor, K:btnFactor for KARVASH): the car's visit counts read when a customer
    // code is entered.
    public class CarwashListTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
        }

        // Plate 12 ب 345 67 typed, then customer 7 (no mobile) entered: the car is looked up by that plate, not over
        // every car (which showed the counts of whatever car came last).
        [Fact]
        public void CarwashCustomerCodeReadsTheTypedPlatesVisits()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "KARVASH";
                sql.Answer("From ViwCarForKarvash", Cols("Idcar R_Code_Moshtarek CarP1 CarP2 CarP3 CarP4 CarPelakOther CarName Mobile NameMoshtarek NumberTedadKol NumberForAward", typeof(string)));
                sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek CodeMoshtarek Col2 NameMoshtarek Col4 Mobile", typeof(string)),
                    new object[] { "1", "7", "", "رضایی", "", "" });
                sql.Answer("From KarvashCarSpecifications", Cols("R_Code_Moshtarek NumberTedadKol NumberForAward", typeof(int)), new object[] { 7, 4, 3 });
                Form master = Program.MainWindow("KARVASH");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmKarwashFactor>(sql, master, "btnFactor_Click");
                try
                {
                    Run(() =>
                    {
                        Ctl<Control>(frm, "txtP1").Text = "12";
                        Ctl<Control>(frm, "txtP2").Text = "ب";
                        Ctl<Control>(frm, "txtP3").Text = "345";
                        Ctl<Control>(frm, "txtP4").Text = "67";
                        Ctl<Control>(frm, "CodeMoshtari").Text = "7";
                        Raise(frm, "CodeMoshtari_Leave");
                    });
                    var lookup = sql.Statements.Last(s => s.Contains("From KarvashCarSpecifications"));
                    Assert.Contains("CarP1 = @CarP1", lookup);
                    Assert.Contains("345", lookup);
                    Assert.Equal("3", Ctl<Control>(frm, "txtNumberForAward").Text);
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
