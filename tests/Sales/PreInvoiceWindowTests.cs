using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.ControlBehaviour.ComboBoxReselectTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.Sales
{
    // The sales product's invoice window (SaleFrmFactorBarcode) opened from the sales main window, against SqlServerStandIn.
    public class PreInvoiceWindowTests : IDisposable
    {
        // The steps set many VarPublic fields (the login's connection, the invoice flags ...): all are given back.
        private readonly VarPublicSnapshot varPublic = new VarPublicSnapshot();

        public void Dispose()
        {
            VarPublic.conPublic?.Close();
            varPublic.Restore();
        }

        // S:tolFactor's invoice window, then S:tolFactorPish's pre-invoice (or S:tolFactorTmp's temporary invoice) window
        // beside it: a save in the invoice window still saves a sale invoice, not a pre-invoice.
        [Theory]
        [InlineData("tolFactorPish_Click")]
        [InlineData("tolFactorTmp_Click")]
        public void InvoiceSavedAfterAPreInvoiceWindowOpensStaysAnInvoice(string other)
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                sql.Answer("INSERT INTO Sale_tbl_Factor(", new object[] { "Id", typeof(int) }, new object[] { 12 });
                sql.Answer("INSERT INTO Sale_tbl_FactorPish(", new object[] { "Id", typeof(int) }, new object[] { 13 });
                Form master = Program.MainWindow("SALE");
                var invoice = Opens<SaleFrmFactorBarcode>(sql, master, "tolFactor_Click");
                var second = Opens<SaleFrmFactorBarcode>(sql, master, other);
                try
                {
                    Ctl<ComboBox>(invoice, "cmbNameAnbar").Text = "انبار مرکزی";
                    Run(() => Call(invoice, "AddRowGrid", "101", "کالا 101", "2", "1000", "0", "0", "0", "0", "", "0"));
                    Ctl<TextBoxX>(invoice, "txtNumFactor").Text = "4917";
                    sql.Statements.Clear();
                    Run(() => Raise(invoice, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO Sale_tbl_Factor("));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("INSERT INTO Sale_tbl_FactorPish("));
                }
                finally
                {
                    Run(() => { second.Close(); invoice.Close(); master.Dispose(); });
                }
            }
        }
    }
}
