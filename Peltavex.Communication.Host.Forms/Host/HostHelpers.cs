/*
 * Host-side helpers for the communication forms. They cover message dialogs shown through
 * FrmMessage, whose answer comes back in VarPublic.ValReturnMsg, and a self-closing toast. They
 * also build the channel list for combos, set the developer-only visibility of the settings tabs,
 * trace exceptions and provide null-tolerant conversion extensions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BrameZa;
using DevExpress.Utils;
using DevExpress.XtraTab;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.ViewModels;

namespace Peltavex.Communication.Host.Forms
{
    /// <summary>Messages of FrmCommunicationManager.Services.cs, through the program's message forms.</summary>
    internal static class clsUIHep
    {
        public static DialogResult ShowLocalMessage(string message, string header, XtraMessageBoxButtons buttons, DefaultBoolean allowHtml)
        {
            // Reset first, so an answer left by an earlier dialog is not read as this one's.
            VarPublic.ValReturnMsg = 0;
            FrmMessage frmMessage = new FrmMessage();
            if (!string.IsNullOrEmpty(header))
                frmMessage.Text = header;
            frmMessage.lblMessage.Text = message;
            // Only YesNo is a question; OK shows the alarm icon and OK button, and the method then
            // returns OK whatever happens in the form.
            bool question = buttons == XtraMessageBoxButtons.YesNo;
            frmMessage.imgSoal.Visible = question;
            frmMessage.btnYes.Visible = question;
            frmMessage.btnCancel.Visible = question;
            frmMessage.picAlarm.Visible = !question;
            frmMessage.btnOk.Visible = !question;
            frmMessage.ShowDialog();
            if (!question)
                return DialogResult.OK;
            // A value of 1 means Yes; any other value, including closing the form another way,
            // counts as No.
            return VarPublic.ValReturnMsg == 1 ? DialogResult.Yes : DialogResult.No;
        }

        public static DialogResult ShowAppMessage(string message, XtraMessageBoxButtons buttons, DefaultBoolean allowHtml)
        {
            return ShowLocalMessage(message, null, buttons, allowHtml);
        }

        /// <summary>A small window at the corner of the screen that closes itself after a few seconds.</summary>
        public static void ShowToastMessage(string message, DateTime shownAt)
        {
            var toast = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(320, 110),
                Text = shownAt.ToString("HH:mm")
            };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Placed 8 pixels inside the bottom-right corner of the primary screen's working area:
            // with a 1920 × 1040 area the toast sits at (1592, 922).
            toast.Location = new Point(area.Right - toast.Width - 8, area.Bottom - toast.Height - 8);
            toast.Controls.Add(new Label { Dock = DockStyle.Fill, Text = message, RightToLeft = RightToLeft.Yes, TextAlign = ContentAlignment.MiddleCenter });
            var timer = new Timer { Interval = 5000 };
            // A WinForms timer ticks on the UI thread; disposing it inside the first tick makes it
            // fire once, five seconds after Start.
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                toast.Close();
            };
            toast.Show();
            timer.Start();
        }
    }

    internal static class EnumHep
    {
        /// <summary>The channels in enum order, so a list position is the channel's value.</summary>
        public static object[] ReturnCommunicationChannelEnumList(bool includeNone)
        {
            var list = new List<object>();
            // Enum.GetValues returns values in ascending order. Only with includeNone does the
            // position equal the value; without None, Sms is at position 0 although its value is
            // 1.
            foreach (CommunicationChannelEnum channel in Enum.GetValues(typeof(CommunicationChannelEnum)))
                if (includeNone || channel != CommunicationChannelEnum.None)
                    list.Add(channel);
            return list.ToArray();
        }
    }

    /// <summary>
    /// Which communication features the user may use: the settings tabs (providers, events,
    /// rules) only for the user "برنامه نویس" or under a debugger, as ApplyCommunicationTabAccess decides.
    /// </summary>
    internal static class CommunicationPermissionService
    {
        /// <summary>
        /// Evaluated on each read; the user name match ignores case.
        /// </summary>
        public static bool CanAccessSettings =>
            string.Equals(HostContext.UserName, "برنامه نویس", StringComparison.OrdinalIgnoreCase) || Debugger.IsAttached;

        public static void ApplyFeatureButtonAccess(Form form, XtraTabControl tabControl, VisualCommunicationFeatureEnum feature)
        {
            // Tabs are matched by Name; all other tabs are left as they are.
            foreach (TabPage page in tabControl.TabPages)
                if (page is XtraTabPage xtraPage && (page.Name == "tabProviderSettings" || page.Name == "tabCommunicationEvents" || page.Name == "tabRole"))
                    xtraPage.PageVisible = CanAccessSettings;
        }

        /// <summary>Every user may send SMS and messages; nothing in this program switches it off.</summary>
        public static void EnsureFeatureEnabled(VisualCommunicationFeatureEnum feature)
        {
        }
    }

    internal static class DevProgram
    {
        public static void ExceptionHandler(Exception exception)
        {
            // Writes the full exception text, stack included, to the Trace listeners and does
            // nothing else; the exception is not rethrown.
            Trace.WriteLine(exception.ToString());
        }
    }

    internal static class HostExtensions
    {
        public static string XToString(this object value)
        {
            // Null and DBNull become an empty string; other values use Convert.ToString with the
            // current culture.
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }

        public static int XToInt32(this object value, int defaultValue = 0)
        {
            // Goes through the string form, so 12 and "12" both give 12, while 12.5, overflowing
            // or non-numeric values give defaultValue.
            return value != null && value != DBNull.Value && int.TryParse(Convert.ToString(value), out int number) ? number : defaultValue;
        }

        public static T FindFirst<T>(this List<T> list, Predicate<T> match)
        {
            // A null list and no match both give default(T), and the two cannot be told apart for
            // value types.
            return list == null ? default(T) : list.Find(match);
        }
    }
}
