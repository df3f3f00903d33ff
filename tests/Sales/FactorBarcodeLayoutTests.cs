/*
 * Tests where SaleFrmFactorBarcode is shown with no caller table, and each test checks how the
 * form has placed and layered its controls or which key and button reach the save. Each test opens
 * the form through Open, which resets two VarPublic fields. Dispose puts back the values captured
 * when the class was built, and xUnit builds the class anew for each test. Controls are found by
 * name through Ctl, and handlers are driven through Click and ReadMessage, so these tests depend
 * on the form's designer names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static Tests.Store.StoreDocumentTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Sales
{
    // SaleFrmFactorBarcode's layout as its code moves it: the invoice grid taking the caller table's place, the popups,
    // and the key and twin button that start the save.
    public class FactorBarcodeLayoutTests : IDisposable
    {
        /// <summary>
        /// Captured at construction, before any test changes it, so Dispose can restore the value
        /// other tests expect.
        /// </summary>
        private readonly int idFactor = VarPublic.IdFactor;
        private readonly bool viewTableCaller = VarPublic.FlagViewTableCaller;

        public void Dispose()
        {
            VarPublic.IdFactor = idFactor;
            VarPublic.FlagViewTableCaller = viewTableCaller;
        }

        private static SaleFrmFactorBarcode Open()
        {
            // NoServer comes first, because the form's constructor and Shown may reach for the
            // database.
            NoServer();
            VarPublic.IdFactor = 0;
            VarPublic.FlagViewTableCaller = false;
            return Shown(new SaleFrmFactorBarcode());
        }

        [Fact]
        public void WithNoCallerTableTheGridTakesItsPlaceAndCoversNothing()
        {
            using (var frm = Open())
            {
                var grid = Ctl<DataGridViewX>(frm, "GridFactor");
                var caller = Ctl<DataGridViewX>(frm, "GridCaller");
                Assert.False(caller.Visible);
                Assert.Same(caller.Parent, grid.Parent);
                Assert.Equal(caller.Top, grid.Top);
                // Names rather than controls are collected, so a failure lists which siblings
                // still lie under the grid; the grid and the hidden caller table are left out,
                // since they share that spot on purpose.
                Assert.Empty(grid.Parent.Controls.Cast<Control>().Where(c => c != grid && c != caller && c.Bounds.IntersectsWith(grid.Bounds)).Select(c => c.Name));
            }
        }

        [Theory]
        [InlineData("btnTedad", "تعداد")]
        [InlineData("btnCur", "مبلغ")]
        public void QuantityAndPriceButtonsOpenGrpTedadOverTheInvoice(string button, string title)
        {
            using (var frm = Open())
            {
                // Each row gives a button and the title grpTedad must then carry, so one panel is
                // seen serving both the quantity and the price entry.
                Click(frm, button);
                var grpTedad = Ctl<GroupPanel>(frm, "grpTedad");
                Assert.True(grpTedad.Visible);
                Assert.Equal(title, grpTedad.Text);
                Assert.Same(grpTedad, Ctl<TextBoxX>(frm, "txtTedadNew").Parent);
                Assert.True(Ctl<TextBoxX>(frm, "txtTedadNew").Focused);
                // In a WinForms Controls collection a lower child index is drawn in front, so this
                // checks the popup sits above grpFactor and not beneath it.
                Assert.True(frm.Controls.GetChildIndex(grpTedad) < frm.Controls.GetChildIndex(Ctl<GroupPanel>(frm, "grpFactor")));
            }
        }

        [Fact]
        public void NumberPadOpensBesideItsButtonOverTheInvoice()
        {
            using (var frm = Open())
            {
                // _focusedControl is set directly so that the pad opens with a box already
                // recorded as focused.
                Set(frm, "_focusedControl", Ctl<TextBoxX>(frm, "txtCodeKala"));
                Click(frm, "btnNumber");
                var pnl = Ctl<PanelEx>(frm, "pnlNumber");
                Assert.True(pnl.Visible);
                Assert.Same(pnl, Ctl<LabelX>(frm, "lbl1").Parent);
                // The pad's top is matched to btnNumber's top, which is how "beside its button" is
                // checked.
                Assert.Equal(Ctl<ButtonX>(frm, "btnNumber").Top, pnl.Top);
                Assert.True(frm.Controls.GetChildIndex(pnl) < frm.Controls.GetChildIndex(Ctl<GroupPanel>(frm, "grpFactor")));
            }
        }

        // Without a warehouse the save stops at its first check; F4 in the item-code box and the touch page's twin start it.
        [Theory]
        [InlineData(null)]
        [InlineData("btnSave1")]
        public void F4InTheCodeBoxAndTheTwinButtonRunTheSave(string twin)
        {
            using (var frm = Open())
            {
                var code = Ctl<TextBoxX>(frm, "txtCodeKala");
                code.Focus();
                // 0x100 is the Win32 WM_KEYDOWN message, built for the code box's own handle with
                // F4 as its key.
                Message key = Message.Create(code.Handle, 0x100, (IntPtr)(int)Keys.F4, IntPtr.Zero);
                // With no twin, the key goes through Control.ProcessKeyMessage by reflection, so
                // F4 takes the same key-handling path as a real keystroke instead of a direct call
                // to one handler.
                Action start = twin != null ? (Action)(() => Click(frm, twin))
                    : () => typeof(Control).GetMethod("ProcessKeyMessage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(code, new object[] { key });
                Assert.Equal("انبار مرجع صدور فاکتور را تعیین نمایید", ReadMessage(start));
            }
        }
    }
}
