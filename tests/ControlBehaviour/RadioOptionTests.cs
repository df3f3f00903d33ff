using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.ControlBehaviour
{
    // The DotNetBar radio-style CheckBoxX stays checked when the user clicks it again, so a form keeps its choice.
    public class RadioOptionTests
    {
        // S:tolShenavar opens FrmCodeSh with no group chosen: a click on opt01 lists its categories, a second click on
        // it keeps it chosen, and a category row then lists that group's codes (AccCodeShOne).
        [Fact]
        public void SecondClickOnTheChosenGroupKeepsItAndACategoryListsItsCodes()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("AccCodeTabagheh", new object[] { "IdTabagheh", typeof(int), "Tabagheh", typeof(string), "DescTabagheh", typeof(string) },
                    new object[] { 1, "01", "مشتریان" });
                sql.Answer("AccCodeShOne", new object[] { "JozeOne", typeof(string), "DescriptionJozeOne", typeof(string) },
                    new object[] { "000001", "علی رضایی" });
                Form master = Program.MainWindow("SALE");
                var before = Application.OpenForms.Cast<Form>().ToArray();
                Run(() => Raise(master, "tolShenavar_Click"));
                var frm = Application.OpenForms.OfType<FrmCodeSh>().Single(f => !before.Contains(f));
                try
                {
                    var opt01 = Ctl<CheckBox>(frm, "opt01");
                    Run(() => Call(opt01, "OnClick", EventArgs.Empty));
                    Run(() => Call(opt01, "OnClick", EventArgs.Empty));
                    var grid = Ctl<DataGridView>(frm, "GridTabaghe");
                    grid.CurrentCell = grid.Rows[0].Cells["Tabagheh"];
                    Run(() => Raise(frm, "GridTabaghe_Click"));
                    Assert.Contains(sql.Statements, s => s.Contains("Select * from AccCodeShOne"));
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
