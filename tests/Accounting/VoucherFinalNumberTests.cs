using System;
using System.Linq;
using System.Text.RegularExpressions;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // A new accounting voucher's final number, against SqlServerStandIn.
    public class VoucherFinalNumberTests
    {
        // FrmGhatee numbers the vouchers it finalizes from the year's "SELECT MAX(NumberGhatee)", cast straight to int:
        // a voucher saved with NumberGhatee NULL makes the year's first finalization throw. A new voucher is provisional,
        // NumberGhatee 0, as FrmGhatee's return to provisional writes it.
        [Fact]
        public void NewVoucherIsSavedWithFinalNumberZero()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                ReadMessage(() => VarSodorSanadAcc.AccSanadTitr("1403/05/01", 7, "شرح", "عمومی", 1, 0, "", true));
                Match m = sql.Statements.Select(t => Regex.Match(t, @"Insert Into AccMaster\(([^)]*)\)\s*Values\(([^)]*)\)")).Last(x => x.Success);
                string[] cols = m.Groups[1].Value.Split(','), values = m.Groups[2].Value.Split(',');
                int i = Array.IndexOf(cols, "NumberGhatee");
                Assert.True(i >= 0, "NumberGhatee written");
                Assert.Equal("0", values[i]);
            }
        }
    }
}
