/*
 * Shows a dialog that either opens a new fiscal year by adding a row to the SecYearTotal table or
 * closes and leaves the earlier year in use. On load it proposes a year taken from the current
 * Persian date, with default start and end dates for that year. The create button asks for
 * confirmation, looks for an existing row for the typed year and only inserts one when none is
 * found. Both queries share one open connection, and a successful insert ends with
 * Application.Exit.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public class FrmSaleMaliManage : Form
    {
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private ButtonX btnEnd;
        private ButtonX btnBeforYear;
        private PanelEx panelEx3;
        private DateTimeSelector txtDateFactorTa;
        private DateTimeSelector txtDateFactorAz;
        private LabelX labelX5;
        private LabelX labelX1;
        private LabelX labelX9;
        /// <summary>
        /// Its text is parsed with Convert.ToInt32 for both the lookup and the insert, so both use
        /// the same year.
        /// </summary>
        private TextBoxX txtYearNew;
        private IContainer components = null;

        public FrmSaleMaliManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs confirm, duplicate check and insert in that order, showing an FrmMessage dialog for
        /// each outcome.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از ایجاد سال مالی جدید اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            // Continues only when the confirmation dialog leaves ValReturnMsg at 1. Any other
            // value leaves the form open and changes nothing.
            if (VarPublic.ValReturnMsg == 1)
            {
                // Declared outside the try so the finally block can close whichever of these was
                // created.
                SqlConnection MyCon = null;
                SqlDataReader dr = null;
                string Com = "";
                try
                {
                    using (MyCon = new SqlConnection(VarPublic.StrConnection))
                    {
                        MyCon.Open();

                        Com = "Select * From SecYearTotal Where YearAccount = @YearAccount";
                        using (SqlCommand cmd = new SqlCommand(Com, MyCon))
                        {
                            // Convert.ToInt32 throws FormatException on empty or non-numeric text,
                            // which is caught below along with SqlException.
                            cmd.Parameters.AddWithValue("@YearAccount", Convert.ToInt32(txtYearNew.Text));
                            dr = cmd.ExecuteReader();
                            // An existing row for this year stops before the insert. The return
                            // still runs the finally block.
                            if (dr.HasRows)
                            {
                                frm = new FrmMessage();
                                frm.lblMessage.Text = "سال مالی " + txtYearNew.Text + " از قبل در سیستم موجود می باشد ";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                return;
                            }
                            // The reader must be closed before the insert runs on the same
                            // connection, because a SqlConnection without multiple active result
                            // sets allows only one open reader per connection.
                            dr.Close();
                        }

                        // A new year starts with StartAcc and EndAcc both set to 0.
                        Com = "Insert Into SecYearTotal(YearAccount,StartAcc,EndAcc,StartDate,EndDate) Values" +
                              "(@YearAccount,0,0,@StartDate,@EndDate)";
                        using (SqlCommand cmd = new SqlCommand(Com, MyCon))
                        {
                            cmd.Parameters.AddWithValue("@YearAccount", Convert.ToInt32(txtYearNew.Text));
                            // Both dates are sent as the selectors' text, in the yyyy/mm/dd form
                            // set on load.
                            cmd.Parameters.AddWithValue("@StartDate", txtDateFactorAz.Text);
                            cmd.Parameters.AddWithValue("@EndDate", txtDateFactorTa.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex) when (ex is SqlException || ex is FormatException)
                {
                    frm = new FrmMessage();
                    frm.lblMessage.Text = "خطایی در ایجاد سال مالی اتفاق افتاد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (MyCon != null) MyCon.Close();
                    if (dr != null) dr.Close();
                }

                FrmMessage frmL = new FrmMessage();
                frmL.lblMessage.Text = "سال مالی با موفقیت ایجاد شد نرم افزار را دوباره اجرا نمایید";
                frmL.picAlarm.Visible = true;
                frmL.btnOk.Visible = true;
                frmL.ShowDialog();
                // Reached only after a successful insert, because the duplicate and error paths
                // both return. The program exits so it starts again with the new year.
                Application.Exit();
            }
        }

        private void FrmSaleMaliManage_Load(object sender, EventArgs e)
        {
            // The value must start with a four-character year for the defaults below to make
            // sense.
            string strSabtDate = DatePersianToday.DateSabtData();
            // The first four characters are taken as the year. For example, "1395/10/12" gives
            // "1395", so the defaults become 1395/01/01 to 1395/12/29.
            txtYearNew.Text = VarPublic.Left(strSabtDate, 4);

            txtDateFactorAz.Text = txtYearNew.Text + "/01/01";
            // The end date is always day 29 of month 12, whatever year was taken.
            txtDateFactorTa.Text = txtYearNew.Text + "/12/29";
        }

        private void btnBeforYear_Click(object sender, EventArgs e)
        {
            // Closing without inserting leaves the previous fiscal year in use.
            Close();
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three stacked panels and the close button; btnEnd sits inside panelEx3 with the
        /// year box and both date selectors, and panelEx2 takes its text from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSaleMaliManage));
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.btnEnd = new ButtonX();
            this.btnBeforYear = new ButtonX();
            this.panelEx3 = new PanelEx();
            this.txtYearNew = new TextBoxX();
            this.txtDateFactorTa = new DateTimeSelector();
            this.txtDateFactorAz = new DateTimeSelector();
            this.labelX5 = new LabelX();
            this.labelX1 = new LabelX();
            this.labelX9 = new LabelX();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.panelEx1.Location = new Point(4, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(564, 34);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(255, 128, 128);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "سال مالی انتخابی شما با تاریخ جاری سیستم برابر نمی باشد";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.panelEx2.Location = new Point(4, 44);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.RightToLeft = RightToLeft.Yes;
            this.panelEx2.Size = new Size(564, 135);
            this.panelEx2.Style.Alignment = StringAlignment.Far;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = StringAlignment.Near;
            this.panelEx2.Style.MarginLeft = 10;
            this.panelEx2.Style.MarginRight = 10;
            this.panelEx2.Style.WordWrap = true;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = resources.GetString("panelEx2.Text");
            // 
            // btnEnd
            // 
            this.btnEnd.AccessibleRole = AccessibleRole.PushButton;
            this.btnEnd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEnd.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnEnd.Cursor = Cursors.Hand;
            this.btnEnd.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnEnd.Image = BrameZa.Properties.Resources.add_event_icon;
            this.btnEnd.ImageFixedSize = new Size(64, 64);
            this.btnEnd.Location = new Point(355, 12);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new Size(201, 69);
            this.btnEnd.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "ایجاد سال مالی جدید";
            this.btnEnd.Click += new EventHandler(this.btnEnd_Click);
            // 
            // btnBeforYear
            // 
            this.btnBeforYear.AccessibleRole = AccessibleRole.PushButton;
            this.btnBeforYear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBeforYear.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnBeforYear.Cursor = Cursors.Hand;
            this.btnBeforYear.Font = new Font("B Yekan", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnBeforYear.Image = BrameZa.Properties.Resources.Date3;
            this.btnBeforYear.ImageFixedSize = new Size(54, 54);
            this.btnBeforYear.Location = new Point(4, 284);
            this.btnBeforYear.Name = "btnBeforYear";
            this.btnBeforYear.Size = new Size(564, 59);
            this.btnBeforYear.Style = eDotNetBarStyle.VS2005;
            this.btnBeforYear.TabIndex = 3;
            this.btnBeforYear.Text = "با سال مالی قبل وارد سیستم می شوم";
            this.btnBeforYear.Click += new EventHandler(this.btnBeforYear_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtYearNew);
            this.panelEx3.Controls.Add(this.txtDateFactorTa);
            this.panelEx3.Controls.Add(this.txtDateFactorAz);
            this.panelEx3.Controls.Add(this.labelX5);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.btnEnd);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(4, 185);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(564, 93);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(192, 255, 192);
            this.panelEx3.Style.BackColor2.Color = Color.FromArgb(128, 255, 128);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            // 
            // txtYearNew
            // 
            this.txtYearNew.Border.Class = "TextBoxBorder";
            this.txtYearNew.Border.CornerType = eCornerType.Square;
            this.txtYearNew.Font = new Font("B Yekan", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtYearNew.Location = new Point(230, 41);
            this.txtYearNew.Name = "txtYearNew";
            this.txtYearNew.PreventEnterBeep = true;
            this.txtYearNew.Size = new Size(100, 40);
            this.txtYearNew.TabIndex = 41;
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDateFactorTa.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorTa.Location = new Point(5, 53);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = RightToLeft.No;
            this.txtDateFactorTa.Size = new Size(108, 28);
            this.txtDateFactorTa.TabIndex = 37;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDateFactorAz.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorAz.Location = new Point(5, 12);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = RightToLeft.No;
            this.txtDateFactorAz.Size = new Size(108, 28);
            this.txtDateFactorAz.TabIndex = 38;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new Point(119, 58);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(73, 19);
            this.labelX5.TabIndex = 39;
            this.labelX5.Text = "تاریخ پایان";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.Location = new Point(244, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(73, 23);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "سال جدید";
            this.labelX1.TextAlignment = StringAlignment.Center;
            // 
            // labelX9
            // 
            this.labelX9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new Point(119, 13);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(73, 23);
            this.labelX9.TabIndex = 40;
            this.labelX9.Text = "تاریخ شروع";
            // 
            // FrmSaleMaliManage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(572, 347);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.btnBeforYear);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaleMaliManage";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فرم مدیریت سال مالی";
            this.Load += new EventHandler(this.FrmSaleMaliManage_Load);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
