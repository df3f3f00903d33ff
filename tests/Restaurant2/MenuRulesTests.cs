using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Restaurant2
{
    // The menu editor's checks before anything reaches the database: a new item needs its category, and
    // a save needs the category, its code, the display priority and the name, in that order.
    public class MenuRulesTests
    {
        static string LastMessage(System.Action step)
        {
            string text = null;
            System.EventHandler idle = (s, e) =>
            {
                foreach (FrmMessage f in Application.OpenForms.OfType<FrmMessage>().ToArray()) { text = f.lblMessage.Text; f.Close(); }
            };
            Application.Idle += idle;
            try { step(); Application.DoEvents(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        [Fact]
        public void NewItemAndSaveNeedCategoryCodePriorityAndName()
        {
            var frm = new FrmMenu();
            Assert.Equal("دسته بندی منو را تعیین نموده و سپس از گزینه ایجاد منو استفاده نمایید", LastMessage(() => R2.Click(frm, "btnNew_Click")));
            System.Func<string> save = () => LastMessage(() => R2.Click(frm, "btnSave_Click"));
            Assert.Equal("دسته بندی منو را تعیین نمایید", save());
            var category = R2.Get<ComboBox>(frm, "DasteGhaza");
            category.DropDownStyle = ComboBoxStyle.DropDown;
            category.Text = "Kebab";
            Assert.Equal("دسته بندی انتخابی شناسایی نشده است", save());
            R2.Get<Control>(frm, "CodeMenu").Text = "3";
            R2.Get<Control>(frm, "OlaviyatGhaza").Text = "";
            Assert.Equal("کد الویت نمایش را در دسته بندی انتخابی تعیین نمایید", save());
            R2.Get<Control>(frm, "OlaviyatGhaza").Text = "1";
            R2.Get<Control>(frm, "NameGhaza").Text = "";
            Assert.Equal("نام منو را وارد نمایید", save());
            frm.Dispose();
        }
    }
}
