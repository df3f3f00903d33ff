using System;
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
                frm.Show();
                Assert.True(frm.Visible);
                FieldInfo clickField = typeof(BaseItem).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic);
                BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                foreach (FieldInfo item in frm.GetType().GetFields(all).Where(f => typeof(BaseItem).IsAssignableFrom(f.FieldType)))
                {
                    MethodInfo handler = frm.GetType().GetMethod(item.Name + "_Click", all);
                    if (handler == null) continue;
                    var click = (Delegate)clickField.GetValue(item.GetValue(frm));
                    Assert.True(click != null && click.GetInvocationList().Any(d => d.Method == handler), item.Name + " not wired to " + handler.Name);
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
