using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using Xunit;

namespace Tests.Start
{
    // Each main window opens as the login opens it (StrSoftName and ValCodeSoft as SoftSetting.txt gives them),
    // and every item whose handler exists is there and wired.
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
                    // wired to its handler, or (OpticFrmMaster's mnuSubFactor) to another handler of the form
                    Assert.True(click != null && click.GetInvocationList().Any(d => d.Target == frm), item.Name + " has no handler");
                }
                // A Load that fails reaches Application.ThreadException (under Mono, not the caller of Show).
                Exception loadError = null;
                ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
                Application.ThreadException += onError;
                try { frm.Show(); }
                finally { Application.ThreadException -= onError; }
                // OpticFrmMaster's Load reads Opt_tbl_Setting and frmSabtPeyk's reads tbl_SetPeykTaxi on the login's
                // open connection, neither with an error path of its own: without SQL Server their Load stops there.
                if (softName == "OPTIC" || softName == "PAYK")
                    Assert.True(loadError is SqlException || loadError is InvalidOperationException, "Load: " + loadError);
                else
                {
                    Assert.Null(loadError);
                    Assert.True(frm.Visible);
                }
            }
            finally
            {
                frm.Dispose();   // without FormClosing: OpticFrmMaster asks before closing, whatever FlagChangeYear says
                Application.Idle -= idle;
                VarPublic.FlagChangeYear = false;
            }
        }
    }
}
