using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services.NoServerForms;
using static Tests.Support.FormAccess;

namespace Tests.Services
{
    // The invoice forms K:btnFactor opens, driven through their own buttons with no SQL Server behind
    // the connection: the services invoice's lines, save and new; the laundry card button; the laundry
    // and carpet Load asking for their settings; the services report's status filter.
    public class ServicesInvoiceButtonsTests
    {
        static double Amount(Control c) => c.Text == "" ? 0 : Convert.ToDouble(c.Text);

        // Services invoice (FrmKhadamatFactor): no save without lines; a click on a service adds its line,
        // + doubles it; the save reaches its header SQL (its own message); btnNew clears the invoice.
        [Fact]
        public void ServicesInvoiceLineSaveAndNew()
        {
            string oldCon = VarPublic.StrConnection, oldSoft = VarPublic.StrSoftName;
            VarPublic.StrConnection = NoServer;
            VarPublic.StrSoftName = "KHADAMAT";
            try
            {
                var frm = new FrmKhadamatFactor();
                Raise(frm, "btnNew_Click");
                Assert.Equal("اقلام فاکتور برای ثبت تعیین نشده است", ReadMessage(() => Raise(frm, "btnSave_Click")));

                PickService(frm, "250000", "PorsantKhadamat", "0");
                var lines = Ctl<DataGridView>(frm, "GridFactor");
                Assert.Equal(1, lines.RowCount);
                Assert.Equal(250000, Amount(Ctl<TextBox>(frm, "txtCurFactor")));

                Raise(frm, "btnPlus_Click");
                Assert.Equal("2", lines.Rows[0].Cells["Tedad"].Value);
                Assert.Equal(500000, Amount(Ctl<TextBox>(frm, "txtCurFactor")));

                Assert.Equal("مشکلی در ثبت سرتیتر فاکتور ایجاد شده است", ReadMessage(() => Raise(frm, "btnSave_Click")));
                Assert.Equal("", Ctl<TextBox>(frm, "IdSefaresh").Text);

                Raise(frm, "btnNew_Click");
                Assert.Equal(0, lines.RowCount);
                Assert.Equal("", Ctl<TextBox>(frm, "txtCurFactor").Text);
            }
            finally
            {
                VarPublic.StrConnection = oldCon;
                VarPublic.StrSoftName = oldSoft;
            }
        }

        // Count buttons and line delete: - never goes below 1; a line not yet saved is removed and the total follows.
        [Fact]
        public void ServicesInvoiceCountAndDelete()
        {
            var frm = new FrmKhadamatFactor();
            Call(frm, "AddRowGrid", "7", "Eslah", "1", "100000", "", "", "", "", "", "", "", "");
            Call(frm, "AddRowGrid", "8", "Rang", "1", "40000", "", "", "", "", "", "", "", "");
            var lines = Ctl<DataGridView>(frm, "GridFactor");
            Raise(frm, "btnMins_Click");
            Assert.Equal("1", lines.CurrentRow.Cells["Tedad"].Value);
            Raise(frm, "btnDelRadif_Click");
            Assert.Equal(1, lines.RowCount);
            Assert.Equal(100000, Amount(Ctl<TextBox>(frm, "txtCurFactor")));
        }

        // A product name other than ARAYESH/KHADAMAT takes the service's own discount percent:
        // 10 percent of 200000 gives a line discount of 20000.
        [Fact]
        public void ServicesInvoiceOtherProductTakesTheServiceDiscount()
        {
            string oldSoft = VarPublic.StrSoftName;
            VarPublic.StrSoftName = "KHOSH";
            try
            {
                var frm = new FrmKhadamatFactor();
                PickService(frm, "200000", "DarsadTakhfif", "10");
                var line = Ctl<DataGridView>(frm, "GridFactor").Rows[0];
                Assert.Equal("10", line.Cells["DarsadTakhfif"].Value);
                Assert.Equal(20000, Convert.ToDouble(line.Cells["CurTakhfif"].Value));
            }
            finally { VarPublic.StrSoftName = oldSoft; }
        }

        // Laundry card button (btnTasviyehPoz, "کارتخوان") runs the card settlement: its checks before the terminal.
        [Theory]
        [InlineData("", "", "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد")]
        [InlineData("5", "", "مبلغ برای پوز نمی تواند خالی و یا صفر باشد")]
        [InlineData("5", "1000", "مجموع مبالغ نقد و پوز نمی تواند بیشتر و یا کمتر از مبلغ باقیمانده باشد")]
        public void LaundryCardButtonChecksBeforeTheTerminal(string id, string poz, string message)
        {
            var frm = new FrmLaundryFactor();
            Ctl<Control>(frm, "IdSefaresh").Text = id;
            Ctl<Control>(frm, "txtCurPozT").Text = poz;
            Ctl<Control>(frm, "FactorCurMandeh").Text = "5000";
            Button card = Ctl<Button>(frm, "btnTasviyehPoz");
            Assert.Equal(message, ReadMessage(() => Call(card, "OnClick", EventArgs.Empty)));
        }

        // The laundry and carpet Load read their settings first: without the server, their own message. The laundry
        // Load also fills the seven filters (cmbShamel index 0 to 6) its invoice search reads; the carpet form has none.
        [Theory]
        [InlineData(typeof(FrmLaundryFactor), "FrmLaundryFactor_Load", 7)]
        [InlineData(typeof(FrmCarpetFactor), "FrmCarpetFactor_Load", 0)]
        public void InvoiceLoadAsksForItsSettings(Type form, string load, int searchFilters)
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = NoServer;
            try
            {
                var frm = (Form)Activator.CreateInstance(form);
                string text = ReadMessage(() =>
                {
                    // the lists Load fills after the settings read the absent server without a catch
                    try { Raise(frm, load); }
                    catch (TargetInvocationException ex) when (ex.InnerException is System.Data.SqlClient.SqlException) { }
                });
                Assert.Equal("اشکالی در یافتن تنظیمات نرم افزار بوجود آمده است", text);
                Assert.Equal(searchFilters, frm.Controls.Find("cmbShamel", true).OfType<ComboBox>().SingleOrDefault()?.Items.Count ?? 0);
            }
            finally { VarPublic.StrConnection = oldCon; }
        }

        // The services report's status filter offers the four texts Rep04Khosh compares with.
        [Fact]
        public void ServicesReportStatusChoices()
        {
            var items = Ctl<ComboBox>(new FrmRepKhadamat(), "cmbShamel").Items;
            foreach (string choice in new[] { "فقط تحویل شده ها", "فقط آماده شده ها", "تحویل نشده ها", "آماده نشده ها" })
                Assert.True(items.Contains(choice), choice);
        }
    }
}
