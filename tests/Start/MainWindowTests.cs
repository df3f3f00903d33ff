using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using Xunit;

namespace Tests.Start
{
    // Each main window opens as the login opens it (StrSoftName and ValCodeSoft as SoftSetting.txt gives them),
    // and every ribbon item whose handler exists is there and wired to it.
    public class MainWindowTests
    {
        // The Click handlers of a ribbon item, a tool strip item or a control (Mono keeps the latter two in Events).
        private static Delegate Click(object item)
        {
            if (item is BaseItem)
                return (Delegate)typeof(BaseItem).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            Type owner = item is ToolStripItem ? typeof(ToolStripItem) : typeof(Control);
            object key = owner.GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            return events[key];
        }

        [Theory]
        [InlineData("RES", 2, "FrmMasterRes")]
        [InlineData("KHOSH", 6, "FrmMasterKhadamat")]
        [InlineData("KARVASH", 13, "FrmMasterKhadamat")]
        [InlineData("OPTIC", 0, "OpticFrmMaster")]
        [InlineData("SALE", 5, "SaleFrmMasterSale")]
        [InlineData("PAYK", 0, "frmSabtPeyk")]
        [InlineData("AMLAK", 0, "FrmMasterAmlak")]
        public void MainWindowOpensWithItsItemsWired(string softName, int codeSoft, string formName)
        {
            VarPublic.StrSoftName = softName;
            VarPublic.ValCodeSoft = codeSoft;
            VarPublic.FlagChangeYear = true;   // closing asks nothing and does not end the test run
            VarPublic.StrConnection = "Data Source=localhost;Initial Catalog=BrameZa;User ID=sa;Password=";
            Form frm = Program.MainWindow(softName);
            Assert.Equal(formName, frm.Name);
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Modal).ToArray())
                    f.Close();
            };
            Application.Idle += idle;
            try
            {
                BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                foreach (FieldInfo item in frm.GetType().GetFields(all))
                {
                    MethodInfo handler = frm.GetType().GetMethod(item.Name + "_Click", all);
                    if (handler == null) continue;
                    Assert.NotNull(item.GetValue(frm));
                    Delegate click = Click(item.GetValue(frm));
                    Assert.True(click != null && click.GetInvocationList().Any(d => d.Method == handler), item.Name + " not wired to " + handler.Name);
                }
                if (softName == "OPTIC")
                    Assert.Throws<SqlException>(() => frm.Show());   // its Load reads Opt_tbl_Setting with no error path of its own
                else
                {
                    frm.Show();
                    Assert.True(frm.Visible);
                }
            }
            finally
            {
                Application.Idle -= idle;
                frm.Close();
                VarPublic.FlagChangeYear = false;
            }
        }
    }
}
