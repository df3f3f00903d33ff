using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Start
{
    // What the written designers must give the forms' own code: the form key handler its keys, the
    // handlers their controls, a running clock, buttons that start as the code expects, a filled list
    // (the laundry search filter's, checked with the laundry Load in ServicesInvoiceButtonsTests).
    public class DesignerAuditTests
    {
        // A form (control "") or one of its controls or timers starts with the state its code relies on:
        // FrmSefareshTable_KeyDown needs KeyPreview; timer1_Tick keeps the car-wash time; the invoice
        // lists enable next/previous only once they hold rows; the tablet shows its print groups once it has read some.
        [Theory]
        [InlineData(typeof(FrmSefareshTable), "", "KeyPreview", true)]
        [InlineData(typeof(FrmKarwashFactor), "timer1", "Enabled", true)]
        [InlineData(typeof(FrmKhadamatFactor), "btnNext", "Enabled", false)]
        [InlineData(typeof(FrmKhadamatFactor), "btnPrev", "Enabled", false)]
        [InlineData(typeof(FrmLaundryFactor), "btnNext", "Enabled", false)]
        [InlineData(typeof(FrmLaundryFactor), "btnPrev", "Enabled", false)]
        [InlineData(typeof(FrmTablet), "StrGroupChap", "Visible", false)]
        public void StartsAsItsCodeExpects(Type form, string control, string property, bool expected)
        {
            using (var frm = (Form)Activator.CreateInstance(form))
            {
                object target = control == "" ? frm : Ctl<object>(frm, control);
                // Visible as the designer set it: Mono keeps it in is_visible (the property also asks the unshown form).
                object value = property == "Visible"
                    ? typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target)
                    : target.GetType().GetProperty(property).GetValue(target);
                Assert.Equal(expected, value);
            }
        }

        // The last menu button shows its remaining count on hover, as btnMenu01 to 32 do.
        [Fact]
        public void LastMenuButtonHoverIsWired()
        {
            using (var frm = new FrmSefareshTable())
            {
                var btn = Ctl<Control>(frm, "btnMenu33");
                object key = typeof(Control).GetField("MouseHoverEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(btn);
                Delegate hover = events[key];
                Assert.NotNull(hover);
                Assert.Equal("btnMenu33_MouseHover", hover.Method.Name);
            }
        }

        // The delivery window's Load reads the caller check time as a number (frmSabtPeyk.Lookups.cs:770, after the
        // lists it reads from the server): the list starts with the values FrmSetSoft offers, one chosen.
        [Fact]
        public void DeliveryCallerCheckTimeIsANumber()
        {
            using (var frm = new frmSabtPeyk())
            {
                var time = Ctl<ComboBox>(frm, "cmbTimeCaller");
                Assert.NotEmpty(time.Items);
                Assert.Equal(1d, Convert.ToDouble(time.Text));
            }
        }
    }
}
