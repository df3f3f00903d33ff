/*
 * Sets layout, text and event handlers for the SMS advertising, SMS settings and sender-settings
 * controls.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// The Persons and Excel recipient panels start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //******************************
			// labelControl37
			//******************************
			this.labelControl37.Location = new System.Drawing.Point(416, 269);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(61, 27);
			this.labelControl37.TabIndex = 45;
			this.labelControl37.Text = "تعداد کارکتر";
			//******************************
			// pnlAdvertisingManual
			//******************************
			this.pnlAdvertisingManual.Controls.Add(this.memAdvertisingMobile);
			this.pnlAdvertisingManual.Controls.Add(this.labelControl32);
			this.pnlAdvertisingManual.Location = new System.Drawing.Point(5, 26);
			this.pnlAdvertisingManual.Name = "pnlAdvertisingManual";
			this.pnlAdvertisingManual.Size = new System.Drawing.Size(284, 116);
			this.pnlAdvertisingManual.TabIndex = 1;
			//******************************
			// memAdvertisingMobile
			//******************************
			this.memAdvertisingMobile.Location = new System.Drawing.Point(5, 39);
			this.memAdvertisingMobile.MenuManager = this.toolbarFormManager1;
			this.memAdvertisingMobile.Name = "memAdvertisingMobile";
			this.memAdvertisingMobile.Size = new System.Drawing.Size(274, 72);
			this.memAdvertisingMobile.TabIndex = 43;
			this.memAdvertisingMobile.KeyDown +=
				new System.Windows.Forms.KeyEventHandler(this.txtAdvertisingMobile_KeyDown);
			//******************************
			// labelControl32
			//******************************
			this.labelControl32.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                              | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl32.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                              System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl32.Appearance.Options.UseFont = true;
			this.labelControl32.Appearance.Options.UseTextOptions = true;
			this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl32.Location = new System.Drawing.Point(5, 5);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(274, 28);
			this.labelControl32.TabIndex = 42;
			this.labelControl32.Text = "شماره موبایل را وارد کنید و کلید اینتر را بزنید";
			//******************************
			// lblAdvertisingCharacterCount
			//******************************
			this.lblAdvertisingCharacterCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAdvertisingCharacterCount.Location = new System.Drawing.Point(349, 269);
			this.lblAdvertisingCharacterCount.Name = "lblAdvertisingCharacterCount";
			this.lblAdvertisingCharacterCount.Size = new System.Drawing.Size(61, 27);
			this.lblAdvertisingCharacterCount.TabIndex = 45;
			this.lblAdvertisingCharacterCount.Text = "0";
			//******************************
			// labelControl33
			//******************************
			this.labelControl33.Location = new System.Drawing.Point(277, 146);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(200, 13);
			this.labelControl33.TabIndex = 45;
			this.labelControl33.Text = "متن پیامک ارسالی را در باکس زیر وارد نمایید";
			//******************************
			// pnlAdvertisingPersons
			//******************************
			this.pnlAdvertisingPersons.Controls.Add(this.txtAdvertisingPersonToCode);
			this.pnlAdvertisingPersons.Controls.Add(this.labelControl36);
			this.pnlAdvertisingPersons.Controls.Add(this.txtAdvertisingPersonFromCode);
			this.pnlAdvertisingPersons.Controls.Add(this.labelControl35);
			this.pnlAdvertisingPersons.Controls.Add(this.lblAdvertisingPersonCount);
			this.pnlAdvertisingPersons.Controls.Add(this.btnLoadAdvertisingPersons);
			this.pnlAdvertisingPersons.Location = new System.Drawing.Point(5, 340);
			this.pnlAdvertisingPersons.Name = "pnlAdvertisingPersons";
			this.pnlAdvertisingPersons.Size = new System.Drawing.Size(183, 43);
			this.pnlAdvertisingPersons.TabIndex = 1;
			this.pnlAdvertisingPersons.Visible = false;
			//******************************
			// txtAdvertisingPersonToCode
			//******************************
			this.txtAdvertisingPersonToCode.Location = new System.Drawing.Point(71, 31);
			this.txtAdvertisingPersonToCode.Name = "txtAdvertisingPersonToCode";
			this.txtAdvertisingPersonToCode.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtAdvertisingPersonToCode.Properties.Appearance.Options.UseFont = true;
			this.txtAdvertisingPersonToCode.Size = new System.Drawing.Size(89, 26);
			this.txtAdvertisingPersonToCode.TabIndex = 38;
			this.txtAdvertisingPersonToCode.EditValueChanged +=
				new System.EventHandler(this.txtAdvertisingPersonToCode_EditValueChanged);
			//******************************
			// labelControl36
			//******************************
			this.labelControl36.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                              | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl36.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                              System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl36.Appearance.Options.UseFont = true;
			this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl36.Location = new System.Drawing.Point(65, 35);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(111, 19);
			this.labelControl36.TabIndex = 39;
			this.labelControl36.Text = "تا کد اشخاص";
			//******************************
			// txtAdvertisingPersonFromCode
			//******************************
			this.txtAdvertisingPersonFromCode.Location = new System.Drawing.Point(71, 3);
			this.txtAdvertisingPersonFromCode.Name = "txtAdvertisingPersonFromCode";
			this.txtAdvertisingPersonFromCode.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtAdvertisingPersonFromCode.Properties.Appearance.Options.UseFont = true;
			this.txtAdvertisingPersonFromCode.Size = new System.Drawing.Size(89, 26);
			this.txtAdvertisingPersonFromCode.TabIndex = 38;
			this.txtAdvertisingPersonFromCode.EditValueChanged +=
				new System.EventHandler(this.txtAdvertisingPersonFromCode_EditValueChanged);
			//******************************
			// labelControl35
			//******************************
			this.labelControl35.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                              | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl35.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                              System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl35.Appearance.Options.UseFont = true;
			this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl35.Location = new System.Drawing.Point(65, 7);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(111, 19);
			this.labelControl35.TabIndex = 39;
			this.labelControl35.Text = "ارسال از کد اشخاص";
			//******************************
			// lblAdvertisingPersonCount
			//******************************
			this.lblAdvertisingPersonCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAdvertisingPersonCount.Location = new System.Drawing.Point(5, 59);
			this.lblAdvertisingPersonCount.Name = "lblAdvertisingPersonCount";
			this.lblAdvertisingPersonCount.Size = new System.Drawing.Size(272, 16);
			this.lblAdvertisingPersonCount.TabIndex = 45;
			this.lblAdvertisingPersonCount.Text = "تعداد اشتراک های موجود";
			//******************************
			// btnLoadAdvertisingPersons
			//******************************
			this.btnLoadAdvertisingPersons.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnLoadAdvertisingPersons.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnLoadAdvertisingPersons.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLoadAdvertisingPersons.Image =
				((System.Drawing.Image) (Properties.Resources.checklist_icon1));
			this.btnLoadAdvertisingPersons.ImageFixedSize = new System.Drawing.Size(32, 32);
			this.btnLoadAdvertisingPersons.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.btnLoadAdvertisingPersons.Location = new System.Drawing.Point(5, 80);
			this.btnLoadAdvertisingPersons.Name = "btnLoadAdvertisingPersons";
			this.btnLoadAdvertisingPersons.Size = new System.Drawing.Size(274, 31);
			this.btnLoadAdvertisingPersons.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnLoadAdvertisingPersons.TabIndex = 6;
			this.btnLoadAdvertisingPersons.Text = "فیلتر و ارسال شماره ها";
			this.btnLoadAdvertisingPersons.Click +=
				new System.EventHandler(this.btnLoadAdvertisingPersons_Click);
			//******************************
			// rgAdvertisingRecipientSource
			//******************************
			this.rgAdvertisingRecipientSource.Location = new System.Drawing.Point(295, 26);
			this.rgAdvertisingRecipientSource.MenuManager = this.toolbarFormManager1;
			this.rgAdvertisingRecipientSource.Name = "rgAdvertisingRecipientSource";
			this.rgAdvertisingRecipientSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			                                                            {
				                                                            new DevExpress.XtraEditors.Controls.
					                                                            RadioGroupItem(null,
					                                                                           "ورود دستی شماره\u200Cها", true,
					                                                                           null, "Manual"),
				                                                            new DevExpress.XtraEditors.Controls.
					                                                            RadioGroupItem(null,
					                                                                           "خواندن شماره\u200Cها از فایل اکسل",
					                                                                           true, null, "Excel"),
				                                                            new DevExpress.XtraEditors.Controls.
					                                                            RadioGroupItem(null,
					                                                                           "انتخاب از اشتراک\u200Cها", true,
					                                                                           null, "Persons")
			                                                            });
			this.rgAdvertisingRecipientSource.Size = new System.Drawing.Size(185, 116);
			this.rgAdvertisingRecipientSource.TabIndex = 0;
			this.rgAdvertisingRecipientSource.SelectedIndexChanged +=
				new System.EventHandler(this.rgAdvertisingRecipientSource_SelectedIndexChanged);
			//******************************
			// pnlAdvertisingExcel
			//******************************
			this.pnlAdvertisingExcel.Controls.Add(this.txtAdvertisingExcelPath);
			this.pnlAdvertisingExcel.Controls.Add(this.lblAdvertisingExcelFile);
			this.pnlAdvertisingExcel.Controls.Add(this.btnImportAdvertisingExcel);
			this.pnlAdvertisingExcel.Location = new System.Drawing.Point(5, 386);
			this.pnlAdvertisingExcel.Name = "pnlAdvertisingExcel";
			this.pnlAdvertisingExcel.Size = new System.Drawing.Size(284, 116);
			this.pnlAdvertisingExcel.TabIndex = 1;
			this.pnlAdvertisingExcel.Visible = false;
			//******************************
			// txtAdvertisingExcelPath
			//******************************
			this.txtAdvertisingExcelPath.Enabled = false;
			this.txtAdvertisingExcelPath.Location = new System.Drawing.Point(5, 63);
			this.txtAdvertisingExcelPath.Name = "txtAdvertisingExcelPath";
			this.txtAdvertisingExcelPath.Size = new System.Drawing.Size(274, 49);
			this.txtAdvertisingExcelPath.TabIndex = 43;
			this.txtAdvertisingExcelPath.KeyDown +=
				new System.Windows.Forms.KeyEventHandler(this.txtAdvertisingMobile_KeyDown);
			//******************************
			// lblAdvertisingExcelFile
			//******************************
			this.lblAdvertisingExcelFile.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                                      | System.Windows.Forms.AnchorStyles.Right);
			this.lblAdvertisingExcelFile.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F,
			                                                                      System.Drawing.FontStyle.Regular,
			                                                                      System.Drawing.GraphicsUnit.Point,
			                                                                      ((byte) (178)));
			this.lblAdvertisingExcelFile.Appearance.Options.UseFont = true;
			this.lblAdvertisingExcelFile.Appearance.Options.UseTextOptions = true;
			this.lblAdvertisingExcelFile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAdvertisingExcelFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblAdvertisingExcelFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAdvertisingExcelFile.Location = new System.Drawing.Point(5, 43);
			this.lblAdvertisingExcelFile.Name = "lblAdvertisingExcelFile";
			this.lblAdvertisingExcelFile.Size = new System.Drawing.Size(274, 18);
			this.lblAdvertisingExcelFile.TabIndex = 42;
			this.lblAdvertisingExcelFile.Text = "فایلی انتخاب نشده است";
			//******************************
			// btnImportAdvertisingExcel
			//******************************
			this.btnImportAdvertisingExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnImportAdvertisingExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnImportAdvertisingExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnImportAdvertisingExcel.Image =
				((System.Drawing.Image) (Properties.Resources.Excel03));
			this.btnImportAdvertisingExcel.ImageFixedSize = new System.Drawing.Size(32, 32);
			this.btnImportAdvertisingExcel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.btnImportAdvertisingExcel.Location = new System.Drawing.Point(5, 5);
			this.btnImportAdvertisingExcel.Name = "btnImportAdvertisingExcel";
			this.btnImportAdvertisingExcel.Size = new System.Drawing.Size(274, 37);
			this.btnImportAdvertisingExcel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnImportAdvertisingExcel.TabIndex = 6;
			this.btnImportAdvertisingExcel.Text = "خواندن از اکسل";
			this.btnImportAdvertisingExcel.Click +=
				new System.EventHandler(this.btnImportAdvertisingExcel_Click);
			//******************************
			// btnSaveSMS
			//******************************
			this.btnSaveSMS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveSMS.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.btnSaveSMS.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveSMS.Image =
				((System.Drawing.Image) (Properties.Resources.checklist_icon1));
			this.btnSaveSMS.ImageFixedSize = new System.Drawing.Size(48, 68);
			this.btnSaveSMS.Location = new System.Drawing.Point(5, 166);
			this.btnSaveSMS.Name = "btnSaveSMS";
			this.btnSaveSMS.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
			this.btnSaveSMS.Size = new System.Drawing.Size(35, 95);
			this.btnSaveSMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveSMS.TabIndex = 46;
			this.btnSaveSMS.Tooltip = "مدیریت متن های آماده برای ارسال پیامک";
			this.btnSaveSMS.Click += new System.EventHandler(this.btnSaveSMS_Click);
			//******************************
			// gridAdvertisingRecipients
			//******************************
			this.gridAdvertisingRecipients.Location = new System.Drawing.Point(38, 3);
			this.gridAdvertisingRecipients.MainView = this.viewAdvertisingRecipients;
			this.gridAdvertisingRecipients.MenuManager = this.toolbarFormManager1;
			this.gridAdvertisingRecipients.Name = "gridAdvertisingRecipients";
			this.gridAdvertisingRecipients.Size = new System.Drawing.Size(502, 463);
			this.gridAdvertisingRecipients.TabIndex = 0;
			this.gridAdvertisingRecipients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			                                                       {this.viewAdvertisingRecipients});
			//******************************
			// viewAdvertisingRecipients
			//******************************
			this.viewAdvertisingRecipients.GridControl = this.gridAdvertisingRecipients;
			this.viewAdvertisingRecipients.Name = "viewAdvertisingRecipients";
			this.viewAdvertisingRecipients.CellValueChanged +=
				new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this
					                                                                .viewAdvertisingRecipients_CellValueChanged);
			this.viewAdvertisingRecipients.KeyDown +=
				new System.Windows.Forms.KeyEventHandler(this.viewAdvertisingRecipients_KeyDown);
			//******************************
			// btnQueueAdvertisingMessages
			//******************************
			this.btnQueueAdvertisingMessages.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnQueueAdvertisingMessages.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnQueueAdvertisingMessages.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnQueueAdvertisingMessages.ImageFixedSize = new System.Drawing.Size(48, 48);
			this.btnQueueAdvertisingMessages.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.btnQueueAdvertisingMessages.Location = new System.Drawing.Point(38, 468);
			this.btnQueueAdvertisingMessages.Name = "btnQueueAdvertisingMessages";
			this.btnQueueAdvertisingMessages.Size = new System.Drawing.Size(502, 36);
			this.btnQueueAdvertisingMessages.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnQueueAdvertisingMessages.TabIndex = 47;
			this.btnQueueAdvertisingMessages.Text = "ثبت در صف ارسال";
			this.btnQueueAdvertisingMessages.Click += new System.EventHandler(this.btnQueueAdvertisingMessages_Click);
			//******************************
			// btnDeselectAllAdvertisingRecipients
			//******************************
			this.btnDeselectAllAdvertisingRecipients.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeselectAllAdvertisingRecipients.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeselectAllAdvertisingRecipients.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeselectAllAdvertisingRecipients.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
			                                                                       System.Drawing.GraphicsUnit.Point,
			                                                                       ((byte) (178)));
			this.btnDeselectAllAdvertisingRecipients.Image =
				((System.Drawing.Image) (Properties.Resources.undo3));
			this.btnDeselectAllAdvertisingRecipients.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnDeselectAllAdvertisingRecipients.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnDeselectAllAdvertisingRecipients.Location = new System.Drawing.Point(4, 136);
			this.btnDeselectAllAdvertisingRecipients.Name = "btnDeselectAllAdvertisingRecipients";
			this.btnDeselectAllAdvertisingRecipients.Size = new System.Drawing.Size(28, 28);
			this.btnDeselectAllAdvertisingRecipients.TabIndex = 44;
			this.btnDeselectAllAdvertisingRecipients.TextColor = System.Drawing.Color.Black;
			this.btnDeselectAllAdvertisingRecipients.Tooltip = "لغو انتخاب همه";
			this.btnDeselectAllAdvertisingRecipients.Click +=
				new System.EventHandler(this.btnDeselectAllAdvertisingRecipients_Click);
			//******************************
			// btnSelectAllAdvertisingRecipients
			//******************************
			this.btnSelectAllAdvertisingRecipients.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSelectAllAdvertisingRecipients.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSelectAllAdvertisingRecipients.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSelectAllAdvertisingRecipients.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
			                                                                      System.Drawing.GraphicsUnit.Point,
			                                                                      ((byte) (178)));
			this.btnSelectAllAdvertisingRecipients.Image =
				((System.Drawing.Image) (Properties.Resources._0457));
			this.btnSelectAllAdvertisingRecipients.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnSelectAllAdvertisingRecipients.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSelectAllAdvertisingRecipients.Location = new System.Drawing.Point(4, 102);
			this.btnSelectAllAdvertisingRecipients.Name = "btnSelectAllAdvertisingRecipients";
			this.btnSelectAllAdvertisingRecipients.Size = new System.Drawing.Size(28, 28);
			this.btnSelectAllAdvertisingRecipients.TabIndex = 44;
			this.btnSelectAllAdvertisingRecipients.TextColor = System.Drawing.Color.Black;
			this.btnSelectAllAdvertisingRecipients.Tooltip = "انتخاب همه";
			this.btnSelectAllAdvertisingRecipients.Click +=
				new System.EventHandler(this.btnSelectAllAdvertisingRecipients_Click);
			//******************************
			// btnDeleteAdvertisingRecipient
			//******************************
			this.btnDeleteAdvertisingRecipient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteAdvertisingRecipient.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteAdvertisingRecipient.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteAdvertisingRecipient.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
			                                                                 System.Drawing.GraphicsUnit.Point,
			                                                                 ((byte) (178)));
			this.btnDeleteAdvertisingRecipient.Image =
				((System.Drawing.Image) (Properties.Resources._1075));
			this.btnDeleteAdvertisingRecipient.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnDeleteAdvertisingRecipient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnDeleteAdvertisingRecipient.Location = new System.Drawing.Point(4, 68);
			this.btnDeleteAdvertisingRecipient.Name = "btnDeleteAdvertisingRecipient";
			this.btnDeleteAdvertisingRecipient.Size = new System.Drawing.Size(28, 28);
			this.btnDeleteAdvertisingRecipient.TabIndex = 44;
			this.btnDeleteAdvertisingRecipient.TextColor = System.Drawing.Color.Black;
			this.btnDeleteAdvertisingRecipient.Tooltip = "حذف ردیف";
			this.btnDeleteAdvertisingRecipient.Click +=
				new System.EventHandler(this.btnDeleteAdvertisingRecipient_Click);
			//******************************
			// btnClearAdvertisingRecipients
			//******************************
			this.btnClearAdvertisingRecipients.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClearAdvertisingRecipients.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnClearAdvertisingRecipients.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClearAdvertisingRecipients.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
			                                                                  System.Drawing.GraphicsUnit.Point,
			                                                                  ((byte) (178)));
			this.btnClearAdvertisingRecipients.Image =
				((System.Drawing.Image) (Properties.Resources.Actions_document_edit_icon));
			this.btnClearAdvertisingRecipients.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnClearAdvertisingRecipients.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnClearAdvertisingRecipients.Location = new System.Drawing.Point(4, 34);
			this.btnClearAdvertisingRecipients.Name = "btnClearAdvertisingRecipients";
			this.btnClearAdvertisingRecipients.Size = new System.Drawing.Size(28, 28);
			this.btnClearAdvertisingRecipients.TabIndex = 43;
			this.btnClearAdvertisingRecipients.TextColor = System.Drawing.Color.Black;
			this.btnClearAdvertisingRecipients.Tooltip = "پاک کردن فهرست";
			this.btnClearAdvertisingRecipients.Click +=
				new System.EventHandler(this.btnClearAdvertisingRecipients_Click);
			//******************************
			// tabSmsSettings
			//******************************
			this.tabSmsSettings.Controls.Add(this.panelControl1);
			this.tabSmsSettings.Name = "tabSmsSettings";
			this.tabSmsSettings.Size = new System.Drawing.Size(1033, 516);
			this.tabSmsSettings.Text = "تنظیمات عمومی پیامک";
			//******************************
			// panelControl1
			//******************************
			this.panelControl1.Controls.Add(this.btnSaveSmsSettings);
			this.panelControl1.Controls.Add(this.groupControl4);
			this.panelControl1.Controls.Add(this.grpSmsPanel);
			this.panelControl1.Controls.Add(this.grpSmsActiveMessages);
			this.panelControl1.Controls.Add(this.grpSmsGeneralSettings);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1033, 516);
			this.panelControl1.TabIndex = 0;
			//******************************
			// btnSaveSmsSettings
			//******************************
			this.btnSaveSmsSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveSmsSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveSmsSettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveSmsSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
			                                                      System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.btnSaveSmsSettings.Image =
				((System.Drawing.Image) (Properties.Resources.save8T));
			this.btnSaveSmsSettings.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnSaveSmsSettings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSaveSmsSettings.Location = new System.Drawing.Point(156, 214);
			this.btnSaveSmsSettings.Name = "btnSaveSmsSettings";
			this.btnSaveSmsSettings.Size = new System.Drawing.Size(28, 28);
			this.btnSaveSmsSettings.TabIndex = 36;
			this.btnSaveSmsSettings.TextColor = System.Drawing.Color.Black;
			this.btnSaveSmsSettings.Tooltip = "ثبت اطلاعات موجود بر روی فرم در دیتابیس";
			this.btnSaveSmsSettings.Click +=
				new System.EventHandler(this.btnSaveSmsSettings_Click);
			//******************************
			// groupControl4
			//******************************
			this.groupControl4.Controls.Add(this.txtSmsPanelUserNameKaveh);
			this.groupControl4.Controls.Add(this.lnkSmsPanelKaveh);
			this.groupControl4.Controls.Add(this.lblSmsPanelUserTitleKaveh);
			this.groupControl4.Location = new System.Drawing.Point(156, 5);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(237, 203);
			this.groupControl4.TabIndex = 0;
			this.groupControl4.Text = "اطلاعات پنل کاوه نگار";
			//******************************
			// txtSmsPanelUserNameKaveh
			//******************************
			this.txtSmsPanelUserNameKaveh.Location = new System.Drawing.Point(10, 58);
			this.txtSmsPanelUserNameKaveh.Name = "txtSmsPanelUserNameKaveh";
			this.txtSmsPanelUserNameKaveh.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtSmsPanelUserNameKaveh.Properties.Appearance.Options.UseFont = true;
			this.txtSmsPanelUserNameKaveh.Size = new System.Drawing.Size(222, 26);
			this.txtSmsPanelUserNameKaveh.TabIndex = 39;
			//******************************
			// lnkSmsPanelKaveh
			//******************************
			this.lnkSmsPanelKaveh.Appearance.Font
				= new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.lnkSmsPanelKaveh.Appearance.Options.UseFont = true;
			this.lnkSmsPanelKaveh.Appearance.Options.UseTextOptions = true;
			this.lnkSmsPanelKaveh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lnkSmsPanelKaveh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lnkSmsPanelKaveh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lnkSmsPanelKaveh.Location = new System.Drawing.Point(5, 166);
			this.lnkSmsPanelKaveh.Name = "lnkSmsPanelKaveh";
			this.lnkSmsPanelKaveh.Size = new System.Drawing.Size(222, 25);
			this.lnkSmsPanelKaveh.TabIndex = 2;
			this.lnkSmsPanelKaveh.Text = "ورود به پنل پیامک کاوه نگار";
			this.lnkSmsPanelKaveh.HyperlinkClick +=
				new DevExpress.Utils.HyperlinkClickEventHandler(this.lnkSmsPanelKaveh_HyperlinkClick);
			//******************************
			// lblSmsPanelUserTitleKaveh
			//******************************
			this.lblSmsPanelUserTitleKaveh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsPanelUserTitleKaveh.Location = new System.Drawing.Point(5, 33);
			this.lblSmsPanelUserTitleKaveh.Name = "lblSmsPanelUserTitleKaveh";
			this.lblSmsPanelUserTitleKaveh.Size = new System.Drawing.Size(227, 23);
			this.lblSmsPanelUserTitleKaveh.TabIndex = 1;
			this.lblSmsPanelUserTitleKaveh.Text = "نام کاربری پنل";
			//******************************
			// grpSmsPanel
			//******************************
			this.grpSmsPanel.Controls.Add(this.txtSmsPanelPassword);
			this.grpSmsPanel.Controls.Add(this.txtSmsPanelUserName);
			this.grpSmsPanel.Controls.Add(this.lblSmsPanelPasswordTitle);
			this.grpSmsPanel.Controls.Add(this.lnkSmsPanel);
			this.grpSmsPanel.Controls.Add(this.lblSmsPanelUserTitle);
			this.grpSmsPanel.Location = new System.Drawing.Point(399, 5);
			this.grpSmsPanel.Name = "grpSmsPanel";
			this.grpSmsPanel.Size = new System.Drawing.Size(237, 203);
			this.grpSmsPanel.TabIndex = 0;
			this.grpSmsPanel.Text = "اطلاعات پنل هیرو پیامک";
			//******************************
			// txtSmsPanelPassword
			//******************************
			this.txtSmsPanelPassword.Location = new System.Drawing.Point(10, 113);
			this.txtSmsPanelPassword.Name = "txtSmsPanelPassword";
			this.txtSmsPanelPassword.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtSmsPanelPassword.Properties.Appearance.Options.UseFont = true;
			this.txtSmsPanelPassword.Properties.UseSystemPasswordChar = true;
			this.txtSmsPanelPassword.Size = new System.Drawing.Size(222, 26);
			this.txtSmsPanelPassword.TabIndex = 39;
			//******************************
			// txtSmsPanelUserName
			//******************************
			this.txtSmsPanelUserName.Location = new System.Drawing.Point(10, 58);
			this.txtSmsPanelUserName.Name = "txtSmsPanelUserName";
			this.txtSmsPanelUserName.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtSmsPanelUserName.Properties.Appearance.Options.UseFont = true;
			this.txtSmsPanelUserName.Size = new System.Drawing.Size(222, 26);
			this.txtSmsPanelUserName.TabIndex = 39;
			//******************************
			// lblSmsPanelPasswordTitle
			//******************************
			this.lblSmsPanelPasswordTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsPanelPasswordTitle.Location = new System.Drawing.Point(5, 87);
			this.lblSmsPanelPasswordTitle.Name = "lblSmsPanelPasswordTitle";
			this.lblSmsPanelPasswordTitle.Size = new System.Drawing.Size(227, 23);
			this.lblSmsPanelPasswordTitle.TabIndex = 1;
			this.lblSmsPanelPasswordTitle.Text = "کلمه عبور پنل";
			//******************************
			// lnkSmsPanel
			//******************************
			this.lnkSmsPanel.Appearance.Font
				= new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.lnkSmsPanel.Appearance.Options.UseFont = true;
			this.lnkSmsPanel.Appearance.Options.UseTextOptions = true;
			this.lnkSmsPanel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lnkSmsPanel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lnkSmsPanel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lnkSmsPanel.Location = new System.Drawing.Point(5, 166);
			this.lnkSmsPanel.Name = "lnkSmsPanel";
			this.lnkSmsPanel.Size = new System.Drawing.Size(222, 25);
			this.lnkSmsPanel.TabIndex = 2;
			this.lnkSmsPanel.Text = "ورود به پنل هیرو پیامک";
			this.lnkSmsPanel.HyperlinkClick +=
				new DevExpress.Utils.HyperlinkClickEventHandler(this.lnkSmsPanel_HyperlinkClick);
			//******************************
			// lblSmsPanelUserTitle
			//******************************
			this.lblSmsPanelUserTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsPanelUserTitle.Location = new System.Drawing.Point(5, 33);
			this.lblSmsPanelUserTitle.Name = "lblSmsPanelUserTitle";
			this.lblSmsPanelUserTitle.Size = new System.Drawing.Size(227, 23);
			this.lblSmsPanelUserTitle.TabIndex = 1;
			this.lblSmsPanelUserTitle.Text = "نام کاربری پنل";
			//******************************
			// grpSmsActiveMessages
			//******************************
			this.grpSmsActiveMessages.Controls.Add(this.txtSmsReminderDays);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsReminder);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsOrderReady);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsThanks);
			this.grpSmsActiveMessages.Controls.Add(this.lblSmsReminderDays);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsBirthday);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsDelivery);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsInvoice);
			this.grpSmsActiveMessages.Controls.Add(this.chkSmsPersonCreated);
			this.grpSmsActiveMessages.Location = new System.Drawing.Point(642, 214);
			this.grpSmsActiveMessages.Name = "grpSmsActiveMessages";
			this.grpSmsActiveMessages.Size = new System.Drawing.Size(386, 258);
			this.grpSmsActiveMessages.TabIndex = 0;
			this.grpSmsActiveMessages.Text = "پیام\u200Cهای فعال";
			//******************************
			// txtSmsReminderDays
			//******************************
			this.txtSmsReminderDays.EditValue = new decimal(new int[]
			                                                {
				                                                3,
				                                                0,
				                                                0,
				                                                0
			                                                });
			this.txtSmsReminderDays.Location = new System.Drawing.Point(161, 166);
			this.txtSmsReminderDays.MenuManager = this.toolbarFormManager1;
			this.txtSmsReminderDays.Name = "txtSmsReminderDays";
			this.txtSmsReminderDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			                                                    {
				                                                    new DevExpress.XtraEditors.Controls.EditorButton(
					                                                    DevExpress.XtraEditors.Controls.
						                                                    ButtonPredefines.Combo)
			                                                    });
			this.txtSmsReminderDays.Size = new System.Drawing.Size(56, 20);
			this.txtSmsReminderDays.TabIndex = 1;
			//******************************
			// chkSmsReminder
			//******************************
			this.chkSmsReminder.Location = new System.Drawing.Point(223, 166);
			this.chkSmsReminder.Name = "chkSmsReminder";
			this.chkSmsReminder.Properties.Caption = "ارسال پیامک یادآوری هر";
			this.chkSmsReminder.Size = new System.Drawing.Size(146, 20);
			this.chkSmsReminder.TabIndex = 0;
			//******************************
			// chkSmsOrderReady
			//******************************
			this.chkSmsOrderReady.Location = new System.Drawing.Point(172, 192);
			this.chkSmsOrderReady.Name = "chkSmsOrderReady";
			this.chkSmsOrderReady.Properties.Caption = "ارسال پیامک هنگام آماده شدن کار";
			this.chkSmsOrderReady.Size = new System.Drawing.Size(197, 20);
			this.chkSmsOrderReady.TabIndex = 0;
			this.chkSmsOrderReady.Visible = false;
			//******************************
			// chkSmsThanks
			//******************************
			this.chkSmsThanks.Location = new System.Drawing.Point(172, 140);
			this.chkSmsThanks.Name = "chkSmsThanks";
			this.chkSmsThanks.Properties.Caption = "ارسال پیامک تشکر";
			this.chkSmsThanks.Size = new System.Drawing.Size(197, 20);
			this.chkSmsThanks.TabIndex = 0;
			this.chkSmsThanks.Visible = false;
			//******************************
			// lblSmsReminderDays
			//******************************
			this.lblSmsReminderDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsReminderDays.Location = new System.Drawing.Point(21, 164);
			this.lblSmsReminderDays.Name = "lblSmsReminderDays";
			this.lblSmsReminderDays.Size = new System.Drawing.Size(134, 23);
			this.lblSmsReminderDays.TabIndex = 1;
			this.lblSmsReminderDays.Text = "روز یکبار";
			//******************************
			// chkSmsBirthday
			//******************************
			this.chkSmsBirthday.Location = new System.Drawing.Point(172, 114);
			this.chkSmsBirthday.Name = "chkSmsBirthday";
			this.chkSmsBirthday.Properties.Caption = "ارسال پیامک تبریک تولد";
			this.chkSmsBirthday.Size = new System.Drawing.Size(197, 20);
			this.chkSmsBirthday.TabIndex = 0;
			//******************************
			// chkSmsDelivery
			//******************************
			this.chkSmsDelivery.Location = new System.Drawing.Point(118, 88);
			this.chkSmsDelivery.Name = "chkSmsDelivery";
			this.chkSmsDelivery.Properties.Caption = "ارسال پیامک هنگام تحویل سفارش به پیک";
			this.chkSmsDelivery.Size = new System.Drawing.Size(251, 20);
			this.chkSmsDelivery.TabIndex = 0;
			//******************************
			// chkSmsInvoice
			//******************************
			this.chkSmsInvoice.Location = new System.Drawing.Point(172, 62);
			this.chkSmsInvoice.Name = "chkSmsInvoice";
			this.chkSmsInvoice.Properties.Caption = "ارسال پیامک هنگام ثبت فاکتور";
			this.chkSmsInvoice.Size = new System.Drawing.Size(197, 20);
			this.chkSmsInvoice.TabIndex = 0;
			//******************************
			// chkSmsPersonCreated
			//******************************
			this.chkSmsPersonCreated.Location = new System.Drawing.Point(172, 36);
			this.chkSmsPersonCreated.Name = "chkSmsPersonCreated";
			this.chkSmsPersonCreated.Properties.Caption = "ارسال پیامک هنگام ثبت مشتری";
			this.chkSmsPersonCreated.Size = new System.Drawing.Size(197, 20);
			this.chkSmsPersonCreated.TabIndex = 0;
			//******************************
			// grpSmsGeneralSettings
			//******************************
			this.grpSmsGeneralSettings.Controls.Add(this.txtSmsToTime);
			this.grpSmsGeneralSettings.Controls.Add(this.lblSmsToTime);
			this.grpSmsGeneralSettings.Controls.Add(this.txtSmsFromTime);
			this.grpSmsGeneralSettings.Controls.Add(this.lblSmsFromTime);
			this.grpSmsGeneralSettings.Controls.Add(this.chkSmsEnabled);
			this.grpSmsGeneralSettings.Location = new System.Drawing.Point(642, 5);
			this.grpSmsGeneralSettings.Name = "grpSmsGeneralSettings";
			this.grpSmsGeneralSettings.Size = new System.Drawing.Size(386, 203);
			this.grpSmsGeneralSettings.TabIndex = 0;
			this.grpSmsGeneralSettings.Text = "تنظیمات عمومی ارسال پیامک";
			//******************************
			// txtSmsToTime
			//******************************
			this.txtSmsToTime.EditValue = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
			this.txtSmsToTime.Location = new System.Drawing.Point(129, 91);
			this.txtSmsToTime.Name = "txtSmsToTime";
			this.txtSmsToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			                                               {
				                                               new DevExpress.XtraEditors.Controls.EditorButton(
					                                               DevExpress.XtraEditors.Controls.ButtonPredefines.
						                                               Combo)
			                                               });
			this.txtSmsToTime.Size = new System.Drawing.Size(100, 20);
			this.txtSmsToTime.TabIndex = 2;
			//******************************
			// lblSmsToTime
			//******************************
			this.lblSmsToTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsToTime.Location = new System.Drawing.Point(235, 88);
			this.lblSmsToTime.Name = "lblSmsToTime";
			this.lblSmsToTime.Size = new System.Drawing.Size(134, 23);
			this.lblSmsToTime.TabIndex = 1;
			this.lblSmsToTime.Text = "ارسال پیامک تا ساعت";
			//******************************
			// txtSmsFromTime
			//******************************
			this.txtSmsFromTime.EditValue = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
			this.txtSmsFromTime.Location = new System.Drawing.Point(129, 65);
			this.txtSmsFromTime.MenuManager = this.toolbarFormManager1;
			this.txtSmsFromTime.Name = "txtSmsFromTime";
			this.txtSmsFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			                                                {
				                                                new DevExpress.XtraEditors.Controls.EditorButton(
					                                                DevExpress.XtraEditors.Controls.ButtonPredefines.
						                                                Combo)
			                                                });
			this.txtSmsFromTime.Size = new System.Drawing.Size(100, 20);
			this.txtSmsFromTime.TabIndex = 2;
			//******************************
			// lblSmsFromTime
			//******************************
			this.lblSmsFromTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSmsFromTime.Location = new System.Drawing.Point(235, 62);
			this.lblSmsFromTime.Name = "lblSmsFromTime";
			this.lblSmsFromTime.Size = new System.Drawing.Size(134, 23);
			this.lblSmsFromTime.TabIndex = 1;
			this.lblSmsFromTime.Text = "ارسال پیامک از ساعت";
			//******************************
			// chkSmsEnabled
			//******************************
			this.chkSmsEnabled.Location = new System.Drawing.Point(172, 36);
			this.chkSmsEnabled.MenuManager = this.toolbarFormManager1;
			this.chkSmsEnabled.Name = "chkSmsEnabled";
			this.chkSmsEnabled.Properties.Caption = "سیستم ارسال پیامک فعال باشد";
			this.chkSmsEnabled.Size = new System.Drawing.Size(197, 20);
			this.chkSmsEnabled.TabIndex = 0;
			//******************************
			// tabProviderSettings
			//******************************
			this.tabProviderSettings.Controls.Add(this.groupControl2);
			this.tabProviderSettings.Controls.Add(this.groupControl1);
			this.tabProviderSettings.Controls.Add(this.gridProviderSenders);
			this.tabProviderSettings.Controls.Add(this.gridProviderSettings);
			this.tabProviderSettings.Name = "tabProviderSettings";
			this.tabProviderSettings.Size = new System.Drawing.Size(1033, 516);
			this.tabProviderSettings.Text = "تنظیمات تخصصی ارسال پیامک";
			//******************************
			// groupControl2
			//******************************
			this.groupControl2.Controls.Add(this.txtSenderDescription);
			this.groupControl2.Controls.Add(this.cmbUsageType);
			this.groupControl2.Controls.Add(this.labelControl6);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.txtSenderNumber);
			this.groupControl2.Controls.Add(this.labelControl4);
			this.groupControl2.Controls.Add(this.txtSenderTitle);
			this.groupControl2.Controls.Add(this.labelControl3);
			this.groupControl2.Controls.Add(this.chkSenderIsActive);
			this.groupControl2.Controls.Add(this.chkSenderIsDefault);
			this.groupControl2.Controls.Add(this.btnDeleteSender);
			this.groupControl2.Controls.Add(this.btnSaveSender);
			this.groupControl2.Controls.Add(this.btnNewSender);
			this.groupControl2.Location = new System.Drawing.Point(3, 5);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(426, 244);
			this.groupControl2.TabIndex = 40;
			this.groupControl2.Text = "تنظیمات ارسال";
			//******************************
			// txtSenderDescription
			//******************************
			this.txtSenderDescription.Location = new System.Drawing.Point(28, 122);
			this.txtSenderDescription.MenuManager = this.toolbarFormManager1;
			this.txtSenderDescription.Name = "txtSenderDescription";
			this.txtSenderDescription.Size = new System.Drawing.Size(265, 51);
			this.txtSenderDescription.TabIndex = 38;
			//******************************
			// cmbUsageType
			//******************************
			this.cmbUsageType.Location = new System.Drawing.Point(28, 89);
			this.cmbUsageType.Name = "cmbUsageType";
			this.cmbUsageType.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.cmbUsageType.Properties.Appearance.Options.UseFont = true;
			this.cmbUsageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			                                              {
				                                              new DevExpress.XtraEditors.Controls.EditorButton(
					                                              DevExpress.XtraEditors.Controls.ButtonPredefines.
						                                              Combo)
			                                              });
			this.cmbUsageType.Size = new System.Drawing.Size(265, 26);
			this.cmbUsageType.TabIndex = 0;
			//******************************
			// labelControl6
			//******************************
			this.labelControl6.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                             | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl6.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                             System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(299, 125);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(118, 19);
			this.labelControl6.TabIndex = 36;
			this.labelControl6.Text = "توضیحات";
			//******************************
			// labelControl5
			//******************************
			this.labelControl5.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                             | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl5.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                             System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(299, 92);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(118, 19);
			this.labelControl5.TabIndex = 36;
			this.labelControl5.Text = "نوع خط";
			//******************************
			// txtSenderNumber
			//******************************
			this.txtSenderNumber.Location = new System.Drawing.Point(28, 57);
			this.txtSenderNumber.Name = "txtSenderNumber";
			this.txtSenderNumber.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtSenderNumber.Properties.Appearance.Options.UseFont = true;
			this.txtSenderNumber.Size = new System.Drawing.Size(265, 26);
			this.txtSenderNumber.TabIndex = 1;
			//******************************
			// labelControl4
			//******************************
			this.labelControl4.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                             | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl4.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                             System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(299, 60);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(118, 19);
			this.labelControl4.TabIndex = 37;
			this.labelControl4.Text = "شماره فرستنده";
			//******************************
			// txtSenderTitle
			//******************************
			this.txtSenderTitle.Location = new System.Drawing.Point(28, 26);
			this.txtSenderTitle.Name = "txtSenderTitle";
			this.txtSenderTitle.Properties.Appearance.Font
				= new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
				                          System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.txtSenderTitle.Properties.Appearance.Options.UseFont = true;
			this.txtSenderTitle.Size = new System.Drawing.Size(265, 26);
			this.txtSenderTitle.TabIndex = 1;
			//******************************
			// labelControl3
			//******************************
			this.labelControl3.Anchor = (System.Windows.Forms.AnchorStyles.Top
			                             | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl3.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
			                                                             System.Drawing.GraphicsUnit.Point, ((byte) (178)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(299, 29);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(118, 19);
		}
	}
}
