using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Delivery
{
    // The delivery window (frmSabtPeyk, the TAXI product's main window), against SqlServerStandIn.
    public class DeliveryTests : IDisposable
    {
        private readonly SqlServerStandIn sql = new SqlServerStandIn();
        private readonly SqlConnection conBefore = VarPublic.conPublic;

        public DeliveryTests()
        {
            VarPublic.StrConnection = sql.ConnectionString;
            VarPublic.conPublic = new SqlConnection(sql.ConnectionString);   // the connection the login opens
            VarPublic.conPublic.Open();
        }

        public void Dispose()
        {
            VarPublic.conPublic.Close();
            VarPublic.conPublic = conBefore;
            sql.Dispose();
        }

        private static List<Exception> Run(Action step) => Tests.Restaurant.OrderAndDeliveryTests.Run(step);

        // Typing a courier's name and Enter takes the courier highlighted in the courier list and fills his details from
        // tbl_Driver, the card number from NumberKartBank as the form's other read of the courier (FindPaykDesc) does.
        [Fact]
        public void EnterInTheCourierNameFillsTheCouriersDetails()
        {
            sql.Answer("From tbl_Driver", new object[] { "IdDriver", typeof(int), "CodeDriver", typeof(int), "NameDriver", typeof(string),
                "chkTarhCar", typeof(bool), "chkZojCar", typeof(bool), "DateEnter", typeof(string), "MobileDriver", typeof(string),
                "PathSound", typeof(string), "txtSadereh", typeof(string), "txtNameFater", typeof(string), "CodeMelliDriver", typeof(string),
                "NumberKartBank", typeof(string), "DarsadDriver", typeof(int), "PelakCar", typeof(string), "chkRaked", typeof(bool) },
                new object[] { 1, 7, "رضا", false, false, "", "0912", "", "", "", "", "6037", 10, "", false });
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());   // the lists find no columns in the stand-in's empty answers
                var errors = Run(() =>
                {
                    Ctl<Control>(frm, "txtNamePeyk").Text = "رضا";   // the courier list shows the couriers of that name
                    Call(frm, "txtNamePeyk_KeyPress", null, new KeyPressEventArgs((char)13));
                });
                Assert.Equal("", string.Join("\n", errors));
                Assert.Equal("رضا", Ctl<Control>(frm, "txtNamePeyk").Text);
                Assert.Equal("6037", Ctl<Control>(frm, "txtNumberKartBank").Text);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // A decimal point typed first into an empty money box (the key filter lets it through) stays until a digit follows;
        // it made decimal.Parse throw out of TextChanged.
        [Fact]
        public void DecimalPointTypedFirstIntoAMoneyBoxStays()
        {
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());
                foreach (string box in new[] { "txtCurAsli", "txtCurEzafeh" })
                {
                    var errors = Run(() => Ctl<Control>(frm, box).Text = ".");
                    Assert.Equal("", string.Join("\n", errors));
                    Assert.Equal(".", Ctl<Control>(frm, box).Text);
                }
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }
    }
}
