/*
 * Drives three data-entry forms through their private click handlers and reads back the message
 * each check shows. The tests assert that the checks fire one at a time in a fixed order.
 * LastMessage is the shared helper: it runs one step, closes any FrmMessage once the application
 * goes idle, and returns the text it showed. Each test then fills exactly the field the last
 * message asked for, so moving an assignment changes which message comes back.
 */
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // The checks before anything reaches the database: the menu editor (a new item needs its category; a
    // save needs the category, its code, the display priority and the name), the recipe form (a line needs
    // its material, quantity and store) and the gift form (date, customer, staff, amount).
    public class MenuRulesTests
    {
        /// <summary>
        /// Returns the text of the last FrmMessage found open when the application goes idle after
        /// step, or null if none opened. Every such form is closed, so the next call starts with
        /// none open.
        /// </summary>
        static string LastMessage(System.Action step)
        {
            string text = null;
            // Runs on the Idle event, which DoEvents raises once the queue is drained, so any
            // message the step opened is already in OpenForms.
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
            Assert.Equal("دسته بندی منو را تعیین نموده و سپس از گزینه ایجاد منو استفاده نمایید", LastMessage(() => FormAccess.Raise(frm, "btnNew_Click")));
            System.Func<string> save = () => LastMessage(() => FormAccess.Raise(frm, "btnSave_Click"));
            Assert.Equal("دسته بندی منو را تعیین نمایید", save());
            var category = FormAccess.Ctl<ComboBox>(frm, "DasteGhaza");
            // DropDown style lets Text take a value that is not among the items, so the next save
            // gets past the empty-category check to the unrecognised-category one.
            category.DropDownStyle = ComboBoxStyle.DropDown;
            category.Text = "Kebab";
            Assert.Equal("دسته بندی انتخابی شناسایی نشده است", save());
            // A code is filled and the priority blanked, so this save passes the code and stops at
            // the display-priority check.
            FormAccess.Ctl<Control>(frm, "CodeMenu").Text = "3";
            FormAccess.Ctl<Control>(frm, "OlaviyatGhaza").Text = "";
            Assert.Equal("کد الویت نمایش را در دسته بندی انتخابی تعیین نمایید", save());
            FormAccess.Ctl<Control>(frm, "OlaviyatGhaza").Text = "1";
            // The priority is filled and the name blanked, leaving the name as the only missing
            // field.
            FormAccess.Ctl<Control>(frm, "NameGhaza").Text = "";
            Assert.Equal("نام منو را وارد نمایید", save());
            frm.Dispose();
        }

        [Fact]
        public void RecipeLineNeedsMaterialQuantityAndStore()
        {
            var frm = new FrmMenuSub();
            System.Func<string> add = () => LastMessage(() => FormAccess.Raise(frm, "btnAddSub_Click"));
            Assert.Equal("کالا یا مواد مورد نظر را انتخاب نمایید", add());
            // Setting the label's text is enough to count as a chosen material for the next check.
            FormAccess.Ctl<Control>(frm, "lblNameKala").Text = "Rice";
            Assert.Equal("مقدار را وارد نمایید", add());
            FormAccess.Ctl<Control>(frm, "txtMeghdar").Text = "0.2";
            Assert.Equal("انبار برای کسر کردن ماده مورد نظر را انتخاب نمایید", add());
            frm.Dispose();
        }

        [Fact]
        public void GiftNeedsDateCustomerStaffAndAmount()
        {
            var frm = new FrmHedyeh();
            FormAccess.Set(frm, "FlagWriteInBox", true);   // typed names search no list
            System.Func<string> save = () => LastMessage(() => FormAccess.Raise(frm, "btnSave_Click"));
            // The date box is cleared explicitly, so the first save stops at the date check
            // whatever the form put there on creation.
            FormAccess.Ctl<Control>(frm, "txtDateHedyeh").Text = "";
            Assert.Equal("تاریخ را وارد نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtDateHedyeh").Text = "1403/05/01";
            Assert.Equal("مشترک را وارد نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtNameMoshtarek").Text = "A";
            Assert.Equal("پرسنل را وارد نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtNameDriver").Text = "B";
            Assert.Equal("مبلغ را وارد نمایید", save());
            frm.Dispose();
        }
    }
}
