using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services.NoServerForms;
using static Tests.Support.FormAccess;

namespace Tests.Services
{
    // Rules of the services jobs that run without SQL Server: amounts and report date ranges.
    public class ServicesRulesTests
    {
        // Work delivery (FrmTahvilKarFast): unit wage = stage wage x stage count, total = unit x quantity, grouped.
        [Fact]
        public void WorkDeliveryUnitWageAndTotal()
        {
            var frm = new FrmTahvilKarFast();
            Ctl<Control>(frm, "R_txtCurMarhaleh").Text = "500";
            Ctl<Control>(frm, "R_txtTedadMarhaleh").Text = "2";
            Ctl<Control>(frm, "txtTedad").Text = "70";
            Raise(frm, "txtTedad_Leave");
            Assert.Equal("1,000", Ctl<Control>(frm, "txtCurVahed").Text);
            Assert.Equal("70,000", Ctl<Control>(frm, "txtCurTotal").Text);

            // no quantity: nothing is worked out
            var empty = new FrmTahvilKarFast();
            Raise(empty, "txtTedad_Leave");
            Assert.Equal("", Ctl<Control>(empty, "txtCurTotal").Text);
        }

        // Sewing order (FrmSefareshDokht): total = unit price x quantity; amounts are grouped and rounded to whole units.
        [Fact]
        public void SewingOrderTotalAndGrouping()
        {
            var frm = new FrmSefareshDokht();
            Ctl<Control>(frm, "txtCurVahed").Text = "1200";
            Assert.Equal("1,200", Ctl<Control>(frm, "txtCurVahed").Text);
            Ctl<Control>(frm, "txtTedadKar").Text = "3";
            Raise(frm, "txtCurVahed_Leave");
            Assert.Equal("3,600", Ctl<Control>(frm, "txtCurTotal").Text);
            Ctl<Control>(frm, "txtCurVahed").Text = "1234.6";
            Assert.Equal("1,235", Ctl<Control>(frm, "txtCurVahed").Text);
        }

        // Contract report (FrmReportAmlak): today, this Persian month (months 1-6 end on 31, 7-11 on 30, 12 on 29), the fiscal year.
        [Fact]
        public void ContractReportDateRanges()
        {
            var frm = new FrmReportAmlak();
            var az = Ctl<Control>(frm, "txtDateFactorAz");
            var ta = Ctl<Control>(frm, "txtDateFactorTa");
            string today = DatePersianToday.DateSabtData();

            Raise(frm, "btnToDay_Click");
            Assert.Equal(today, az.Text);
            Assert.Equal(today, ta.Text);

            Raise(frm, "btnMonth_Click");
            int month = Convert.ToInt32(today.Substring(5, 2));
            Assert.Equal(today.Substring(0, 8) + "01", az.Text);
            Assert.Equal(today.Substring(0, 8) + (month < 7 ? "31" : month == 12 ? "29" : "30"), ta.Text);

            string oldStart = VarPublic.StratDateSal, oldEnd = VarPublic.EndDateSal;
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/30";
            try
            {
                Raise(frm, "btnYear_Click");
                Assert.Equal("1403/01/01", az.Text);
                Assert.Equal("1403/12/30", ta.Text);
            }
            finally
            {
                VarPublic.StratDateSal = oldStart;
                VarPublic.EndDateSal = oldEnd;
            }
        }

        // Contract report print: the rows listed go to the report as "Amlak_Report" (the columns Rep01.mrt binds),
        // with the company, date and staff name as variables; an empty list prints nothing.
        [Fact]
        public void ContractReportPrintsTheListedRows()
        {
            var frm = new FrmReportAmlak();
            Assert.Equal("هیچ رکوردی برای چاپ انتخاب نشده است", ReadMessage(() => Raise(frm, "btnPrinter_Click")));

            var dt = new DataTable();
            foreach (string c in new[] { "MalekName", "NameMoshtari", "GharardadCur", "CurMalek", "CurMoteghazi", "CurDaryafti", "CurMandeh", "GharardadDate", "GharardadCode", "cmbTypeGharardad" })
                dt.Columns.Add(c);
            dt.Rows.Add("مالک", "متقاضی", "1000000", "600000", "400000", "250000", "750000", "1403/05/01", "12", "اجاره نامه");
            dt.Rows.Add("مالک 2", "متقاضی 2", "2000000", "1200000", "800000", "0", "2000000", "1403/05/02", "13", "مبایعه نامه");
            var grid = Ctl<DataGridView>(frm, "GridRep");
            frm.BindingContext = new BindingContext();   // the grid makes its rows once it has a binding context
            grid.DataSource = dt;
            Ctl<Control>(frm, "txtNamePer").Text = "مشاور";

            var before = Application.OpenForms.Cast<Form>().ToArray();
            Raise(frm, "btnPrinter_Click");
            Form viewer = Application.OpenForms.Cast<Form>().First(f => !before.Contains(f) && f.GetType().Name == "StiViewerForm");
            try
            {
                Assert.EndsWith(@"\Report\Amlak\Rep01.mrt", viewer.Text);
                var data = viewer.Controls.Find("Amlak_Report", true)[0].Controls.OfType<DataGridView>().Single();
                var table = data.DataSource as DataTable;
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("اجاره نامه", table.Rows[0]["cmbTypeGharardad"]);
                var vars = viewer.Controls.Find("Variables", true)[0].Controls.OfType<ListView>().Single();
                Assert.Contains(vars.Items.Cast<ListViewItem>(), i => i.Text == "NamePer" && i.SubItems[1].Text == "مشاور");
            }
            finally { viewer.Close(); frm.Dispose(); }
        }

        // Repeating a calendar visit needs a start and end, an end after the start, and a repeat kind.
        [Fact]
        public void CalendarRepeatRange()
        {
            var frm = new FrmTaghvimKari();
            var start = Ctl<Control>(frm, "dateStart");
            var end = Ctl<Control>(frm, "dateEnd");
            start.Text = "1403/05/10";
            end.Text = "1403/05/01";
            Assert.Equal("محدوده تاریخ درست انتخاب نشده است", ReadMessage(() => Raise(frm, "btnRepetSave_Click")));
            end.Text = "1403/05/10";
            Assert.Equal("محدوده تاریخ درست انتخاب نشده است", ReadMessage(() => Raise(frm, "btnRepetSave_Click")));
        }

        // Laundry workshop (FrmLaundryKarjam): the SMS light is red while the SMS settings can't be read or are off,
        // and the "ready" SMS needs an item row first.
        [Fact]
        public void LaundryWorkshopSmsLightAndRow()
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = NoServer;
            var frm = new FrmLaundryKarjam();
            try
            {
                ReadMessage(() => frm.GetType().GetMethod("CallSettingSms", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null));
                Assert.Equal(System.Drawing.Color.Red, Ctl<Control>(frm, "lblSmsOn").BackColor);
                Assert.Equal("ابتدا یک ردیف یا آیتم را برای انجام عملیات انتخاب نمایید", ReadMessage(() => Raise(frm, "btnSendSms_Click")));
            }
            finally { VarPublic.StrConnection = oldCon; frm.Dispose(); }
        }

        // A contract is saved only with its type, applicant, owner and amount, checked in that order.
        [Fact]
        public void ContractNeedsTypeApplicantOwnerAmount()
        {
            var frm = new FrmAmlakGharardad();
            Assert.Equal("نوع معامله را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<ComboBox>(frm, "cmbTypeGharardad").Text = "اجاره نامه";
            Assert.Equal("متقاضی را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<Control>(frm, "CodeMoshtari").Text = "12";
            Assert.Equal("مالک را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<Control>(frm, "MalekCode").Text = "15";
            Assert.Equal("مبلغ قرارداد را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            // payments and printing need a saved contract
            Assert.Equal("ابتدا قرارداد را ثبت نموده و سپس نسبت به ثبت مبالغ اقدام نمایید", ReadMessage(() => Raise(frm, "btnPardakhtMalek_Click")));
            Assert.Equal("هیچ رکوردی برای چاپ انتخاب نشده است", ReadMessage(() => Raise(frm, "btnPrint_Click")));
        }

        // The total is the owner's plus the applicant's share; each manager's and adviser's commission is their
        // percent of it, the agency keeps the rest; the balance is the total less both lists of payments.
        [Fact]
        public void ContractSharesCommissionsAndBalance()
        {
            var frm = new FrmAmlakGharardad();
            Ctl<Control>(frm, "CurMalek").Text = "600000";
            Ctl<Control>(frm, "CurMoteghazi").Text = "400000";
            Raise(frm, "CurMoteghazi_Leave");
            Assert.Equal("1,000,000", Ctl<Control>(frm, "txtCurDaryafti").Text);

            Ctl<Control>(frm, "Modir1Darsad").Text = "10";
            Ctl<Control>(frm, "MoshaverDarsad").Text = "25";
            Raise(frm, "btnCalc_Click");
            Assert.Equal("100,000", Ctl<Control>(frm, "Modir1Cur").Text);
            Assert.Equal("250,000", Ctl<Control>(frm, "MoshaverCur").Text);
            Assert.Equal("65", Ctl<Control>(frm, "txtDarsadAmlak").Text);
            Assert.Equal("650,000", Ctl<Control>(frm, "CurAmlak").Text);

            Ctl<Control>(frm, "lblSumMalek").Text = "100,000";
            Ctl<Control>(frm, "lblSumMoshtari").Text = "150,000";
            frm.GetType().GetMethod("SumPardakhti", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null);
            Assert.Equal("250,000", Ctl<Control>(frm, "CurDaryafti").Text);
            Assert.Equal("750,000", Ctl<Control>(frm, "CurMandeh").Text);
        }
    }
}
