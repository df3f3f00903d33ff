using System;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services2.Services2Helpers;

namespace Tests.Services2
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
    }
}
