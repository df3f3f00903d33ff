/*
 * Checks that creating the working calendar in FrmTaghvimKari writes one row for each day of a
 * leap Persian year. The test uses LoggedIn and result sets answered on SqlServerStandIn. SaleMali
 * is saved at construction and restored in Dispose after each test.
 */
using System;
using System.Linq;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Admin
{
    // The working calendar (K:btnTaghvim) reached from the main window, against SqlServerStandIn.
    public class WorkingCalendarTests : IDisposable
    {
        private readonly int saleMali = VarPublic.SaleMali;

        public void Dispose()
        {
            VarPublic.SaleMali = saleMali;
        }

        // K:btnTaghvim: the working calendar of a leap year (1408 ends on Esfand 30) gets a row for every day of it.
        [Fact]
        public void LeapYearCalendarHasItsLastDay()
        {
            using (var sql = LoggedIn())
            {
                Assert.True(VarPublic.ClassConnectionPublic());
                // 1408 ends on Esfand 30, so, like 1403, it has 366 days.
                VarPublic.SaleMali = 1408;
                // A count of 0 makes the form offer to create the calendar, and the offer is
                // answered Yes below.
                sql.Answer("Select Count(*) From ComTaghvimKari", Cols("c", typeof(int)), new object[] { 0 });
                // The day table is answered with its columns and no rows.
                sql.Answer("From ComTaghvimKari", Cols("idTaghvim yearTaghvim", typeof(int)).Concat(Cols("rozTaghvimMiladi rozTaghvimShamsi nameRoz", typeof(string)))
                    .Concat(Cols("isFriday isHoliday", typeof(bool))).Concat(Cols("descHoliday descRoz", typeof(string))).ToArray());
                var frm = new FrmTaghvimKari();
                try
                {
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Raise(frm, "btnCreateTaghvim_Click"), yes: true);
                    var days = sql.Statements.Where(t => t.Contains("INSERT INTO [ComTaghvimKari]")).ToList();
                    Assert.Equal(366, days.Count);
                    // The last insert must carry Esfand 30, which shows the loop runs through the
                    // year's final day and does not stop at the 29th.
                    Assert.Contains("'1408/12/30'", days.Last());
                }
                finally { frm.Dispose(); }
            }
        }
    }
}
