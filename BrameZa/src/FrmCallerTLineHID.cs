/*
 * Shows live caller-ID state for up to four phone lines reported by a HID device. The constructor
 * builds the controls, subscribes to the HIDCallerID events and asks it to find the device through
 * the form's window handle; WndProc then passes every window message to it. Connection events
 * recolour the status strip, raw strings go to lstResults, and each parsed CalllogDetail is routed
 * by its LineNumber to the matching GPLineN group and its labels. Control updates go through
 * helpers that move the call to the UI thread with Invoke when they are called from another
 * thread, and FormClosing disposes the device object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TildaCIDHID;
using TildaCIDHID.HID;
using TildaCIDHID.Public;

namespace BrameZa
{
    public class FrmCallerTLineHID : Form
    {
        /// <summary>
        /// Created in the constructor, given window messages in WndProc and disposed in
        /// FormClosing.
        /// </summary>
        private HIDCallerID myHid;

        /// <summary>
        /// Text placed in the popup's name label by ShowLoadAlert.
        /// </summary>
        private string StrNameCaller;
        private AlertCustom m_AlertOnLoad = null;
        /// <summary>
        /// The first-ring branch of tildaHID_HID_onDataReceived shows the popup only while this is
        /// true.
        /// </summary>
        private bool ViewBallon = false;
        /// <summary>
        /// Holds the LineNumber of the last record whose GPLineN group box was found.
        /// </summary>
        private int LineNumberMe = 0;
        /// <summary>
        /// Local area code removed from incoming numbers on the first ring. Its length sets how
        /// many leading digits are compared.
        /// </summary>
        private string PishCity = "021";

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Receives the raw device strings from tildaHID_HID_onDataRaw and is the list that
        /// ScrollToBottomOfListBox trims.
        /// </summary>
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox GPLine4;
        private System.Windows.Forms.Label lblTime4;
        private System.Windows.Forms.Label Rings4;
        private System.Windows.Forms.Label lblNumber4;
        private System.Windows.Forms.GroupBox GPLine3;
        private System.Windows.Forms.Label lblTime3;
        private System.Windows.Forms.Label Rings3;
        private System.Windows.Forms.Label lblNumber3;
        private System.Windows.Forms.GroupBox GPLine2;
        private System.Windows.Forms.Label lblTime2;
        private System.Windows.Forms.Label Rings2;
        private System.Windows.Forms.Label lblNumber2;
        private System.Windows.Forms.GroupBox GPLine1;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label Rings1;
        private System.Windows.Forms.Label lblNumber1;
        private System.Windows.Forms.Label lblDur4;
        private System.Windows.Forms.Label lblDur3;
        private System.Windows.Forms.Label lblDur2;
        private System.Windows.Forms.Label lblDur1;
        /// <summary>
        /// Receives calllog.sUpdateFileds for each parsed record. It is never trimmed.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        #region deleget
        /// <summary>
        /// These delegate types match the Set* helper signatures, so each helper can wrap itself
        /// and pass that wrapper to Invoke.
        /// </summary>
        delegate void SetTextCallback(TextBox txt1, string txt);
        delegate void SetButtonCallback(Button btn1, bool blu);
        delegate void SetLabelCallback(Label lbl, string txt);
        delegate void SetListDeleg(ListBox lst, string eparam);
        delegate void UpdateControlDelg(Control myControl, ToolStripStatusLabel tslbl, Color c, string s);
        delegate void SetPicCallback(PictureBox pb, Image img);
        delegate void SetGroupBoxCallback(GroupBox gpb, string txt);
        #endregion
        public FrmCallerTLineHID()
        {
            // Controls must exist before any handler runs, because the handlers write to them as
            // soon as events arrive.
            InitializeComponent();
            myHid = new HIDCallerID();
            myHid.HIDConnect += tildaHID_HID_onConnect;
            myHid.HIDDisConnect += tildaHID_HID_onDisConnect;
            myHid.HIDStandby += tildaHID_HID_onStandby;
            myHid.HIDDataReceived += tildaHID_HID_onDataReceived;
            myHid.HIDDataRaw += tildaHID_HID_onDataRaw;
            // Handlers are attached before the search so events raised while the device is being
            // found reach them. Reading Handle creates the window handle if it does not exist yet.
            myHid.tryFindDevice(Handle);
        }

        /// <summary>
        /// Keeps lstResults short. Above 30 entries, 15 are removed starting at index 4, so the
        /// first four lines stay; for example, 31 items become 16. It always works on lstResults,
        /// whichever list SetList filled.
        /// </summary>
        private void ScrollToBottomOfListBox()
        {
            try
            {
                // Selecting the last item scrolls the newest entry into view.
                lstResults.SelectedIndex = lstResults.Items.Count - 1;
                if (lstResults.Items.Count > 30)
                {
                    // Each RemoveAt(4) shifts the later items up, so fifteen calls at the same
                    // index remove a block of fifteen consecutive entries.
                    for (int i = 1; i <= 15; i++)
                    {
                        lstResults.Items.RemoveAt(4);
                    }
                }
            }
            catch (Exception)
            {
                // A rethrown exception reaches SetList, the only caller, and its empty catch
                // swallows it.
                throw;
            }
        }
        /// <summary>
        /// Status text comes from myHid.MsgResult. UpdatestatusStrip moves the update to the UI
        /// thread when called from another thread.
        /// </summary>
        void tildaHID_HID_onConnect()
        {
            // The green colour marks a connected device. Red and yellow are used for disconnect
            // and standby.
            UpdatestatusStrip(statusStrip1, toolStripStatusLabel1, Color.GreenYellow, myHid.MsgResult);
        }

        void tildaHID_HID_onDisConnect()
        {
            UpdatestatusStrip(statusStrip1, toolStripStatusLabel1, Color.Red, myHid.MsgResult);
        }

        void tildaHID_HID_onStandby()
        {
            UpdatestatusStrip(statusStrip1, toolStripStatusLabel1, Color.Yellow, myHid.MsgResult);
        }

        void tildaHID_HID_onResetDevice()
        {
            UpdatestatusStrip(statusStrip1, toolStripStatusLabel1, Color.Yellow, myHid.MsgResult);
        }

        /// <summary>
        /// The string is added unparsed, and adding it trims lstResults when the list grows past 30
        /// entries.
        /// </summary>
        void tildaHID_HID_onDataRaw(string e)
        {
            SetList(lstResults, e);
        }

        /// <summary>
        /// Updates the group box for calllog.LineNumber. The group and its labels are found by
        /// name, so the designer names GPLineN, lblNumberN, RingsN, lblTimeN and lblDurN must stay
        /// in step with this code. Any exception is shown in a message box and ends the update.
        /// </summary>
        void tildaHID_HID_onDataReceived(CalllogDetail calllog)
        {
            try
            {
                // A null record skips every control update.
                if (calllog != null)
                {
                    // Stands in when no GPLineN matches. Its Name is empty, so the Substring call
                    // below throws and the catch shows the message.
                    System.Windows.Forms.GroupBox GpbLine = new System.Windows.Forms.GroupBox();

                    // Only the form's direct children are searched, so the group boxes must stay
                    // on the form itself and not inside another container.
                    foreach (Control item in this.Controls)
                    {
                        if (item is System.Windows.Forms.GroupBox)
                        {
                            // For example, LineNumber 2 matches the group box named "GPLine2".
                            if ((item as System.Windows.Forms.GroupBox).Name == "GPLine" + calllog.LineNumber.ToString())
                            {
                                LineNumberMe = calllog.LineNumber;
                                GpbLine = (item as System.Windows.Forms.GroupBox);
                                break;
                            }
                        }
                    }

                    // Takes the character at index 6 ("GPLine1".Length - 1), so "GPLine3" gives 3.
                    // Only single-digit line numbers fit.
                    int nameLine = Convert.ToInt32(GpbLine.Name.Substring(GPLine1.Name.Length - 1, 1));

                    // Detached labels stand in for any label that is not found, so text set on
                    // them never appears on screen.
                    Label lblNumber = new System.Windows.Forms.Label();
                    Label lblRings = new System.Windows.Forms.Label();
                    Label lblTime = new System.Windows.Forms.Label();
                    Label lblDuration = new System.Windows.Forms.Label();

                    // These flags keep the first label found under each name and let the loop stop
                    // early once all four are found.
                    bool FndR = false;
                    bool FndN = false;
                    bool FndT = false;
                    bool FndD = false;

                    // Only the direct children of the group are searched for its labels.
                    foreach (Control item in GpbLine.Controls)
                    {
                        if (item is System.Windows.Forms.Label)
                        {
                            if ((item as System.Windows.Forms.Label).Name == "lblNumber" + nameLine.ToString() && !FndN)
                            {
                                lblNumber = (item as System.Windows.Forms.Label);
                                FndN = true;
                            }
                            else if ((item as System.Windows.Forms.Label).Name == "Rings" + nameLine.ToString() && !FndR)
                            {
                                lblRings = (item as System.Windows.Forms.Label);
                                FndR = true;
                            }
                            else if ((item as System.Windows.Forms.Label).Name == "lblTime" + nameLine.ToString() && !FndR)
                            {
                                lblTime = (item as System.Windows.Forms.Label);
                                FndT = true;
                            }
                            else if ((item as System.Windows.Forms.Label).Name == "lblDur" + nameLine.ToString() && !FndR)
                            {
                                lblDuration = (item as System.Windows.Forms.Label);
                                FndD = true;
                            }
                        }

                        // Once all four flags are set, the remaining children are not checked.
                        if (FndN && FndR && FndT && FndD)
                        {
                            break;
                        }
                    }

                    int countDash = (nameLine - 1);

                    // The back colour is reset on every record, and only the fore colour reflects
                    // the status.
                    GpbLine.BackColor = System.Drawing.SystemColors.Control;

                    // Any other status keeps the previous fore colour.
                    switch (calllog.Status)
                    {
                        // The status strings are compared exactly and case-sensitively.
                        case "Idle":
                            GpbLine.ForeColor = System.Drawing.Color.Red;

                            break;
                        case "Busy":
                            GpbLine.ForeColor = System.Drawing.Color.Green;

                            break;
                        case "Ringing":
                            GpbLine.ForeColor = System.Drawing.Color.Orange;

                            break;
                    }
                    // listBox1 gets the parsed field text for every record, before the labels
                    // change.
                    SetList(listBox1, calllog.sUpdateFileds);
                    // Number takes precedence over DigitDialNumber, then DialNumber. With none of
                    // them set, the dash placeholder is shown.
                    if (!string.IsNullOrEmpty(calllog.Number))
                    {
                        string SaveCallStatus = "0";

                        SaveCallStatus = calllog.Rings;
                        // Rings is "1" only on the first ring, so this block runs once per
                        // incoming call.
                        if (SaveCallStatus == "1")
                        {
                            bool blNeedBlackListCount = false;
                            bool blNeedVIPListcount = false;
                            string strVIP = "";
                            string str = "";
                            string strBuy = "";
                            Double dblSaleSum = 0;
                            string strDate;
                            string strTime;
                            string strNumber = "";
                            int LenghtPishCity = 0;
                            // The length of PishCity sets how many leading digits are compared,
                            // which is three for "021".
                            LenghtPishCity = PishCity.Length;
                            string strCheckCity = "";
                            // A number shorter than PishCity throws here.
                            strCheckCity = calllog.Number.Substring(0, LenghtPishCity);
                            strNumber = calllog.Number;
                            // حذف پیش شماره استان
                            if (strCheckCity == PishCity)
                            {
                                // With PishCity "021", "02188776655" becomes "88776655".
                                strNumber = calllog.Number.Substring(LenghtPishCity);

                            }
                            else
                            {
                                // A number that does not begin with the area code is checked for a
                                // leading 9.
                                strCheckCity = calllog.Number.Substring(0, 1);
                                // For example, "9121234567" becomes "09121234567".
                                if (strCheckCity == "9") strNumber = "0" + strNumber;
                            }
                            // The popup text comes from StrNameCaller and not from the incoming
                            // number.
                            if (ViewBallon) ShowLoadAlert();
                            if (blNeedBlackListCount)
                                strBuy = "بلک لیست";
                            else
                            {
                                if (blNeedVIPListcount)
                                    strBuy = "مشتری ویژه";
                                else
                                    strBuy = "مشتری عادی";
                            }
                            strDate = DatePersianToday.MiladiToSamsi(System.DateTime.Now.Year, System.DateTime.Now.Month,
                                System.DateTime.Now.Day, 1);
                            // Builds an HH:mm string by zero-padding each part; at 9:05 the hour
                            // "9" becomes "09" and the result is "09:05".
                            string tmpTime = System.DateTime.Now.Hour.ToString();
                            if (tmpTime.Length == 1) tmpTime = "0" + tmpTime;
                            strTime = tmpTime + ":";
                            tmpTime = System.DateTime.Now.Minute.ToString();
                            if (tmpTime.Length == 1) tmpTime = "0" + tmpTime;
                            strTime += tmpTime;

                        }
                        // The number and ring count are refreshed on every record that carries a
                        // Number, not only on the first ring.
                        SetText(lblNumber, calllog.Number);
                        SetText(lblRings, calllog.Rings);
                    }
                    else if (!string.IsNullOrEmpty(calllog.DigitDialNumber))
                    {
                        // The number label falls back to DigitDialNumber and then DialNumber when
                        // the record has no Number.
                        SetText(lblNumber, calllog.DigitDialNumber);
                    }
                    else if (!string.IsNullOrEmpty(calllog.DialNumber))
                    {
                        SetText(lblNumber, calllog.DialNumber);
                    }
                    else
                    {
                        // This is the same placeholder text the designer gives the number labels.
                        SetText(lblNumber, "-----------");
                    }

                    // When Hookoff and Hookon are both set, Hookoff wins and nothing changes.
                    if (calllog.Hookoff)
                    {
                    }
                    else if (calllog.Hookon)
                    {
                        // The ring count is refreshed only on hook-on; hook-off changes nothing
                        // here.
                        SetText(lblRings, calllog.Rings);
                    }

                    if (!string.IsNullOrEmpty(calllog.Time))
                    {
                        // Convert.ToDateTime parses with the current culture. A string it cannot
                        // read throws, and labels set above keep their new text.
                        SetText(lblTime, Convert.ToDateTime(calllog.Time).ToString("HH:mm:ss"));
                    }

                    // -1 means no duration, and the label keeps its last value.
                    if (calllog.Duration != -1)
                    {
                        // Duration is shown as a bare number with no formatting.
                        SetText(lblDuration, calllog.Duration.ToString());
                    }

                    if (!string.IsNullOrEmpty(calllog.Status))
                    {
                        SetGroupBox(GpbLine, "Line" + calllog.LineNumber.ToString() + "----" + calllog.Status);
                    }


                }
                // Runs for null records too.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                // The first failure stops the rest of the update, and the message box shows only
                // the exception text.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each Set* helper calls itself again through Invoke when it runs off the UI thread.
        /// Invoke waits until the UI thread has run the call. Any exception, for example from a
        /// disposed form, is swallowed.
        /// </summary>
        private void SetButton(Button btn1, bool blu)
        {
            try
            {
                // The call is passed to the form's Invoke with the same arguments, so the helper
                // runs again on the UI thread and takes the else branch.
                if (btn1.InvokeRequired)
                {
                    SetButtonCallback d = new SetButtonCallback(SetButton);
                    Invoke(d, new object[] { btn1, blu });
                }
                else
                {
                    btn1.Visible = blu;
                }
            }
            catch
            {
                // ignored
            }
        }
        private void SetText_Text(TextBox txt1, string txt)
        {
            try
            {
                if (txt1.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetText_Text);
                    Invoke(d, new object[] { txt1, txt });
                }
                else
                {
                    txt1.Text = txt;
                }
            }
            catch
            {
                // ignored
            }
        }
        private void SetText(Label lbl, string txt)
        {
            try
            {
                if (lbl.InvokeRequired)
                {
                    SetLabelCallback d = new SetLabelCallback(SetText);
                    Invoke(d, new object[] { lbl, txt });
                }
                else
                {
                    lbl.Text = txt;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Sets the group box title, for example "Line3----Idle".
        /// </summary>
        private void SetGroupBox(GroupBox gpb, string txt)
        {
            try
            {
                if (gpb.InvokeRequired)
                {
                    SetGroupBoxCallback d = new SetGroupBoxCallback(SetGroupBox);
                    Invoke(d, new object[] { gpb, txt });
                }
                else
                {
                    gpb.Text = txt;
                }
            }
            catch
            {
                // ignored
            }
        }
        private void SetImg(PictureBox pb, Image img)
        {
            try
            {
                if (pb.InvokeRequired)
                {
                    SetPicCallback d = new SetPicCallback(SetImg);
                    Invoke(d, new object[] { pb, img });
                }
                else
                {
                    pb.Image = img;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Unlike the Set* helpers, this method does not catch exceptions.
        /// </summary>
        public void UpdatestatusStrip(StatusStrip myControl, ToolStripStatusLabel tslbl, Color c, string s)
        {
            // Off the UI thread, the call repeats through ControlInvokeRequired and this
            // invocation returns without touching the label.
            if (ControlInvokeRequired(myControl, () => UpdatestatusStrip(myControl, tslbl, c, s))) return;
            tslbl.Text = s;
            tslbl.BackColor = c;
        }

        /// <summary>
        /// Returns true after running the action on the UI thread, which tells the caller to stop.
        /// False means the caller is already on the UI thread and should go on.
        /// </summary>
        public bool ControlInvokeRequired(Control c, Action a)
        {
            // Control.Invoke blocks until the UI thread has run the action, so the status text is
            // already set when this returns true.
            if (c.InvokeRequired) c.Invoke(new MethodInvoker(() => a()));
            else return false;

            return true;
        }

        /// <summary>
        /// Adding an item also trims lstResults, through ScrollToBottomOfListBox.
        /// </summary>
        private void SetList(ListBox lst, string eparam)
        {
            // Each item is added on the UI thread, and the list is trimmed straight after it is
            // added.
            try
            {
                if (lst.InvokeRequired)
                {
                    SetListDeleg d = new SetListDeleg(SetList);
                    Invoke(d, new object[] { lst, eparam });
                }
                else
                {
                    // The list is trimmed right after this add, whichever list lst is.
                    lst.Items.Add(eparam);
                    ScrollToBottomOfListBox();
                }
            }
            catch
            {
                // ignored
            }
        }




        /// <summary>
        /// Every message is offered to myHid so it can track device arrival and removal. handled is
        /// ignored, and the base handler always runs.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The device object sets handled, but its value is never read.
            bool handled = false;

            // myHid is null until the constructor assigns it, so messages that arrive before then
            // skip the device check.
            if (myHid != null)
            {
                myHid.OnDeviceChange(m.Msg, m.WParam, m.LParam, out handled);
            }

            // The base handler runs for every message, including the ones the device object looked
            // at.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Ensure disposal of any HIDDevice.
        /// </summary>
        private void FrmHIDCallerId_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device is closed here because Dispose below only releases designer components.
            myHid.Dispose();
        }

        private void FrmHIDCallerId_Load(object sender, EventArgs e)
        {
            String strTodayIr = DatePersianToday.MiladiToSamsi(System.DateTime.Now.Year,
                                           System.DateTime.Now.Month, System.DateTime.Now.Day, 1);
        }
        /// <summary>
        /// Shows a popup in the bottom-right corner of the working area of the screen holding this
        /// form, with StrNameCaller as the name text. Each call creates a new alert and replaces
        /// m_AlertOnLoad.
        /// </summary>
        private void ShowLoadAlert()
        {
            m_AlertOnLoad = new AlertCustom();
            ((Control)m_AlertOnLoad.lblName).Text = StrNameCaller;
            // The working area leaves out the taskbar, so the alert sits just above it.
            System.Drawing.Rectangle WA = Screen.GetWorkingArea(this);
            // For example, a 1920 by 1040 working area and a 300 by 100 alert place the alert at
            // (1620, 940).
            m_AlertOnLoad.Location = new System.Drawing.Point(WA.Right - m_AlertOnLoad.Width, WA.Bottom - m_AlertOnLoad.Height);
            // The alert closes itself after AutoCloseTimeOut, so nothing here keeps track of
            // closing it.
            m_AlertOnLoad.AutoClose = true;
            m_AlertOnLoad.AutoCloseTimeOut = 10;
            // The alert slides in from the bottom edge, and the slide takes
            // AlertAnimationDuration.
            m_AlertOnLoad.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
            m_AlertOnLoad.AlertAnimationDuration = 300;

            m_AlertOnLoad.Show(false);
        }

        /// <summary>
        /// When disposing is false, only the base class cleanup runs and the designer components
        /// are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with four GPLineN groups, each holding lblNumberN, RingsN, lblTimeN and
        /// lblDurN, which are the exact names tildaHID_HID_onDataReceived looks up. It also sets up
        /// the two right-docked lists and the status strip, and wires the FormClosing and Load
        /// handlers at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.GPLine4 = new System.Windows.Forms.GroupBox();
            this.lblDur4 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.Rings4 = new System.Windows.Forms.Label();
            this.lblNumber4 = new System.Windows.Forms.Label();
            this.GPLine3 = new System.Windows.Forms.GroupBox();
            this.lblDur3 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.Rings3 = new System.Windows.Forms.Label();
            this.lblNumber3 = new System.Windows.Forms.Label();
            this.GPLine2 = new System.Windows.Forms.GroupBox();
            this.lblDur2 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.Rings2 = new System.Windows.Forms.Label();
            this.lblNumber2 = new System.Windows.Forms.Label();
            this.GPLine1 = new System.Windows.Forms.GroupBox();
            this.lblDur1 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.Rings1 = new System.Windows.Forms.Label();
            this.lblNumber1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.statusStrip1.SuspendLayout();
            this.GPLine4.SuspendLayout();
            this.GPLine3.SuspendLayout();
            this.GPLine2.SuspendLayout();
            this.GPLine1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstResults
            // 
            this.lstResults.Dock = System.Windows.Forms.DockStyle.Right;
            this.lstResults.FormattingEnabled = true;
            this.lstResults.Location = new System.Drawing.Point(696, 0);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(245, 489);
            this.lstResults.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(328, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 37);
            this.button1.TabIndex = 2;
            this.button1.Text = "ResetDevice";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(941, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // GPLine4
            // 
            this.GPLine4.Controls.Add(this.lblDur4);
            this.GPLine4.Controls.Add(this.lblTime4);
            this.GPLine4.Controls.Add(this.Rings4);
            this.GPLine4.Controls.Add(this.lblNumber4);
            this.GPLine4.Location = new System.Drawing.Point(12, 315);
            this.GPLine4.Name = "GPLine4";
            this.GPLine4.Size = new System.Drawing.Size(397, 81);
            this.GPLine4.TabIndex = 41;
            this.GPLine4.TabStop = false;
            this.GPLine4.Text = "Line4";
            // 
            // lblDur4
            // 
            this.lblDur4.AutoSize = true;
            this.lblDur4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDur4.Location = new System.Drawing.Point(313, 42);
            this.lblDur4.Name = "lblDur4";
            this.lblDur4.Size = new System.Drawing.Size(27, 15);
            this.lblDur4.TabIndex = 39;
            this.lblDur4.Text = " 00";
            // 
            // lblTime4
            // 
            this.lblTime4.AutoSize = true;
            this.lblTime4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTime4.Location = new System.Drawing.Point(219, 42);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(31, 15);
            this.lblTime4.TabIndex = 38;
            this.lblTime4.Text = "  00";
            // 
            // Rings4
            // 
            this.Rings4.AutoSize = true;
            this.Rings4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rings4.Location = new System.Drawing.Point(68, 41);
            this.Rings4.Name = "Rings4";
            this.Rings4.Size = new System.Drawing.Size(16, 16);
            this.Rings4.TabIndex = 37;
            this.Rings4.Text = "  ";
            // 
            // lblNumber4
            // 
            this.lblNumber4.AutoSize = true;
            this.lblNumber4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumber4.Location = new System.Drawing.Point(107, 30);
            this.lblNumber4.Name = "lblNumber4";
            this.lblNumber4.Size = new System.Drawing.Size(62, 15);
            this.lblNumber4.TabIndex = 35;
            this.lblNumber4.Text = "-----------";
            // 
            // GPLine3
            // 
            this.GPLine3.Controls.Add(this.lblDur3);
            this.GPLine3.Controls.Add(this.lblTime3);
            this.GPLine3.Controls.Add(this.Rings3);
            this.GPLine3.Controls.Add(this.lblNumber3);
            this.GPLine3.Location = new System.Drawing.Point(12, 238);
            this.GPLine3.Name = "GPLine3";
            this.GPLine3.Size = new System.Drawing.Size(397, 81);
            this.GPLine3.TabIndex = 40;
            this.GPLine3.TabStop = false;
            this.GPLine3.Text = "Line3";
            // 
            // lblDur3
            // 
            this.lblDur3.AutoSize = true;
            this.lblDur3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDur3.Location = new System.Drawing.Point(313, 41);
            this.lblDur3.Name = "lblDur3";
            this.lblDur3.Size = new System.Drawing.Size(27, 15);
            this.lblDur3.TabIndex = 34;
            this.lblDur3.Text = " 00";
            // 
            // lblTime3
            // 
            this.lblTime3.AutoSize = true;
            this.lblTime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTime3.Location = new System.Drawing.Point(219, 45);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(31, 15);
            this.lblTime3.TabIndex = 33;
            this.lblTime3.Text = "  00";
            // 
            // Rings3
            // 
            this.Rings3.AutoSize = true;
            this.Rings3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rings3.Location = new System.Drawing.Point(68, 41);
            this.Rings3.Name = "Rings3";
            this.Rings3.Size = new System.Drawing.Size(16, 16);
            this.Rings3.TabIndex = 32;
            this.Rings3.Text = "  ";
            // 
            // lblNumber3
            // 
            this.lblNumber3.AutoSize = true;
            this.lblNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumber3.Location = new System.Drawing.Point(107, 30);
            this.lblNumber3.Name = "lblNumber3";
            this.lblNumber3.Size = new System.Drawing.Size(62, 15);
            this.lblNumber3.TabIndex = 30;
            this.lblNumber3.Text = "-----------";
            // 
            // GPLine2
            // 
            this.GPLine2.Controls.Add(this.lblDur2);
            this.GPLine2.Controls.Add(this.lblTime2);
            this.GPLine2.Controls.Add(this.Rings2);
            this.GPLine2.Controls.Add(this.lblNumber2);
            this.GPLine2.Location = new System.Drawing.Point(12, 161);
            this.GPLine2.Name = "GPLine2";
            this.GPLine2.Size = new System.Drawing.Size(397, 81);
            this.GPLine2.TabIndex = 39;
            this.GPLine2.TabStop = false;
            this.GPLine2.Text = "Line2";
            // 
            // lblDur2
            // 
            this.lblDur2.AutoSize = true;
            this.lblDur2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDur2.Location = new System.Drawing.Point(313, 45);
            this.lblDur2.Name = "lblDur2";
            this.lblDur2.Size = new System.Drawing.Size(27, 15);
            this.lblDur2.TabIndex = 33;
            this.lblDur2.Text = " 00";
            // 
            // lblTime2
            // 
            this.lblTime2.AutoSize = true;
            this.lblTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTime2.Location = new System.Drawing.Point(219, 45);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(31, 15);
            this.lblTime2.TabIndex = 32;
            this.lblTime2.Text = "  00";
            // 
            // Rings2
            // 
            this.Rings2.AutoSize = true;
            this.Rings2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rings2.Location = new System.Drawing.Point(68, 41);
            this.Rings2.Name = "Rings2";
            this.Rings2.Size = new System.Drawing.Size(16, 16);
            this.Rings2.TabIndex = 31;
            this.Rings2.Text = "  ";
            // 
            // lblNumber2
            // 
            this.lblNumber2.AutoSize = true;
            this.lblNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumber2.Location = new System.Drawing.Point(107, 30);
            this.lblNumber2.Name = "lblNumber2";
            this.lblNumber2.Size = new System.Drawing.Size(62, 15);
            this.lblNumber2.TabIndex = 29;
            this.lblNumber2.Text = "-----------";
            // 
            // GPLine1
            // 
            this.GPLine1.Controls.Add(this.lblDur1);
            this.GPLine1.Controls.Add(this.lblTime1);
            this.GPLine1.Controls.Add(this.Rings1);
            this.GPLine1.Controls.Add(this.lblNumber1);
            this.GPLine1.Location = new System.Drawing.Point(12, 84);
            this.GPLine1.Name = "GPLine1";
            this.GPLine1.Size = new System.Drawing.Size(397, 81);
            this.GPLine1.TabIndex = 38;
            this.GPLine1.TabStop = false;
            this.GPLine1.Text = "Line1";
            // 
            // lblDur1
            // 
            this.lblDur1.AutoSize = true;
            this.lblDur1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDur1.Location = new System.Drawing.Point(313, 41);
            this.lblDur1.Name = "lblDur1";
            this.lblDur1.Size = new System.Drawing.Size(27, 15);
            this.lblDur1.TabIndex = 32;
            this.lblDur1.Text = " 00";
            // 
            // lblTime1
            // 
            this.lblTime1.AutoSize = true;
            this.lblTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTime1.Location = new System.Drawing.Point(219, 41);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(27, 15);
            this.lblTime1.TabIndex = 31;
            this.lblTime1.Text = " 00";
            // 
            // Rings1
            // 
            this.Rings1.AutoSize = true;
            this.Rings1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rings1.Location = new System.Drawing.Point(68, 41);
            this.Rings1.Name = "Rings1";
            this.Rings1.Size = new System.Drawing.Size(16, 16);
            this.Rings1.TabIndex = 30;
            this.Rings1.Text = "  ";
            // 
            // lblNumber1
            // 
            this.lblNumber1.AutoSize = true;
            this.lblNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumber1.Location = new System.Drawing.Point(107, 20);
            this.lblNumber1.Name = "lblNumber1";
            this.lblNumber1.Size = new System.Drawing.Size(62, 15);
            this.lblNumber1.TabIndex = 28;
            this.lblNumber1.Text = "-----------";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(415, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(281, 489);
            this.listBox1.TabIndex = 42;
            // 
            // FrmCallerTLineHID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 511);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.GPLine4);
            this.Controls.Add(this.GPLine3);
            this.Controls.Add(this.GPLine2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.GPLine1);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCallerTLineHID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تست كالرآِيدي HID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHIDCallerId_FormClosing);
            this.Load += new System.EventHandler(this.FrmHIDCallerId_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GPLine4.ResumeLayout(false);
            this.GPLine4.PerformLayout();
            this.GPLine3.ResumeLayout(false);
            this.GPLine3.PerformLayout();
            this.GPLine2.ResumeLayout(false);
            this.GPLine2.PerformLayout();
            this.GPLine1.ResumeLayout(false);
            this.GPLine1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
