/*
 * Drives a scale console: choosing serial or LAN, picking a command that lays out its input boxes,
 * logging scale answers into listView1, disconnecting or exiting, saving the scale log, and
 * updating a scale's firmware. Each scale is reached through mahakScale.mahakScales, indexed by a
 * scale id: the selected port index plus one on serial, or the last byte of the selected IP on
 * LAN. The firmware update first asks a web service for a newer version (GetVersion), then for its
 * file location (GetFileName), then downloads the hex text (GetFile). It then runs the scale calls
 * _FirmwareUpdateState, _FirmwareUpdateScaleInfo and _FirmwareUpdateProgramInfo in that order.
 * Finally it repeats _FirmwareUpdateNewContent packet by packet, tracking progress in the shared
 * fields lineIndex, numberOfLines and _uPacketIndex.
 */
using AxAcroPDFLib;
using BrameZa.Service;
using BrameZa.TQMSService;
using Devcomponents.DataAccess;
using DevComponents.DotNetBar;
using MahakScale;
using pec.pcpos.basicclass;
using pec.pcpos.basicclass.EntityCLDB;
using pec.pcpos.basicclass.EntityCLDB.PaymentTransaction;
using pec.pcpos.basicclass.EntityCLDB.Print;
using pec.pcpos.basicclass.EntityCLDB.Reserve;
using pec.pcpos.basicclass.EntityCLDB.Scale;
using pec.pcpos.ClassReport;
using pec.pcpos.ClassReport.ClassTransfer;
using pec.pcpos.ClassReport.ClassWebService;
using PosBankLib;
using SadrPosScale;
using Stimulsoft.Base;
using Stimulsoft.Base.Licenses;
using Stimulsoft.Controls;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dashboard;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMahak : Form
    {
        #region FirmwareUpdateState
        /// <summary>
        /// Waits for the scale with the given id to finish its current exchange, then logs the
        /// outcome to listView1. When the exchange did not time out, three entries are written: a
        /// combined line of ErrComment, AnswerValid and AnswerComment, then AnswerValid alone, then
        /// AnswerComment alone. On a timeout a single "not received" entry is written instead.
        /// </summary>
        public void getResponse(int scaleID)
        {
            // The loop polls the three flags with no delay and leaves only when no acknowledge is
            // pending, activation is not busy and SAnswered is true. The calling thread is held
            // here until the scale object reports an answer.
            while (mahakScale.mahakScales[scaleID].WaitingAck || mahakScale.mahakScales[scaleID].ActivationBusy || !mahakScale.mahakScales[scaleID].SAnswered)
            {

            }
            bool timedOut = mahakScale.mahakScales[scaleID].STimedOut;
            if (timedOut == false)
            {
                if (mahakScale.mahakScales[scaleID].IsFirmwareUpdateState)
                {

                }
                string fr = "";
                // Builds a line such as "ok . True . done" from the error comment, the validity
                // flag and the answer comment, each separated by " . ".
                fr = mahakScale.mahakScales[scaleID].ErrComment + " . " + mahakScale.mahakScales[scaleID].AnswerValid.ToString() + " . " + mahakScale.mahakScales[scaleID].AnswerComment;
                // Each AppendText call repeats the items of the Answer list under its caption. If
                // that list is empty, AppendText adds nothing, not even the caption.
                AppendText(fr, (List<object>)mahakScale.mahakScales[scaleID].Answer);
                AppendText("AnswerValid : " + mahakScale.mahakScales[scaleID].AnswerValid.ToString(), (List<object>)mahakScale.mahakScales[scaleID].Answer);
                AppendText("AnswerComment : " + mahakScale.mahakScales[scaleID].AnswerComment, (List<object>)mahakScale.mahakScales[scaleID].Answer);
            }
            else
            {
                // The timeout message also goes through AppendText, so it is shown only when the
                // Answer list holds at least one item.
                AppendText("Response is not recceived", (List<object>)mahakScale.mahakScales[scaleID].Answer);
            }
        }
        /// <summary>
        /// Adds one row, a timestamp plus the comment, at the top of listView1, so the newest entry
        /// is always first. Called from another thread, it re-posts itself to the UI thread with
        /// BeginInvoke and returns at once without waiting.
        /// </summary>
        private void AppendTextOnly(string comment)
        {
            // Time parts are not zero padded: 9 h 5 min 3 s 7 ms gives "9:5:3:7". This value is
            // dropped on the marshalled path, where the re-posted call takes its own time.
            string strDate = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
            if (listView1.InvokeRequired)
            {
                listView1.BeginInvoke(new AppendTextOnlyHandler(AppendTextOnly), comment);
            }
            else
            {
                string[] arr = { strDate, comment };
                ListViewItem itm = new ListViewItem(arr);
                listView1.Items.Insert(0, itm);
            }
        }

        /// <summary>
        /// Logs a caption with its result items at the top of listView1. Thread handling matches
        /// AppendTextOnly: off the UI thread the call is posted with BeginInvoke.
        /// </summary>
        private void AppendText(string comment, System.Collections.Generic.List<object> result)
        {
            string strDate = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
            if (listView1.InvokeRequired)
            {
                listView1.BeginInvoke(new AppendTextHandler(AppendText), comment, result);
            }
            else
            {
                // Each item is inserted at index 0, so the order reverses. For result [a, b, c]
                // and caption t, the list reads t, c, b, a from the top, because the caption row
                // is inserted last above them.
                for (int i = 0; i < result.Count; i++)
                {
                    string[] arr2 = { "", result[i].ToString() };
                    ListViewItem itm2 = new ListViewItem(arr2);
                    listView1.Items.Insert(0, itm2);   // insert in index:0
                }
                // With an empty result the caption row is skipped, so the whole call leaves
                // listView1 unchanged.
                if (result.Count > 0)
                {
                    string[] arr = { strDate, comment };
                    ListViewItem itm = new ListViewItem(arr);
                    listView1.Items.Insert(0, itm);
                }

            }
        }

        #endregion
        #region Events
        #region Commands
        /// <summary>
        /// Lays out the input area for the chosen command. Every label, text box and check box is
        /// cleared, disabled or hidden first, then the switch turns on only what the selected
        /// command uses. This way no box from an earlier command stays active. A code with no case,
        /// or a case with only a break, leaves all inputs off.
        /// </summary>
        private void cmbCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            label1.Text = "";
            label2.Text = "";
            label3.Text = "";
            label4.Text = "";
            label5.Text = "";
            label6.Text = "";
            label7.Text = "";
            label8.Text = "";
            label9.Text = "";
            label10.Text = "";
            chkLock.Text = "فعال";
            textBox1.Enabled = false;
            textBox2.Enabled = false;
            textBox3.Enabled = false;
            textBox4.Enabled = false;
            textBox5.Enabled = false;
            textBox6.Enabled = false;
            textBox7.Enabled = false;
            textBox8.Enabled = false;
            textBox9.Enabled = false;
            textBox10.Visible = false;
            textBox11.Visible = false;
            textBox12.Visible = false;
            textBox13.Visible = false;
            textBox14.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            chbPlaneAddress.Visible = false;
            cmbKey.Enabled = false;
            cmbKey.Visible = false;
            chkID.Visible = false;
            chkStore.Visible = false;
            chkMemory.Visible = false;
            chkBaudrate.Visible = false;
            chkDate.Visible = false;
            chkDevision.Visible = false;
            checkBox7.Visible = false;
            chkLock.Visible = false;
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox11.Text = "";
            textBox12.Text = "";
            textBox13.Text = "";
            textBox14.Text = "";
            textBox15.Text = "";
            textBox16.Text = "";
            chkID.Checked = false;
            chkStore.Checked = false;
            chkMemory.Checked = false;
            chkBaudrate.Checked = false;
            chkDate.Checked = false;
            chkDevision.Checked = false;
            checkBox7.Checked = false;
            checkBox7.Checked = false;
            gbImportImage.Visible = false;
            pictureBox2.Visible = false;
            // textBox10–12 are returned to their default row here, because cases 1034 and 1033
            // move them to other positions.
            textBox12.Location = new Point(426, 50);
            textBox11.Location = new Point(475, 50);
            textBox10.Location = new Point(511, 50);
            // The command code is the first four characters of the item text. An item "1041 ..."
            // gives 1041. An item shorter than four characters throws ArgumentOutOfRangeException,
            // and a non-numeric prefix throws FormatException.
            short commandSelect = Convert.ToInt16(cmbCommands.SelectedItem.ToString().Substring(0, 4));
            lblBarcode.Visible = false;
            cmbBarcode.Visible = false;


            #region Command
            // Each case sets the captions of the labels it uses and enables the matching text
            // boxes in the same order. For 1092 that means label1–3 with textBox1–3. The values
            // are entered in those boxes by position.
            switch (commandSelect)
            {
                case 1002:
                    label1.Text = "تعداد";
                    textBox1.Enabled = true;
                    break;
                case 1092:
                    label1.Text = "ساعت";
                    textBox1.Enabled = true;
                    label2.Text = "دقیقه";
                    textBox2.Enabled = true;
                    label3.Text = "ثانیه";
                    textBox3.Enabled = true;
                    break;
                case 1091:
                    label1.Text = "سال";
                    textBox1.Enabled = true;
                    label2.Text = "ماه";
                    textBox2.Enabled = true;
                    label3.Text = "روز";
                    textBox3.Enabled = true;
                    label4.Text = "نوع تاریخ";
                    textBox4.Enabled = true;
                    break;
                case 1088:
                    label1.Text = "نوع تاریخ";
                    textBox1.Enabled = true;
                    break;
                case 1090:
                    label1.Text = "سال";
                    textBox1.Enabled = true;
                    label2.Text = "ماه";
                    textBox2.Enabled = true;
                    label3.Text = "روز";
                    textBox3.Enabled = true;
                    label4.Text = "نوع تاریخ";
                    textBox4.Enabled = true;
                    label5.Text = "ساعت";
                    textBox5.Enabled = true;
                    label6.Text = "دقیقه";
                    textBox6.Enabled = true;
                    label7.Text = "ثانیه";
                    textBox7.Enabled = true;
                    break;
                case 1087:
                    label1.Text = "نوع تاریخ";
                    textBox1.Enabled = true;
                    break;
                case 1079:
                    label1.Text = "نام فروشگاه";
                    textBox1.Enabled = true;
                    break;
                case 1075:
                    label1.Text = "شماره ترازو";
                    textBox1.Enabled = true;
                    break;
                case 1073:
                    label1.Text = "شماره غرفه";
                    textBox1.Enabled = true;
                    break;
                case 1071:
                    label1.Text = "متن اول لیبل";
                    textBox1.Enabled = true;
                    break;
                case 1069:
                    label1.Text = "متن آخر لیبل";
                    textBox1.Enabled = true;
                    break;
                case 1064:
                    label1.Text = "شماره حافظه";
                    textBox1.Enabled = true;
                    break;
                case 1063:
                    label1.Text = "شماره حافظه";
                    textBox1.Enabled = true;
                    label2.Text = "کد کالا";
                    textBox2.Enabled = true;
                    chkLock.Visible = true;
                    break;
                case 1058:
                    label1.Text = "شماره گروه کالا";
                    textBox1.Enabled = true;
                    break;
                case 1057:
                    label1.Text = "شماره گروه کالا";
                    textBox1.Enabled = true;
                    label2.Text = "نام گروه کالا";
                    textBox2.Enabled = true;
                    chkLock.Visible = true;
                    break;
                case 1052:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1051:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1050:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1049:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1048:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1047:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1046:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1045:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1044:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1043:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1042:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                // 1041 uses the most inputs: ten captions, textBox1–6 and textBox9 enabled,
                // textBox10–16 shown, the lock check box, and the barcode combo. textBox10–12 stay
                // at the default positions set again just above.
                case 1041:
                    label1.Text = "کد کالا";
                    label2.Text = "نام کالا";
                    label3.Text = "بارکد";
                    label4.Text = "نوع کالا";
                    label5.Text = "قیمت واحد";
                    label6.Text = "شماره گروه کالا";
                    label7.Text = "تاریخ تولید";
                    label8.Text = "تاریخ انقضا";
                    label9.Text = "شماره گروه تخفیف";
                    label10.Text = "شرح کالا";
                    textBox12.Location = new Point(426, 50);
                    textBox11.Location = new Point(475, 50);
                    textBox10.Location = new Point(511, 50);
                    chkLock.Visible = true;
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    textBox3.Enabled = true;
                    textBox4.Enabled = true;
                    textBox5.Enabled = true;
                    textBox6.Enabled = true;
                    textBox9.Enabled = true;
                    textBox10.Visible = true;
                    textBox11.Visible = true;
                    textBox12.Visible = true;
                    textBox13.Visible = true;
                    textBox14.Visible = true;
                    textBox15.Visible = true;
                    textBox16.Visible = true;
                    lblBarcode.Visible = true;
                    cmbBarcode.Visible = true;
                    break;
                case 1040:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    chkLock.Visible = true;
                    break;
                case 1039:
                    label1.Text = "کد کالا";
                    label2.Text = "نام کالا";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1038:
                    label1.Text = "کد کالا";
                    label2.Text = "بارکد";
                    lblBarcode.Visible = true;
                    cmbBarcode.Visible = true;
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1037:
                    label1.Text = "کد کالا";
                    label2.Text = "نوع کالا";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1036:
                    label1.Text = "کد کالا";
                    label2.Text = "قیمت واحد";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1035:
                    label1.Text = "کد کالا";
                    label2.Text = "شماره گروه کالا";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1034:
                    label1.Text = "کد کالا";
                    label2.Text = "تاریخ تولید";
                    textBox1.Enabled = true;
                    // For 1034 and 1033, only textBox1 is enabled. textBox10–12 are moved left to
                    // the positions set here and shown, taking the place of textBox2 for the
                    // second value.
                    textBox12.Location = new Point(130, 50);
                    textBox11.Location = new Point(179, 50);
                    textBox10.Location = new Point(215, 50);
                    textBox12.Visible = true;
                    textBox11.Visible = true;
                    textBox10.Visible = true;
                    break;
                case 1033:
                    label1.Text = "کد کالا";
                    label2.Text = "تاریخ انقضا";
                    textBox1.Enabled = true;
                    textBox12.Location = new Point(130, 50);
                    textBox11.Location = new Point(179, 50);
                    textBox10.Location = new Point(215, 50);
                    textBox12.Visible = true;
                    textBox11.Visible = true;
                    textBox10.Visible = true;
                    break;
                case 1032:
                    label1.Text = "کد کالا";
                    label2.Text = "شماره گروه تخفیف";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1031:
                    label1.Text = "کد کالا";
                    label2.Text = "شرح کالا";
                    textBox1.Enabled = true;
                    textBox2.Enabled = true;
                    break;
                case 1029:
                    label1.Text = "کد کالا فعال";
                    textBox1.Enabled = true;
                    break;
                // 1026, 1025 and 1024 take no text input and show only the lock check box.
                case 1026:
                    chkLock.Visible = true;
                    break;
                case 1025:
                    chkLock.Visible = true;
                    break;
                case 1024:
                    chkLock.Visible = true;
                    break;


                case 1019:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1018:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1017:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1016:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1015:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1014:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1013:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1012:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1011:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1010:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1009:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1008:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1007:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    break;
                case 1003:
                    label1.Text = "کد کالا";
                    textBox1.Enabled = true;
                    label2.Text = "داده";
                    textBox2.Enabled = true;
                    break;


                case 1131:
                    label1.Text = "نام فروشگاه";
                    textBox1.Enabled = true;
                    label2.Text = " پیام اخر فاکتور";
                    textBox2.Enabled = true;
                    break;
                // The cases with only a break take no parameters and keep the fully reset layout.
                case 1130:
                    break;
                case 1128:
                    label1.Text = "شماره فاکتور";
                    textBox1.Enabled = true;
                    break;
                case 1127:
                    break;
                case 1125:
                    break;
                case 1124:
                    break;
                case 1123:
                    break;
                case 1120:
                    label1.Text = "دقیقه";
                    textBox1.Enabled = true;
                    label2.Text = "ساعت";
                    textBox2.Enabled = true;
                    label3.Text = "روز";
                    textBox3.Enabled = true;
                    label4.Text = "ماه";
                    textBox4.Enabled = true;
                    label5.Text = "سال";
                    textBox5.Enabled = true;
                    break;
                case 1119:
                    label1.Text = " تعداد یا مقدار";
                    textBox1.Enabled = true;
                    break;
                case 1118:
                    label1.Text = "شماره حافظه";
                    textBox1.Enabled = true;
                    label2.Text = "نوع کالا";
                    textBox2.Enabled = true;
                    label3.Text = "نام کالا";
                    textBox3.Enabled = true;
                    label4.Text = "قیمت واحد";
                    textBox4.Enabled = true;
                    label5.Text = "قیمت کل";
                    textBox5.Enabled = true;
                    label6.Text = "وزن کل";
                    textBox6.Enabled = true;
                    label7.Text = "بارکد";
                    textBox7.Enabled = true;
                    checkBox7.Visible = true;

                    break;
                case 1117:
                    label1.Text = "شماره حافظه";
                    textBox1.Enabled = true;
                    break;
                case 1115:
                    break;
                case 1111:
                    break;
                case 1108:
                    break;
                case 1106:
                    break;
                case 1100:
                    label1.Text = "کلید";
                    textBox1.Enabled = true;
                    break;
                case 1099:
                    label1.Text = "ماه";
                    textBox1.Enabled = true;
                    break;
            }
            #endregion
        }

        #endregion

        #region Menu
        /// <summary>
        /// Disconnects every scale and puts the form back into its not-connected state. Connection
        /// controls are enabled again and command controls are disabled until the next connect.
        /// </summary>
        private void btnDisconect_Click(object sender, EventArgs e)
        {

            // Any exception during cleanup is swallowed, so the UI reset below runs whether or not
            // closing the scales succeeded.
            try
            {
                if (mahakScale != null)
                {
                    // Entries of mahakScales may be null; only the filled ones are disposed and
                    // closed.
                    for (int id = 0; id < mahakScale.mahakScales.Length; id++)
                    {
                        if (mahakScale.mahakScales[id] != null)
                        {
                            mahakScale.mahakScales[id].Dispose();
                            mahakScale.mahakScales[id].CloseConnection();
                        }
                    }
                }
                mahakScale.Dispose();
            }
            catch (Exception)
            {
            }
            cmbScales.Items.Clear();

            cmbScales.Items.Clear();
            cmbScales.Items.Clear();
            txtServerIP.Text = "";

            btnConnection.Enabled = true;
            // Only the inputs of the active connection type are re-enabled: port and baud rate for
            // serial, the server IP box for LAN.
            if (rbSerial.Checked)
            {
                cmbPort.Enabled = true;
                cmbBaudRate.Enabled = true;
            }
            else
            {
                txtServerIP.Enabled = true;
            }
            rbLAN.Enabled = true;
            rbSerial.Enabled = true;

            // The connect button is highlighted to show it is the next step, and command sending
            // stays disabled until then.
            btnConnection.BackColor = Color.Yellow;
            btnDisconect.BackColor = SystemColors.Control;
            cmbScales.Enabled = false;
            cmbCommands.Enabled = false;
            btnSendCommand.Enabled = false;
            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
            listView1.Enabled = false;

            listView1.View = View.Details;
        }

        #endregion

        /// <summary>
        /// Closes each filled scale entry as btnDisconect does, but without catching exceptions.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (mahakScale != null)
            {
                for (int id = 0; id < mahakScale.mahakScales.Length; id++)
                {
                    if (mahakScale.mahakScales[id] != null)
                    {
                        mahakScale.mahakScales[id].Dispose();
                        mahakScale.mahakScales[id].CloseConnection();
                    }
                }
            }

            // Environment.Exit ends the whole process at once with the current exit code, rather
            // than closing only this form.
            Environment.Exit(Environment.ExitCode);
        }

        private void Button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the lines returned by mahakScale.GetLog() to a new text file in the public users
        /// folder.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            string[] x = mahakScale.GetLog();
            // The name suffix joins hour, minute, second and millisecond without separators or
            // padding. At 9:05:03.007 it reads "MahakNetLogFile_9537.txt".
            string filePath = @"C:\Users\Public\" + "MahakNetLogFile" + "_" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + ".txt";
            System.IO.File.WriteAllLines(filePath, x);
        }

        /// <summary>
        /// Turns a hex text into bytes, one byte per two characters parsed in base 16: "0A1F" gives
        /// {0x0A, 0x1F}. An empty string gives an empty array. An odd length makes the last
        /// Substring throw, and a non-hex character throws FormatException.
        /// </summary>
        private byte[] convertHexStringToByteArray(string hex)
        {
            int lenin = hex.Length;
            int lenout = lenin / 2;
            byte[] ret = new byte[lenout];
            for (int i = 0; i < lenin; i += 2)
                ret[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return ret;
        }
        /// <summary>
        /// Builds a fixed list of five products with codes 1 to 5 and prices 10000 to 50000. It
        /// returns them as a JSON array, which GetVersion sends as its POST body.
        /// </summary>
        private static string GetProducts()
        {
            List<Product> products = new List<Product>();
            Product item = new Product();
            item.KalaCode = 1;
            item.KalaName = "سیب";
            item.Price = 10000;
            products.Add(item);

            item = new Product();
            item.KalaCode = 2;
            item.KalaName = "پرتقال";
            item.Price = 20000;
            products.Add(item);

            item = new Product();
            item.KalaCode = 3;
            item.KalaName = "انار";
            item.Price = 30000;
            products.Add(item);

            item = new Product();
            item.KalaCode = 4;
            item.KalaName = "هلو";
            item.Price = 40000;
            products.Add(item);

            item = new Product();
            item.KalaCode = 5;
            item.KalaName = "هندوانه";
            item.Price = 50000;
            products.Add(item);

            string productJson = Newtonsoft.Json.JsonConvert.SerializeObject(products);
            return productJson;
        }
        /// <summary>
        /// Asks the update service whether a newer firmware exists for this serial number, model
        /// and current version, all appended as URL path segments. The result is the number in
        /// ResponseMessage on HTTP 200, -2 on any other status, or -1 when any exception is thrown.
        /// The caller treats only values above zero as a new version.
        /// </summary>
        private static async System.Threading.Tasks.Task<int> GetVersion(string SerialNumber, int Model, int Version)
        {
            int ServerVersion = -1;
            try
            {
                System.Net.Http.HttpClient client = new HttpClient();

                // The request body is the product JSON from GetProducts, sent as UTF-8
                // application/json.
                System.Net.Http.HttpContent content = new System.Net.Http.StringContent(GetProducts(), System.Text.Encoding.UTF8, "application/json");

                var Url = "http://192.168.123.5:9000/api/estelam/" + SerialNumber + "/" + Model.ToString() + "/" + Version.ToString();

                HttpResponseMessage httpResponse = await client.PostAsync(Url, content);
                // The body is deserialized before the status is checked, and .Result waits for the
                // content synchronously.
                BrameZa.TQMSService.ResponsMessage respons = Newtonsoft.Json.JsonConvert.DeserializeObject<BrameZa.TQMSService.ResponsMessage>(httpResponse.Content.ReadAsStringAsync().Result);
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // If ResponseMessage is not an integer, int.Parse throws. The catch then shows
                    // the error and the method returns -1, the value set at the start.
                    ServerVersion = int.Parse(respons.ResponseMessage);
                }
                else
                {
                    ServerVersion = -2;
                    MessageBox.Show("Response Code :" + httpResponse.StatusCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Call Service Error :" + ex.Message);
            }
            return ServerVersion;
        }
        /// <summary>
        /// Asks the service for the location of the firmware file for the given version. It returns
        /// ResponseMessage on HTTP 200, and an empty string on another status or on an exception.
        /// The caller passes the result to GetFile as a URL, and treats an empty result as no file.
        /// </summary>
        private static async System.Threading.Tasks.Task<string> GetFileName(string SerialNumber, int Model, int Version)
        {
            string FileName = "";
            try
            {
                System.Net.Http.HttpClient client = new HttpClient();

                var Url = "http://192.168.123.5:9000/api/DownloadVersion/" + SerialNumber + "/" + Model.ToString() + "/" + Version.ToString();

                HttpResponseMessage httpResponse = await client.GetAsync(Url);
                BrameZa.TQMSService.ResponsMessage respons = Newtonsoft.Json.JsonConvert.DeserializeObject<BrameZa.TQMSService.ResponsMessage>(httpResponse.Content.ReadAsStringAsync().Result);
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    FileName = respons.ResponseMessage;
                }
                else
                {
                    FileName = "";
                    MessageBox.Show("Response Code :" + httpResponse.StatusCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Call Service Error :" + ex.Message);
            }
            return FileName;
        }
        /// <summary>
        /// Downloads the text at the given URL. It returns the whole body on HTTP 200, otherwise an
        /// empty string, with a message box on a bad status or an exception.
        /// </summary>
        private static async System.Threading.Tasks.Task<string> GetFile(string FileName)
        {
            string AllLine = "";
            try
            {
                System.Net.Http.HttpClient client = new HttpClient();

                // The name returned by GetFileName is used unchanged as the full request URL.
                var Url = FileName;

                HttpResponseMessage httpResponse = await client.GetAsync(Url);
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    AllLine = httpResponse.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    AllLine = "";
                    MessageBox.Show("Response Code :" + httpResponse.StatusCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Call Service Error :" + ex.Message);
            }
            return AllLine;
        }

        /// <summary>
        /// Runs a complete firmware update on the selected scale. It first gets the version, file
        /// name and file contents from the service. Only when a non-empty file arrives does it run
        /// the handshake calls and stream the file to the scale in packets.
        /// </summary>
        private async void Button2_Click(object sender, EventArgs e)
        {
            // The shared update counters are reset so a second run does not continue from the
            // previous run's position.
            _uPacketIndex = 0;
            lineIndex = 0;
            lineIndex = 0;
            state = MahakScale.MahakScale.UpdatingStates.None;

            int startPoint = 0;
            int newVer = 0;
            int numberOfPackets = 0;
            bool isExistNewVersion = false;
            string[] allLines = new string[10000];
            int scaleId = -1;
            bool ExitFlag = true;


            if (rbSerial.Checked)
            {
                if (cmbPort.SelectedIndex >= 0)
                    scaleId = cmbPort.SelectedIndex + 1;
            }
            else
            {
                if (cmbScales.SelectedIndex >= 0)
                    scaleId = IPAddress.Parse(cmbScales.SelectedItem.ToString()).GetAddressBytes()[3];
            }
            if (scaleId >= 0)
            {
                int ScaleModel = mahakScale.mahakScales[scaleId].Model;
                int ScaleVersion = mahakScale.mahakScales[scaleId].Version;
                // _GetSerialNumber is called before SerialNumber is read, so the service query
                // uses the value it fills in.
                mahakScale.mahakScales[scaleId]._GetSerialNumber();
                string SerialNumber = mahakScale.mahakScales[scaleId].SerialNumber;
                int Version = await GetVersion(SerialNumber, ScaleModel, ScaleVersion);
                string FileName = "";
                #region Get File.
                string AllLineTemp = "";

                // Only models 30 and above are offered an update, and only when GetVersion
                // returned a positive version.
                if (ScaleModel >= 30)
                {
                    if (Version > 0)
                    {
                        FileName = await GetFileName(SerialNumber, ScaleModel, Version);
                        if (FileName.Length > 0)
                        {
                            isExistNewVersion = true;
                            AllLineTemp = await GetFile(FileName);

                            // ExitFlag becomes false only for a non-empty download, and that alone
                            // lets the update part below run. Every earlier failure leaves it
                            // true, so nothing is sent to the scale.
                            ExitFlag = AllLineTemp.Length == 0;
                            string[] stringSeparators = new string[] { "\r\n" };
                            // The text is split on CRLF with empty entries kept. A file ending in
                            // CRLF therefore gets one empty last element, which also counts toward
                            // the total.
                            allLines = AllLineTemp.Split(stringSeparators, StringSplitOptions.None);
                        }
                        else
                        {
                            MessageBox.Show("File is not Exist");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Do not exist new version");
                    }
                }
                else
                {
                    MessageBox.Show("Update is available only for plus scale");
                }
                #endregion
            }
            else
            {
                MessageBox.Show("Please Select Scale");
            }
            if (ExitFlag == false)
            {
                #region real data
                // The new version is read from characters 6–9 of the first line, with the two byte
                // pairs swapped. If those characters are "3412", strVer1 is "12" and strVer2 is
                // "34", giving hex 1234 = 4660.
                string strVer1 = allLines[0][8].ToString() + allLines[0][9].ToString();
                string strVer2 = allLines[0][6].ToString() + allLines[0][7].ToString();

                newVer = Convert.ToInt32(strVer1 + strVer2, 16);

                // The value actually sent is its complement within 16 bits: 65535 - 4660 = 60875.
                newVer = 65535 - newVer;
                // The file is treated as two halves of numberOfLines lines each, using integer
                // division: 2001 split lines give 1000.
                numberOfLines = allLines.Length / 2;
                // Integer division drops any remainder, so a partial last group is not counted in
                // numberOfPackets.
                numberOfPackets = numberOfLines / NUMBER_OF_LINES_IN_ONE_PACKET;
                #endregion

                #region New Method 1
                #region _FirmwareUpdateState
                // UpdateState is set before each handshake call, so the scale object knows which
                // step it is in. The order is Get_Firmware_Update for _FirmwareUpdateState, then
                // Start_FirmwareUpdate for _FirmwareUpdateScaleInfo, then Get_Scale_Info before
                // _FirmwareUpdateProgramInfo.
                mahakScale.mahakScales[scaleId].UpdateState = MahakScale.MahakScale.UpdatingStates.Get_Firmware_Update;
                if (mahakScale.mahakScales[scaleId]._FirmwareUpdateState())
                {
                    mahakScale.mahakScales[scaleId].UpdateState = MahakScale.MahakScale.UpdatingStates.Start_FirmwareUpdate;
                    if (mahakScale.mahakScales[scaleId]._FirmwareUpdateScaleInfo())
                    {
                        // The scale-info answer is a list of serial number, program version,
                        // program index and date, read by position. When no valid answer came, the
                        // _u fields keep their earlier values.
                        if (mahakScale.mahakScales[scaleId].SAnswered && mahakScale.mahakScales[scaleId].AnswerValid)
                        {
                            _uSerialNumber = (string)((List<object>)mahakScale.mahakScales[scaleId].Answer)[0];
                            _uProgramVer = (int)((List<object>)mahakScale.mahakScales[scaleId].Answer)[1];
                            _uProgramIndex = (int)((List<object>)mahakScale.mahakScales[scaleId].Answer)[2];
                            _uScaleDate = (string)((List<object>)mahakScale.mahakScales[scaleId].Answer)[3];
                        }
                        mahakScale.mahakScales[scaleId].UpdateState = MahakScale.MahakScale.UpdatingStates.Get_Scale_Info;
                        lineIndex = 0;
                        #region _FirmwareUpdateProgramInfo
                        if (mahakScale.mahakScales[scaleId]._FirmwareUpdateProgramInfo(newVer, numberOfPackets, 0x955))
                        {
                            _uPacketIndex = 1;
                            if (_uProgramIndex == 0)
                            {
                                startPoint = numberOfLines;
                            }

                            #region _FirmwareUpdateNewContent

                            bool dr = true;
                            // Packet 1 is a single line, the first line of the chosen half, which
                            // moves lineIndex to 1. Every later packet joins up to
                            // NUMBER_OF_LINES_IN_ONE_PACKET lines.
                            string dataLine2 = allLines[startPoint];
                            lineIndex++;
                            dataLineBytes = convertHexStringToByteArray(dataLine2);
                            bool whileFlag = true;
                            int index = 1;
                            bool IsUpdateComplete = false;
                            bool isEndOdFile = false;

                            // Each pass sends the bytes prepared on the pass before. Any failed
                            // send ends the loop at once, and the packet is not retried.
                            while (whileFlag)
                            {
                                if (mahakScale.mahakScales[scaleId]._FirmwareUpdateNewContent(_uPacketIndex, dataLineBytes))
                                {
                                    // Progress uses integer math: with 1000 lines and lineIndex
                                    // 250, percent is 25. It reaches 100 only once lineIndex
                                    // equals numberOfLines.
                                    percent = (lineIndex * 100) / numberOfLines;
                                    _uPacketIndex++;

                                    // The loop ends after the packet holding the last lines was
                                    // sent successfully. IsUpdateComplete was set when that packet
                                    // was built, and percent is now 100.
                                    if (IsUpdateComplete && percent == 100)
                                    {
                                        System.Console.WriteLine("Updating is completed in _FirmwareUpdateNewContent #" + index.ToString());
                                        whileFlag = false;
                                    }
                                    else
                                    {
                                        if (lineIndex > numberOfLines)
                                            isEndOdFile = true;
                                        if (isEndOdFile == false)
                                        {
                                            dataLine = "";
                                            dataLine2 = "";
                                            // Lines past the end of the half are skipped, so the
                                            // last packet can hold fewer lines than the others.
                                            // For example, lineIndex moves 1, 1 + N, 1 + 2N, and
                                            // so on, and the last step is capped at numberOfLines.
                                            for (int i = 0; i < NUMBER_OF_LINES_IN_ONE_PACKET; i++)
                                            {
                                                if (lineIndex < numberOfLines)
                                                {
                                                    dataLine2 += allLines[lineIndex + startPoint];
                                                    lineIndex++;
                                                }
                                                else
                                                {
                                                    System.Console.WriteLine("Packet id full");
                                                }
                                            }
                                            // The joined hex lines become one byte array, which is
                                            // sent on the next pass.
                                            dataLineBytes = convertHexStringToByteArray(dataLine2);
                                            // If the state already reads Finish when a packet has
                                            // been built, the loop stops without sending it.
                                            // Otherwise the state is set to Firmware_FileContent
                                            // for the next send.
                                            if (mahakScale.mahakScales[scaleId].UpdateState == MahakScale.MahakScale.UpdatingStates.Finish)
                                            {
                                                System.Console.WriteLine("Updating is completed in _FirmwareUpdateNewContent #" + index.ToString());
                                                whileFlag = false;
                                            }
                                            else
                                            {
                                                mahakScale.mahakScales[scaleId].UpdateState = MahakScale.MahakScale.UpdatingStates.Firmware_FileContent;
                                            }
                                            string strDate = System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString() + " : ";
                                            System.Console.WriteLine(strDate + "Updating is gone to next step in _FirmwareUpdateNewContent #" + index.ToString());


                                            // Once every line of the half is packed, the state
                                            // becomes Finish. The following successful send then
                                            // ends the loop through the percent check.
                                            if (lineIndex == numberOfLines)
                                            {
                                                mahakScale.mahakScales[scaleId].UpdateState = MahakScale.MahakScale.UpdatingStates.Finish;
                                                IsUpdateComplete = true;
                                            }
                                        }
                                        else
                                        {
                                            System.Console.WriteLine("EOF");
                                        }
                                    }
                                }
                                else
                                {
                                    System.Console.WriteLine("Updating is stopped in _FirmwareUpdateNewContent #" + index.ToString() + "  ....................");
                                    whileFlag = false;
                                }
                                index++;
                            }
                            #endregion
                        }
                        else
                        {
                            System.Console.WriteLine("Updating is stopped in _FirmwareUpdateProgramInfo  .......................");
                        }
                        #endregion
                    }
                    else
                    {
                        System.Console.WriteLine("Updating is stopped in _FirmwareUpdateScaleInfo .......................");
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Updating is stopped in _FirmwareUpdateState .......................");
                }

                #endregion
                #endregion
            }
        }
        /// <summary>
        /// Sets IsProcesssedSale to true on the selected scale. The scale id is found the same way
        /// as in Button2_Click, but here an id of 0 is ignored as well.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            int scaleId = -1;
            if (rbSerial.Checked)
            {
                if (cmbPort.SelectedIndex >= 0)
                    scaleId = cmbPort.SelectedIndex + 1;
            }
            else
            {
                if (cmbScales.SelectedIndex >= 0)
                    scaleId = IPAddress.Parse(cmbScales.SelectedItem.ToString()).GetAddressBytes()[3];
            }
            if (scaleId > 0)
            {
                mahakScale.mahakScales[scaleId].IsProcesssedSale = true;
            }
        }

        /// <summary>
        /// Sets IsProcesssedSale back to false on the selected scale, using the same id rules as
        /// Button3_Click.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            int scaleId = -1;
            if (rbSerial.Checked)
            {
                if (cmbPort.SelectedIndex >= 0)
                    scaleId = cmbPort.SelectedIndex + 1;
            }
            else
            {
                if (cmbScales.SelectedIndex >= 0)
                    scaleId = IPAddress.Parse(cmbScales.SelectedItem.ToString()).GetAddressBytes()[3];
            }
            if (scaleId>0)
            {
                mahakScale.mahakScales[scaleId].IsProcesssedSale = false;
            }
        }

        #region EnterMethods
        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so the handler acts only when LAN
        /// becomes checked. It then switches the inputs from serial to LAN.
        /// </summary>
        private void rbLAN_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLAN.Checked == true)
            {
                string hostName = System.Net.Dns.GetHostName();
                // The server IP list is filled with this machine's IPv4 addresses, found through a
                // DNS lookup of the local host name.
                var ips = System.Net.Dns.GetHostEntry(hostName).AddressList.Where(x => x.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToArray();
                txtServerIP.DataSource = ips;

                txtServerIP.Enabled = true;
                // Setting Text after the binding replaces the shown entry with a fixed default
                // address.
                txtServerIP.Text = "192.168.1.10";

                cmbPort.Enabled = false;
                cmbBaudRate.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors rbLAN_CheckedChanged: it acts only on check, enabling the port and baud rate
        /// inputs and disabling the server IP box.
        /// </summary>
        private void rbSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSerial.Checked == true)
            {
                this.txtServerIP.Enabled = false;
                this.cmbPort.Enabled = true;
                this.cmbBaudRate.Enabled = true;
            }
        }
        #endregion

        private void cmbScales_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
