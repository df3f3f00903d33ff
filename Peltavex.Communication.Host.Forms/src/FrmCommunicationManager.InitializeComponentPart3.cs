using System;
using System.Windows.Forms;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// The provider tab after the sender group that InitializeComponentPart2 lays out, and the
        /// event, template and rule tabs: each tab has its input fields on the right, its buttons
        /// under them and its grid on the left.
        /// </summary>
        private void InitializeComponentPart3()
        {
			this.labelControl3.TabIndex = 37;
			this.labelControl3.Text = "عنوان فرستنده";
			//******************************
			// chkSenderIsDefault
			//******************************
			this.chkSenderIsDefault.Location = new System.Drawing.Point(173, 186);
			this.chkSenderIsDefault.Name = "chkSenderIsDefault";
			this.chkSenderIsDefault.Size = new System.Drawing.Size(120, 20);
			this.chkSenderIsDefault.TabIndex = 100;
			this.chkSenderIsDefault.MenuManager = this.toolbarFormManager1;
			this.chkSenderIsDefault.Properties.Caption = "فرستنده پیش\u200Cفرض";
			//******************************
			// chkSenderIsActive
			//******************************
			this.chkSenderIsActive.Location = new System.Drawing.Point(28, 186);
			this.chkSenderIsActive.Name = "chkSenderIsActive";
			this.chkSenderIsActive.Size = new System.Drawing.Size(120, 20);
			this.chkSenderIsActive.TabIndex = 101;
			this.chkSenderIsActive.MenuManager = this.toolbarFormManager1;
			this.chkSenderIsActive.Properties.Caption = "فعال";
			//******************************
			// btnNewSender
			//******************************
			this.btnNewSender.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNewSender.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnNewSender.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewSender.Location = new System.Drawing.Point(252, 210);
			this.btnNewSender.Name = "btnNewSender";
			this.btnNewSender.Size = new System.Drawing.Size(100, 28);
			this.btnNewSender.TabIndex = 102;
			this.btnNewSender.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnNewSender.Text = "جدید";
			this.btnNewSender.Click += new System.EventHandler(this.btnNewSender_Click);
			//******************************
			// btnSaveSender
			//******************************
			this.btnSaveSender.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveSender.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveSender.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveSender.Location = new System.Drawing.Point(140, 210);
			this.btnSaveSender.Name = "btnSaveSender";
			this.btnSaveSender.Size = new System.Drawing.Size(100, 28);
			this.btnSaveSender.TabIndex = 103;
			this.btnSaveSender.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveSender.Text = "ذخیره";
			this.btnSaveSender.Click += new System.EventHandler(this.btnSaveSender_Click);
			//******************************
			// btnDeleteSender
			//******************************
			this.btnDeleteSender.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteSender.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteSender.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteSender.Location = new System.Drawing.Point(28, 210);
			this.btnDeleteSender.Name = "btnDeleteSender";
			this.btnDeleteSender.Size = new System.Drawing.Size(100, 28);
			this.btnDeleteSender.TabIndex = 104;
			this.btnDeleteSender.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDeleteSender.Text = "حذف";
			this.btnDeleteSender.Click += new System.EventHandler(this.btnDeleteSender_Click);
			//******************************
			// groupControl1
			//******************************
			this.groupControl1.Controls.Add(this.xtraTabControl1);
			this.groupControl1.Location = new System.Drawing.Point(435, 5);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(595, 244);
			this.groupControl1.TabIndex = 105;
			this.groupControl1.Text = "ارائه\u200Cدهنده سرویس";
			this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
			//******************************
			// xtraTabControl1
			//******************************
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 23);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.Size = new System.Drawing.Size(591, 219);
			this.xtraTabControl1.TabIndex = 106;
			this.xtraTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage1,
				this.xtraTabPage2});
			//******************************
			// xtraTabPage1
			//******************************
			this.xtraTabPage1.Controls.Add(this.btnDeleteProvider);
			this.xtraTabPage1.Controls.Add(this.btnSaveProvider);
			this.xtraTabPage1.Controls.Add(this.btnNewProvider);
			this.xtraTabPage1.Controls.Add(this.chkIsActive);
			this.xtraTabPage1.Controls.Add(this.txtApiKey);
			this.xtraTabPage1.Controls.Add(this.lblApiKey);
			this.xtraTabPage1.Controls.Add(this.txtMessagesPerMinute);
			this.xtraTabPage1.Controls.Add(this.labelControl7);
			this.xtraTabPage1.Controls.Add(this.txtProviderUsername);
			this.xtraTabPage1.Controls.Add(this.lblProviderUsername);
			this.xtraTabPage1.Controls.Add(this.cmbChannel);
			this.xtraTabPage1.Controls.Add(this.labelControl2);
			this.xtraTabPage1.Controls.Add(this.cmbProvider);
			this.xtraTabPage1.Controls.Add(this.labelControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(589, 194);
			this.xtraTabPage1.Text = "مشخصات";
			//******************************
			// cmbProvider
			//******************************
			this.cmbProvider.Location = new System.Drawing.Point(200, 8);
			this.cmbProvider.Name = "cmbProvider";
			this.cmbProvider.Size = new System.Drawing.Size(265, 26);
			this.cmbProvider.TabIndex = 107;
			this.cmbProvider.MenuManager = this.toolbarFormManager1;
			this.cmbProvider.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbProvider.Properties.Appearance.Options.UseFont = true;
			this.cmbProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbProvider.EditValueChanged += new System.EventHandler(this.cmbProvider_EditValueChanged);
			//******************************
			// labelControl1
			//******************************
			this.labelControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl1.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(470, 11);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(118, 19);
			this.labelControl1.TabIndex = 108;
			this.labelControl1.Text = "ارائه\u200Cدهنده";
			//******************************
			// cmbChannel
			//******************************
			this.cmbChannel.Location = new System.Drawing.Point(200, 40);
			this.cmbChannel.Name = "cmbChannel";
			this.cmbChannel.Size = new System.Drawing.Size(265, 26);
			this.cmbChannel.TabIndex = 109;
			this.cmbChannel.MenuManager = this.toolbarFormManager1;
			this.cmbChannel.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbChannel.Properties.Appearance.Options.UseFont = true;
			this.cmbChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			//******************************
			// labelControl2
			//******************************
			this.labelControl2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl2.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(470, 43);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(118, 19);
			this.labelControl2.TabIndex = 110;
			this.labelControl2.Text = "کانال";
			//******************************
			// txtProviderUsername
			//******************************
			this.txtProviderUsername.Location = new System.Drawing.Point(200, 72);
			this.txtProviderUsername.Name = "txtProviderUsername";
			this.txtProviderUsername.Size = new System.Drawing.Size(265, 26);
			this.txtProviderUsername.TabIndex = 111;
			this.txtProviderUsername.MenuManager = this.toolbarFormManager1;
			this.txtProviderUsername.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtProviderUsername.Properties.Appearance.Options.UseFont = true;
			//******************************
			// lblProviderUsername
			//******************************
			this.lblProviderUsername.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblProviderUsername.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblProviderUsername.Appearance.Options.UseFont = true;
			this.lblProviderUsername.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblProviderUsername.Location = new System.Drawing.Point(470, 75);
			this.lblProviderUsername.Name = "lblProviderUsername";
			this.lblProviderUsername.Size = new System.Drawing.Size(118, 19);
			this.lblProviderUsername.TabIndex = 112;
			this.lblProviderUsername.Text = "نام کاربری";
			//******************************
			// txtMessagesPerMinute
			//******************************
			this.txtMessagesPerMinute.Location = new System.Drawing.Point(200, 72);
			this.txtMessagesPerMinute.Name = "txtMessagesPerMinute";
			this.txtMessagesPerMinute.Size = new System.Drawing.Size(265, 26);
			this.txtMessagesPerMinute.TabIndex = 113;
			this.txtMessagesPerMinute.MenuManager = this.toolbarFormManager1;
			this.txtMessagesPerMinute.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtMessagesPerMinute.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl7
			//******************************
			this.labelControl7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl7.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(470, 75);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(118, 19);
			this.labelControl7.TabIndex = 114;
			this.labelControl7.Text = "ارسال در دقیقه";
			this.txtMessagesPerMinute.Location = new System.Drawing.Point(200, 104);
			this.labelControl7.Location = new System.Drawing.Point(470, 107);
			//******************************
			// txtApiKey
			//******************************
			this.txtApiKey.Location = new System.Drawing.Point(200, 136);
			this.txtApiKey.Name = "txtApiKey";
			this.txtApiKey.Size = new System.Drawing.Size(265, 26);
			this.txtApiKey.TabIndex = 115;
			this.txtApiKey.MenuManager = this.toolbarFormManager1;
			this.txtApiKey.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtApiKey.Properties.Appearance.Options.UseFont = true;
			//******************************
			// lblApiKey
			//******************************
			this.lblApiKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblApiKey.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblApiKey.Appearance.Options.UseFont = true;
			this.lblApiKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblApiKey.Location = new System.Drawing.Point(470, 139);
			this.lblApiKey.Name = "lblApiKey";
			this.lblApiKey.Size = new System.Drawing.Size(118, 19);
			this.lblApiKey.TabIndex = 116;
			this.lblApiKey.Text = "کلید سرویس";
			//******************************
			// chkIsActive
			//******************************
			this.chkIsActive.Location = new System.Drawing.Point(90, 8);
			this.chkIsActive.Name = "chkIsActive";
			this.chkIsActive.Size = new System.Drawing.Size(100, 20);
			this.chkIsActive.TabIndex = 117;
			this.chkIsActive.MenuManager = this.toolbarFormManager1;
			this.chkIsActive.Properties.Caption = "فعال";
			//******************************
			// btnNewProvider
			//******************************
			this.btnNewProvider.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNewProvider.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnNewProvider.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewProvider.Location = new System.Drawing.Point(10, 166);
			this.btnNewProvider.Name = "btnNewProvider";
			this.btnNewProvider.Size = new System.Drawing.Size(75, 26);
			this.btnNewProvider.TabIndex = 118;
			this.btnNewProvider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnNewProvider.Text = "جدید";
			this.btnNewProvider.Click += new System.EventHandler(this.btnNewProvider_Click);
			//******************************
			// btnSaveProvider
			//******************************
			this.btnSaveProvider.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveProvider.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveProvider.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveProvider.Location = new System.Drawing.Point(90, 166);
			this.btnSaveProvider.Name = "btnSaveProvider";
			this.btnSaveProvider.Size = new System.Drawing.Size(75, 26);
			this.btnSaveProvider.TabIndex = 119;
			this.btnSaveProvider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveProvider.Text = "ذخیره";
			this.btnSaveProvider.Click += new System.EventHandler(this.btnSaveProvider_Click);
			//******************************
			// btnDeleteProvider
			//******************************
			this.btnDeleteProvider.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteProvider.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteProvider.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteProvider.Location = new System.Drawing.Point(170, 166);
			this.btnDeleteProvider.Name = "btnDeleteProvider";
			this.btnDeleteProvider.Size = new System.Drawing.Size(75, 26);
			this.btnDeleteProvider.TabIndex = 120;
			this.btnDeleteProvider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDeleteProvider.Text = "حذف تنظیم";
			this.btnDeleteProvider.Click += new System.EventHandler(this.btnDeleteProvider_Click);
			//******************************
			// xtraTabPage2
			//******************************
			this.xtraTabPage2.Controls.Add(this.btnSetDefaultEndpoint);
			this.xtraTabPage2.Controls.Add(this.btnDeleteEndpoint);
			this.xtraTabPage2.Controls.Add(this.btnSaveEndpoint);
			this.xtraTabPage2.Controls.Add(this.btnNewEndpoint);
			this.xtraTabPage2.Controls.Add(this.gridProviderEndpoints);
			this.xtraTabPage2.Controls.Add(this.txtEndpointDescription);
			this.xtraTabPage2.Controls.Add(this.labelControl12);
			this.xtraTabPage2.Controls.Add(this.chkEndpointIsActive);
			this.xtraTabPage2.Controls.Add(this.chkEndpointIsDefault);
			this.xtraTabPage2.Controls.Add(this.spnEndpointPriority);
			this.xtraTabPage2.Controls.Add(this.labelControl11);
			this.xtraTabPage2.Controls.Add(this.txtEndpointBaseUrl);
			this.xtraTabPage2.Controls.Add(this.labelControl9);
			this.xtraTabPage2.Controls.Add(this.txtEndpointTitle);
			this.xtraTabPage2.Controls.Add(this.labelControl8);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(589, 194);
			this.xtraTabPage2.Text = "مسیرهای ارسال";
			//******************************
			// txtEndpointTitle
			//******************************
			this.txtEndpointTitle.Location = new System.Drawing.Point(330, 6);
			this.txtEndpointTitle.Name = "txtEndpointTitle";
			this.txtEndpointTitle.Size = new System.Drawing.Size(170, 26);
			this.txtEndpointTitle.TabIndex = 121;
			this.txtEndpointTitle.MenuManager = this.toolbarFormManager1;
			this.txtEndpointTitle.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtEndpointTitle.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl8
			//******************************
			this.labelControl8.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl8.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(505, 9);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(80, 19);
			this.labelControl8.TabIndex = 122;
			this.labelControl8.Text = "عنوان مسیر";
			//******************************
			// txtEndpointBaseUrl
			//******************************
			this.txtEndpointBaseUrl.Location = new System.Drawing.Point(330, 36);
			this.txtEndpointBaseUrl.Name = "txtEndpointBaseUrl";
			this.txtEndpointBaseUrl.Size = new System.Drawing.Size(170, 26);
			this.txtEndpointBaseUrl.TabIndex = 123;
			this.txtEndpointBaseUrl.MenuManager = this.toolbarFormManager1;
			this.txtEndpointBaseUrl.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtEndpointBaseUrl.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl9
			//******************************
			this.labelControl9.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl9.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(505, 39);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(80, 19);
			this.labelControl9.TabIndex = 124;
			this.labelControl9.Text = "آدرس سرویس";
			//******************************
			// spnEndpointPriority
			//******************************
			this.spnEndpointPriority.Location = new System.Drawing.Point(400, 66);
			this.spnEndpointPriority.Name = "spnEndpointPriority";
			this.spnEndpointPriority.Size = new System.Drawing.Size(100, 26);
			this.spnEndpointPriority.TabIndex = 125;
			this.spnEndpointPriority.MenuManager = this.toolbarFormManager1;
			this.spnEndpointPriority.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spnEndpointPriority.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spnEndpointPriority.Properties.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			//******************************
			// labelControl11
			//******************************
			this.labelControl11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl11.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Location = new System.Drawing.Point(505, 69);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(80, 19);
			this.labelControl11.TabIndex = 126;
			this.labelControl11.Text = "اولویت";
			//******************************
			// chkEndpointIsDefault
			//******************************
			this.chkEndpointIsDefault.Location = new System.Drawing.Point(330, 96);
			this.chkEndpointIsDefault.Name = "chkEndpointIsDefault";
			this.chkEndpointIsDefault.Size = new System.Drawing.Size(80, 20);
			this.chkEndpointIsDefault.TabIndex = 127;
			this.chkEndpointIsDefault.MenuManager = this.toolbarFormManager1;
			this.chkEndpointIsDefault.Properties.Caption = "پیش\u200Cفرض";
			//******************************
			// chkEndpointIsActive
			//******************************
			this.chkEndpointIsActive.Location = new System.Drawing.Point(420, 96);
			this.chkEndpointIsActive.Name = "chkEndpointIsActive";
			this.chkEndpointIsActive.Size = new System.Drawing.Size(80, 20);
			this.chkEndpointIsActive.TabIndex = 128;
			this.chkEndpointIsActive.MenuManager = this.toolbarFormManager1;
			this.chkEndpointIsActive.Properties.Caption = "فعال";
			//******************************
			// txtEndpointDescription
			//******************************
			this.txtEndpointDescription.Location = new System.Drawing.Point(330, 122);
			this.txtEndpointDescription.Name = "txtEndpointDescription";
			this.txtEndpointDescription.Size = new System.Drawing.Size(170, 40);
			this.txtEndpointDescription.TabIndex = 129;
			this.txtEndpointDescription.MenuManager = this.toolbarFormManager1;
			this.txtEndpointDescription.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtEndpointDescription.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl12
			//******************************
			this.labelControl12.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl12.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.Location = new System.Drawing.Point(505, 125);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(80, 19);
			this.labelControl12.TabIndex = 130;
			this.labelControl12.Text = "توضیحات";
			//******************************
			// gridProviderEndpoints
			//******************************
			this.gridProviderEndpoints.Location = new System.Drawing.Point(3, 6);
			this.gridProviderEndpoints.Name = "gridProviderEndpoints";
			this.gridProviderEndpoints.Size = new System.Drawing.Size(320, 156);
			this.gridProviderEndpoints.TabIndex = 131;
			this.gridProviderEndpoints.MainView = this.viewProviderEndpoints;
			this.gridProviderEndpoints.MenuManager = this.toolbarFormManager1;
			this.gridProviderEndpoints.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridProviderEndpoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewProviderEndpoints});
			//******************************
			// viewProviderEndpoints
			//******************************
			this.viewProviderEndpoints.GridControl = this.gridProviderEndpoints;
			this.viewProviderEndpoints.Name = "viewProviderEndpoints";
			this.viewProviderEndpoints.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewProviderEndpoints_RowClick);
			//******************************
			// btnNewEndpoint
			//******************************
			this.btnNewEndpoint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNewEndpoint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnNewEndpoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewEndpoint.Location = new System.Drawing.Point(3, 165);
			this.btnNewEndpoint.Name = "btnNewEndpoint";
			this.btnNewEndpoint.Size = new System.Drawing.Size(75, 26);
			this.btnNewEndpoint.TabIndex = 132;
			this.btnNewEndpoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnNewEndpoint.Text = "جدید";
			this.btnNewEndpoint.Click += new System.EventHandler(this.btnNewEndpoint_Click);
			//******************************
			// btnSaveEndpoint
			//******************************
			this.btnSaveEndpoint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveEndpoint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveEndpoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveEndpoint.Location = new System.Drawing.Point(83, 165);
			this.btnSaveEndpoint.Name = "btnSaveEndpoint";
			this.btnSaveEndpoint.Size = new System.Drawing.Size(75, 26);
			this.btnSaveEndpoint.TabIndex = 133;
			this.btnSaveEndpoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveEndpoint.Text = "ذخیره";
			this.btnSaveEndpoint.Click += new System.EventHandler(this.btnSaveEndpoint_Click);
			//******************************
			// btnDeleteEndpoint
			//******************************
			this.btnDeleteEndpoint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteEndpoint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteEndpoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteEndpoint.Location = new System.Drawing.Point(163, 165);
			this.btnDeleteEndpoint.Name = "btnDeleteEndpoint";
			this.btnDeleteEndpoint.Size = new System.Drawing.Size(75, 26);
			this.btnDeleteEndpoint.TabIndex = 134;
			this.btnDeleteEndpoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDeleteEndpoint.Text = "حذف";
			this.btnDeleteEndpoint.Click += new System.EventHandler(this.btnDeleteEndpoint_Click);
			//******************************
			// btnSetDefaultEndpoint
			//******************************
			this.btnSetDefaultEndpoint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSetDefaultEndpoint.Location = new System.Drawing.Point(243, 165);
			this.btnSetDefaultEndpoint.Name = "btnSetDefaultEndpoint";
			this.btnSetDefaultEndpoint.Size = new System.Drawing.Size(80, 26);
			this.btnSetDefaultEndpoint.TabIndex = 135;
			this.btnSetDefaultEndpoint.Text = "پیش\u200Cفرض شود";
			this.btnSetDefaultEndpoint.UseVisualStyleBackColor = true;
			this.btnSetDefaultEndpoint.Click += new System.EventHandler(this.btnSetDefaultEndpoint_Click);
			//******************************
			// gridProviderSenders
			//******************************
			this.gridProviderSenders.Location = new System.Drawing.Point(3, 252);
			this.gridProviderSenders.Name = "gridProviderSenders";
			this.gridProviderSenders.Size = new System.Drawing.Size(426, 261);
			this.gridProviderSenders.TabIndex = 136;
			this.gridProviderSenders.MainView = this.viewProviderSenders;
			this.gridProviderSenders.MenuManager = this.toolbarFormManager1;
			this.gridProviderSenders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridProviderSenders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewProviderSenders});
			this.gridProviderSenders.Click += new System.EventHandler(this.gridProviderSenders_Click);
			//******************************
			// viewProviderSenders
			//******************************
			this.viewProviderSenders.GridControl = this.gridProviderSenders;
			this.viewProviderSenders.Name = "viewProviderSenders";
			this.viewProviderSenders.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewProviderSenders_RowClick);
			//******************************
			// gridProviderSettings
			//******************************
			this.gridProviderSettings.Location = new System.Drawing.Point(435, 252);
			this.gridProviderSettings.Name = "gridProviderSettings";
			this.gridProviderSettings.Size = new System.Drawing.Size(595, 261);
			this.gridProviderSettings.TabIndex = 137;
			this.gridProviderSettings.MainView = this.viewProviderSettings;
			this.gridProviderSettings.MenuManager = this.toolbarFormManager1;
			this.gridProviderSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridProviderSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewProviderSettings});
			//******************************
			// viewProviderSettings
			//******************************
			this.viewProviderSettings.GridControl = this.gridProviderSettings;
			this.viewProviderSettings.Name = "viewProviderSettings";
			this.viewProviderSettings.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewProviderSettings_RowClick);
			//******************************
			// tabCommunicationEvents
			//******************************
			this.tabCommunicationEvents.Controls.Add(this.btnDeleteEvent);
			this.tabCommunicationEvents.Controls.Add(this.btnSaveEvent);
			this.tabCommunicationEvents.Controls.Add(this.btnNewEvent);
			this.tabCommunicationEvents.Controls.Add(this.chkEventIsActive);
			this.tabCommunicationEvents.Controls.Add(this.txtDescription);
			this.tabCommunicationEvents.Controls.Add(this.labelControl16);
			this.tabCommunicationEvents.Controls.Add(this.txtEventTitle);
			this.tabCommunicationEvents.Controls.Add(this.labelControl15);
			this.tabCommunicationEvents.Controls.Add(this.txtEventKey);
			this.tabCommunicationEvents.Controls.Add(this.labelControl14);
			this.tabCommunicationEvents.Controls.Add(this.gridEvents);
			this.tabCommunicationEvents.Name = "tabCommunicationEvents";
			this.tabCommunicationEvents.Size = new System.Drawing.Size(1033, 516);
			this.tabCommunicationEvents.Text = "رویدادها";
			//******************************
			// txtEventKey
			//******************************
			this.txtEventKey.Location = new System.Drawing.Point(640, 15);
			this.txtEventKey.Name = "txtEventKey";
			this.txtEventKey.Size = new System.Drawing.Size(265, 26);
			this.txtEventKey.TabIndex = 138;
			this.txtEventKey.MenuManager = this.toolbarFormManager1;
			this.txtEventKey.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtEventKey.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl14
			//******************************
			this.labelControl14.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl14.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl14.Appearance.Options.UseFont = true;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(910, 18);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(118, 19);
			this.labelControl14.TabIndex = 139;
			this.labelControl14.Text = "کلید رویداد";
			//******************************
			// txtEventTitle
			//******************************
			this.txtEventTitle.Location = new System.Drawing.Point(640, 47);
			this.txtEventTitle.Name = "txtEventTitle";
			this.txtEventTitle.Size = new System.Drawing.Size(265, 26);
			this.txtEventTitle.TabIndex = 140;
			this.txtEventTitle.MenuManager = this.toolbarFormManager1;
			this.txtEventTitle.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtEventTitle.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl15
			//******************************
			this.labelControl15.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl15.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl15.Location = new System.Drawing.Point(910, 50);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(118, 19);
			this.labelControl15.TabIndex = 141;
			this.labelControl15.Text = "عنوان رویداد";
			//******************************
			// txtDescription
			//******************************
			this.txtDescription.Location = new System.Drawing.Point(640, 79);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(265, 26);
			this.txtDescription.TabIndex = 142;
			this.txtDescription.MenuManager = this.toolbarFormManager1;
			this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtDescription.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl16
			//******************************
			this.labelControl16.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl16.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(910, 82);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(118, 19);
			this.labelControl16.TabIndex = 143;
			this.labelControl16.Text = "توضیحات";
			//******************************
			// chkEventIsActive
			//******************************
			this.chkEventIsActive.Location = new System.Drawing.Point(785, 111);
			this.chkEventIsActive.Name = "chkEventIsActive";
			this.chkEventIsActive.Size = new System.Drawing.Size(120, 20);
			this.chkEventIsActive.TabIndex = 144;
			this.chkEventIsActive.MenuManager = this.toolbarFormManager1;
			this.chkEventIsActive.Properties.Caption = "فعال";
			//******************************
			// btnNewEvent
			//******************************
			this.btnNewEvent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNewEvent.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnNewEvent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewEvent.Location = new System.Drawing.Point(805, 145);
			this.btnNewEvent.Name = "btnNewEvent";
			this.btnNewEvent.Size = new System.Drawing.Size(100, 32);
			this.btnNewEvent.TabIndex = 145;
			this.btnNewEvent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnNewEvent.Text = "جدید";
			this.btnNewEvent.Click += new System.EventHandler(this.btnNewEvent_Click);
			//******************************
			// btnSaveEvent
			//******************************
			this.btnSaveEvent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveEvent.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveEvent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveEvent.Location = new System.Drawing.Point(700, 145);
			this.btnSaveEvent.Name = "btnSaveEvent";
			this.btnSaveEvent.Size = new System.Drawing.Size(100, 32);
			this.btnSaveEvent.TabIndex = 146;
			this.btnSaveEvent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveEvent.Text = "ذخیره";
			this.btnSaveEvent.Click += new System.EventHandler(this.btnSaveEvent_Click);
			//******************************
			// btnDeleteEvent
			//******************************
			this.btnDeleteEvent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteEvent.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteEvent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteEvent.Location = new System.Drawing.Point(595, 145);
			this.btnDeleteEvent.Name = "btnDeleteEvent";
			this.btnDeleteEvent.Size = new System.Drawing.Size(100, 32);
			this.btnDeleteEvent.TabIndex = 147;
			this.btnDeleteEvent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDeleteEvent.Text = "حذف";
			this.btnDeleteEvent.Click += new System.EventHandler(this.btnDeleteEvent_Click);
			//******************************
			// gridEvents
			//******************************
			this.gridEvents.Location = new System.Drawing.Point(3, 3);
			this.gridEvents.Name = "gridEvents";
			this.gridEvents.Size = new System.Drawing.Size(585, 510);
			this.gridEvents.TabIndex = 148;
			this.gridEvents.MainView = this.viewEvents;
			this.gridEvents.MenuManager = this.toolbarFormManager1;
			this.gridEvents.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewEvents});
			//******************************
			// viewEvents
			//******************************
			this.viewEvents.GridControl = this.gridEvents;
			this.viewEvents.Name = "viewEvents";
			this.viewEvents.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewEvents_RowClick);
			//******************************
			// tabTamplate
			//******************************
			this.tabTamplate.Controls.Add(this.btnDeleteTemplate);
			this.tabTamplate.Controls.Add(this.btnSaveTemplate);
			this.tabTamplate.Controls.Add(this.btnNewTemplate);
			this.tabTamplate.Controls.Add(this.chkTemplateIsSystem);
			this.tabTamplate.Controls.Add(this.chkTemplateIsActive);
			this.tabTamplate.Controls.Add(this.lstTemplateVariables);
			this.tabTamplate.Controls.Add(this.labelControl24);
			this.tabTamplate.Controls.Add(this.txtTemplateDescription);
			this.tabTamplate.Controls.Add(this.labelControl23);
			this.tabTamplate.Controls.Add(this.txtBodyTemplate);
			this.tabTamplate.Controls.Add(this.labelControl22);
			this.tabTamplate.Controls.Add(this.txtSubjectTemplate);
			this.tabTamplate.Controls.Add(this.labelControl21);
			this.tabTamplate.Controls.Add(this.txtTemplateTitle);
			this.tabTamplate.Controls.Add(this.labelControl20);
			this.tabTamplate.Controls.Add(this.txtTemplateKey);
			this.tabTamplate.Controls.Add(this.labelControl19);
			this.tabTamplate.Controls.Add(this.cmbTemplateChannel);
			this.tabTamplate.Controls.Add(this.labelControl18);
			this.tabTamplate.Controls.Add(this.cmbTemplateEvent);
			this.tabTamplate.Controls.Add(this.labelControl17);
			this.tabTamplate.Controls.Add(this.gridCommunicationTemplate);
			this.tabTamplate.Name = "tabTamplate";
			this.tabTamplate.Size = new System.Drawing.Size(1033, 516);
			this.tabTamplate.Text = "قالب پیام\u200Cها";
			//******************************
			// cmbTemplateEvent
			//******************************
			this.cmbTemplateEvent.Location = new System.Drawing.Point(640, 10);
			this.cmbTemplateEvent.Name = "cmbTemplateEvent";
			this.cmbTemplateEvent.Size = new System.Drawing.Size(265, 26);
			this.cmbTemplateEvent.TabIndex = 149;
			this.cmbTemplateEvent.MenuManager = this.toolbarFormManager1;
			this.cmbTemplateEvent.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbTemplateEvent.Properties.Appearance.Options.UseFont = true;
			this.cmbTemplateEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTemplateEvent.EditValueChanged += new System.EventHandler(this.cmbTemplateEvent_EditValueChanged);
			//******************************
			// labelControl17
			//******************************
			this.labelControl17.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl17.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl17.Appearance.Options.UseFont = true;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl17.Location = new System.Drawing.Point(910, 13);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(118, 19);
			this.labelControl17.TabIndex = 150;
			this.labelControl17.Text = "رویداد";
			//******************************
			// cmbTemplateChannel
			//******************************
			this.cmbTemplateChannel.Location = new System.Drawing.Point(640, 42);
			this.cmbTemplateChannel.Name = "cmbTemplateChannel";
			this.cmbTemplateChannel.Size = new System.Drawing.Size(265, 26);
			this.cmbTemplateChannel.TabIndex = 151;
			this.cmbTemplateChannel.MenuManager = this.toolbarFormManager1;
			this.cmbTemplateChannel.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbTemplateChannel.Properties.Appearance.Options.UseFont = true;
			this.cmbTemplateChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTemplateChannel.SelectedIndexChanged += new System.EventHandler(this.cmbTemplateChannel_SelectedIndexChanged);
			//******************************
			// labelControl18
			//******************************
			this.labelControl18.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl18.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl18.Appearance.Options.UseFont = true;
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl18.Location = new System.Drawing.Point(910, 45);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(118, 19);
			this.labelControl18.TabIndex = 152;
			this.labelControl18.Text = "کانال";
			//******************************
			// txtTemplateKey
			//******************************
			this.txtTemplateKey.Location = new System.Drawing.Point(640, 74);
			this.txtTemplateKey.Name = "txtTemplateKey";
			this.txtTemplateKey.Size = new System.Drawing.Size(265, 26);
			this.txtTemplateKey.TabIndex = 153;
			this.txtTemplateKey.MenuManager = this.toolbarFormManager1;
			this.txtTemplateKey.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtTemplateKey.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl19
			//******************************
			this.labelControl19.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl19.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl19.Appearance.Options.UseFont = true;
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl19.Location = new System.Drawing.Point(910, 77);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(118, 19);
			this.labelControl19.TabIndex = 154;
			this.labelControl19.Text = "کلید قالب";
			//******************************
			// txtTemplateTitle
			//******************************
			this.txtTemplateTitle.Location = new System.Drawing.Point(640, 106);
			this.txtTemplateTitle.Name = "txtTemplateTitle";
			this.txtTemplateTitle.Size = new System.Drawing.Size(265, 26);
			this.txtTemplateTitle.TabIndex = 155;
			this.txtTemplateTitle.MenuManager = this.toolbarFormManager1;
			this.txtTemplateTitle.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtTemplateTitle.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl20
			//******************************
			this.labelControl20.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl20.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl20.Appearance.Options.UseFont = true;
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl20.Location = new System.Drawing.Point(910, 109);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(118, 19);
			this.labelControl20.TabIndex = 156;
			this.labelControl20.Text = "عنوان قالب";
			//******************************
			// txtSubjectTemplate
			//******************************
			this.txtSubjectTemplate.Location = new System.Drawing.Point(640, 138);
			this.txtSubjectTemplate.Name = "txtSubjectTemplate";
			this.txtSubjectTemplate.Size = new System.Drawing.Size(265, 26);
			this.txtSubjectTemplate.TabIndex = 157;
			this.txtSubjectTemplate.MenuManager = this.toolbarFormManager1;
			this.txtSubjectTemplate.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtSubjectTemplate.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl21
			//******************************
			this.labelControl21.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl21.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl21.Appearance.Options.UseFont = true;
			this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl21.Location = new System.Drawing.Point(910, 141);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(118, 19);
			this.labelControl21.TabIndex = 158;
			this.labelControl21.Text = "موضوع";
			//******************************
			// txtBodyTemplate
			//******************************
			this.txtBodyTemplate.Location = new System.Drawing.Point(640, 170);
			this.txtBodyTemplate.Name = "txtBodyTemplate";
			this.txtBodyTemplate.Size = new System.Drawing.Size(265, 110);
			this.txtBodyTemplate.TabIndex = 159;
			this.txtBodyTemplate.MenuManager = this.toolbarFormManager1;
			this.txtBodyTemplate.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtBodyTemplate.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl22
			//******************************
			this.labelControl22.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl22.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl22.Appearance.Options.UseFont = true;
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl22.Location = new System.Drawing.Point(910, 173);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(118, 19);
			this.labelControl22.TabIndex = 160;
			this.labelControl22.Text = "متن پیام";
			//******************************
			// txtTemplateDescription
			//******************************
			this.txtTemplateDescription.Location = new System.Drawing.Point(640, 286);
			this.txtTemplateDescription.Name = "txtTemplateDescription";
			this.txtTemplateDescription.Size = new System.Drawing.Size(265, 50);
			this.txtTemplateDescription.TabIndex = 161;
			this.txtTemplateDescription.MenuManager = this.toolbarFormManager1;
			this.txtTemplateDescription.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtTemplateDescription.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl23
			//******************************
			this.labelControl23.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl23.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl23.Appearance.Options.UseFont = true;
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl23.Location = new System.Drawing.Point(910, 289);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(118, 19);
			this.labelControl23.TabIndex = 162;
			this.labelControl23.Text = "توضیحات";
			//******************************
			// lstTemplateVariables
			//******************************
			this.lstTemplateVariables.Location = new System.Drawing.Point(640, 342);
			this.lstTemplateVariables.Name = "lstTemplateVariables";
			this.lstTemplateVariables.Size = new System.Drawing.Size(265, 90);
			this.lstTemplateVariables.TabIndex = 163;
			this.lstTemplateVariables.DoubleClick += new System.EventHandler(this.lstTemplateVariables_DoubleClick);
			//******************************
			// labelControl24
			//******************************
			this.labelControl24.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl24.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl24.Appearance.Options.UseFont = true;
			this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl24.Location = new System.Drawing.Point(910, 345);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(118, 19);
			this.labelControl24.TabIndex = 164;
			this.labelControl24.Text = "متغیرها";
			//******************************
			// chkTemplateIsActive
			//******************************
			this.chkTemplateIsActive.Location = new System.Drawing.Point(785, 438);
			this.chkTemplateIsActive.Name = "chkTemplateIsActive";
			this.chkTemplateIsActive.Size = new System.Drawing.Size(120, 20);
			this.chkTemplateIsActive.TabIndex = 165;
			this.chkTemplateIsActive.MenuManager = this.toolbarFormManager1;
			this.chkTemplateIsActive.Properties.Caption = "فعال";
			//******************************
			// chkTemplateIsSystem
			//******************************
			this.chkTemplateIsSystem.Location = new System.Drawing.Point(640, 438);
			this.chkTemplateIsSystem.Name = "chkTemplateIsSystem";
			this.chkTemplateIsSystem.Size = new System.Drawing.Size(140, 20);
			this.chkTemplateIsSystem.TabIndex = 166;
			this.chkTemplateIsSystem.MenuManager = this.toolbarFormManager1;
			this.chkTemplateIsSystem.Properties.Caption = "قالب سیستمی";
			//******************************
			// btnNewTemplate
			//******************************
			this.btnNewTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNewTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnNewTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewTemplate.Location = new System.Drawing.Point(805, 466);
			this.btnNewTemplate.Name = "btnNewTemplate";
			this.btnNewTemplate.Size = new System.Drawing.Size(100, 32);
			this.btnNewTemplate.TabIndex = 167;
			this.btnNewTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnNewTemplate.Text = "جدید";
			this.btnNewTemplate.Click += new System.EventHandler(this.btnNewTemplate_Click);
			//******************************
			// btnSaveTemplate
			//******************************
			this.btnSaveTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnSaveTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveTemplate.Location = new System.Drawing.Point(700, 466);
			this.btnSaveTemplate.Name = "btnSaveTemplate";
			this.btnSaveTemplate.Size = new System.Drawing.Size(100, 32);
			this.btnSaveTemplate.TabIndex = 168;
			this.btnSaveTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveTemplate.Text = "ذخیره";
			this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
			//******************************
			// btnDeleteTemplate
			//******************************
			this.btnDeleteTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDeleteTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnDeleteTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteTemplate.Location = new System.Drawing.Point(595, 466);
			this.btnDeleteTemplate.Name = "btnDeleteTemplate";
			this.btnDeleteTemplate.Size = new System.Drawing.Size(100, 32);
			this.btnDeleteTemplate.TabIndex = 169;
			this.btnDeleteTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDeleteTemplate.Text = "حذف";
			this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
			//******************************
			// gridCommunicationTemplate
			//******************************
			this.gridCommunicationTemplate.Location = new System.Drawing.Point(3, 3);
			this.gridCommunicationTemplate.Name = "gridCommunicationTemplate";
			this.gridCommunicationTemplate.Size = new System.Drawing.Size(585, 510);
			this.gridCommunicationTemplate.TabIndex = 170;
			this.gridCommunicationTemplate.MainView = this.viewCommunicationTemplate;
			this.gridCommunicationTemplate.MenuManager = this.toolbarFormManager1;
			this.gridCommunicationTemplate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridCommunicationTemplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewCommunicationTemplate});
			//******************************
			// viewCommunicationTemplate
			//******************************
			this.viewCommunicationTemplate.GridControl = this.gridCommunicationTemplate;
			this.viewCommunicationTemplate.Name = "viewCommunicationTemplate";
			this.viewCommunicationTemplate.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewCommunicationTemplate_RowClick);
			//******************************
			// tabRole
			//******************************
			this.tabRole.Controls.Add(this.btnCreateDefaultRules);
			this.tabRole.Controls.Add(this.btnRoleDelete);
			this.tabRole.Controls.Add(this.btnRoleSave);
			this.tabRole.Controls.Add(this.btnRoleNew);
			this.tabRole.Controls.Add(this.chkRuleIsActive);
			this.tabRole.Controls.Add(this.txtRuleDescription);
			this.tabRole.Controls.Add(this.labelControl31);
			this.tabRole.Controls.Add(this.spnRulePriority);
			this.tabRole.Controls.Add(this.labelControl30);
			this.tabRole.Controls.Add(this.txtRuleTitle);
			this.tabRole.Controls.Add(this.labelControl29);
			this.tabRole.Controls.Add(this.cmbRuleProvider);
			this.tabRole.Controls.Add(this.labelControl28);
			this.tabRole.Controls.Add(this.cmbRuleChannel);
			this.tabRole.Controls.Add(this.labelControl27);
			this.tabRole.Controls.Add(this.cmbRuleTemplate);
			this.tabRole.Controls.Add(this.labelControl26);
			this.tabRole.Controls.Add(this.cmbRuleEvent);
			this.tabRole.Controls.Add(this.labelControl25);
			this.tabRole.Controls.Add(this.gridCommunicationRules);
			this.tabRole.Name = "tabRole";
			this.tabRole.Size = new System.Drawing.Size(1033, 516);
			this.tabRole.Text = "قوانین ارسال";
			//******************************
			// cmbRuleEvent
			//******************************
			this.cmbRuleEvent.Location = new System.Drawing.Point(640, 10);
			this.cmbRuleEvent.Name = "cmbRuleEvent";
			this.cmbRuleEvent.Size = new System.Drawing.Size(265, 26);
			this.cmbRuleEvent.TabIndex = 171;
			this.cmbRuleEvent.MenuManager = this.toolbarFormManager1;
			this.cmbRuleEvent.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbRuleEvent.Properties.Appearance.Options.UseFont = true;
			this.cmbRuleEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbRuleEvent.EditValueChanged += new System.EventHandler(this.cmbRuleEvent_EditValueChanged);
			//******************************
			// labelControl25
			//******************************
			this.labelControl25.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl25.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl25.Appearance.Options.UseFont = true;
			this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl25.Location = new System.Drawing.Point(910, 13);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(118, 19);
			this.labelControl25.TabIndex = 172;
			this.labelControl25.Text = "رویداد";
			//******************************
			// cmbRuleTemplate
			//******************************
			this.cmbRuleTemplate.Location = new System.Drawing.Point(640, 42);
			this.cmbRuleTemplate.Name = "cmbRuleTemplate";
			this.cmbRuleTemplate.Size = new System.Drawing.Size(265, 26);
			this.cmbRuleTemplate.TabIndex = 173;
			this.cmbRuleTemplate.MenuManager = this.toolbarFormManager1;
			this.cmbRuleTemplate.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbRuleTemplate.Properties.Appearance.Options.UseFont = true;
			this.cmbRuleTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbRuleTemplate.EditValueChanged += new System.EventHandler(this.cmbRuleTemplate_EditValueChanged);
			//******************************
			// labelControl26
			//******************************
			this.labelControl26.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl26.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl26.Appearance.Options.UseFont = true;
			this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl26.Location = new System.Drawing.Point(910, 45);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(118, 19);
			this.labelControl26.TabIndex = 174;
			this.labelControl26.Text = "قالب پیام";
			//******************************
			// cmbRuleChannel
			//******************************
			this.cmbRuleChannel.Location = new System.Drawing.Point(640, 74);
			this.cmbRuleChannel.Name = "cmbRuleChannel";
			this.cmbRuleChannel.Size = new System.Drawing.Size(265, 26);
			this.cmbRuleChannel.TabIndex = 175;
			this.cmbRuleChannel.MenuManager = this.toolbarFormManager1;
			this.cmbRuleChannel.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbRuleChannel.Properties.Appearance.Options.UseFont = true;
			this.cmbRuleChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			//******************************
			// labelControl27
			//******************************
			this.labelControl27.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl27.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl27.Appearance.Options.UseFont = true;
			this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl27.Location = new System.Drawing.Point(910, 77);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(118, 19);
			this.labelControl27.TabIndex = 176;
			this.labelControl27.Text = "کانال";
			//******************************
			// cmbRuleProvider
			//******************************
			this.cmbRuleProvider.Location = new System.Drawing.Point(640, 106);
			this.cmbRuleProvider.Name = "cmbRuleProvider";
			this.cmbRuleProvider.Size = new System.Drawing.Size(265, 26);
			this.cmbRuleProvider.TabIndex = 177;
			this.cmbRuleProvider.MenuManager = this.toolbarFormManager1;
			this.cmbRuleProvider.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbRuleProvider.Properties.Appearance.Options.UseFont = true;
			this.cmbRuleProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			//******************************
			// labelControl28
			//******************************
			this.labelControl28.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl28.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl28.Appearance.Options.UseFont = true;
			this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl28.Location = new System.Drawing.Point(910, 109);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(118, 19);
			this.labelControl28.TabIndex = 178;
			this.labelControl28.Text = "ارائه\u200Cدهنده";
			//******************************
			// txtRuleTitle
			//******************************
			this.txtRuleTitle.Location = new System.Drawing.Point(640, 138);
			this.txtRuleTitle.Name = "txtRuleTitle";
			this.txtRuleTitle.Size = new System.Drawing.Size(265, 26);
			this.txtRuleTitle.TabIndex = 179;
			this.txtRuleTitle.MenuManager = this.toolbarFormManager1;
			this.txtRuleTitle.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtRuleTitle.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl29
			//******************************
			this.labelControl29.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl29.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl29.Appearance.Options.UseFont = true;
			this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl29.Location = new System.Drawing.Point(910, 141);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(118, 19);
			this.labelControl29.TabIndex = 180;
			this.labelControl29.Text = "عنوان قانون";
			//******************************
			// spnRulePriority
			//******************************
			this.spnRulePriority.Location = new System.Drawing.Point(805, 170);
			this.spnRulePriority.Name = "spnRulePriority";
			this.spnRulePriority.Size = new System.Drawing.Size(100, 26);
			this.spnRulePriority.TabIndex = 181;
			this.spnRulePriority.MenuManager = this.toolbarFormManager1;
			this.spnRulePriority.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spnRulePriority.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spnRulePriority.Properties.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			//******************************
			// labelControl30
			//******************************
			this.labelControl30.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl30.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl30.Appearance.Options.UseFont = true;
			this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl30.Location = new System.Drawing.Point(910, 173);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(118, 19);
			this.labelControl30.TabIndex = 182;
			this.labelControl30.Text = "اولویت";
			//******************************
			// txtRuleDescription
			//******************************
			this.txtRuleDescription.Location = new System.Drawing.Point(640, 202);
			this.txtRuleDescription.Name = "txtRuleDescription";
			this.txtRuleDescription.Size = new System.Drawing.Size(265, 60);
			this.txtRuleDescription.TabIndex = 183;
			this.txtRuleDescription.MenuManager = this.toolbarFormManager1;
			this.txtRuleDescription.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtRuleDescription.Properties.Appearance.Options.UseFont = true;
			//******************************
			// labelControl31
			//******************************
			this.labelControl31.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl31.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl31.Appearance.Options.UseFont = true;
			this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl31.Location = new System.Drawing.Point(910, 205);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(118, 19);
			this.labelControl31.TabIndex = 184;
			this.labelControl31.Text = "توضیحات";
			//******************************
			// chkRuleIsActive
			//******************************
			this.chkRuleIsActive.Location = new System.Drawing.Point(785, 268);
			this.chkRuleIsActive.Name = "chkRuleIsActive";
			this.chkRuleIsActive.Size = new System.Drawing.Size(120, 20);
			this.chkRuleIsActive.TabIndex = 185;
			this.chkRuleIsActive.MenuManager = this.toolbarFormManager1;
			this.chkRuleIsActive.Properties.Caption = "فعال";
			//******************************
			// btnRoleNew
			//******************************
			this.btnRoleNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRoleNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnRoleNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRoleNew.Location = new System.Drawing.Point(805, 300);
			this.btnRoleNew.Name = "btnRoleNew";
			this.btnRoleNew.Size = new System.Drawing.Size(100, 32);
			this.btnRoleNew.TabIndex = 186;
			this.btnRoleNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnRoleNew.Text = "جدید";
			this.btnRoleNew.Click += new System.EventHandler(this.btnRoleNew_Click);
			//******************************
			// btnRoleSave
			//******************************
			this.btnRoleSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRoleSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnRoleSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRoleSave.Location = new System.Drawing.Point(700, 300);
			this.btnRoleSave.Name = "btnRoleSave";
			this.btnRoleSave.Size = new System.Drawing.Size(100, 32);
			this.btnRoleSave.TabIndex = 187;
			this.btnRoleSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnRoleSave.Text = "ذخیره";
			this.btnRoleSave.Click += new System.EventHandler(this.btnRoleSave_Click);
			//******************************
			// btnRoleDelete
			//******************************
			this.btnRoleDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRoleDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnRoleDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRoleDelete.Location = new System.Drawing.Point(595, 300);
			this.btnRoleDelete.Name = "btnRoleDelete";
			this.btnRoleDelete.Size = new System.Drawing.Size(100, 32);
			this.btnRoleDelete.TabIndex = 188;
			this.btnRoleDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnRoleDelete.Text = "حذف";
			this.btnRoleDelete.Click += new System.EventHandler(this.btnRoleDelete_Click);
			//******************************
			// btnCreateDefaultRules
			//******************************
			this.btnCreateDefaultRules.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCreateDefaultRules.Location = new System.Drawing.Point(700, 340);
			this.btnCreateDefaultRules.Name = "btnCreateDefaultRules";
			this.btnCreateDefaultRules.Size = new System.Drawing.Size(205, 32);
			this.btnCreateDefaultRules.TabIndex = 189;
			this.btnCreateDefaultRules.Text = "ایجاد تنظیمات پیشنهادی";
			this.btnCreateDefaultRules.UseVisualStyleBackColor = true;
			this.btnCreateDefaultRules.Click += new System.EventHandler(this.btnCreateDefaultRules_Click);
			//******************************
			// gridCommunicationRules
			//******************************
			this.gridCommunicationRules.Location = new System.Drawing.Point(3, 3);
			this.gridCommunicationRules.Name = "gridCommunicationRules";
			this.gridCommunicationRules.Size = new System.Drawing.Size(585, 510);
			this.gridCommunicationRules.TabIndex = 190;
			this.gridCommunicationRules.MainView = this.gridViewCommunicationRules;
			this.gridCommunicationRules.MenuManager = this.toolbarFormManager1;
			this.gridCommunicationRules.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridCommunicationRules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewCommunicationRules});
			//******************************
			// gridViewCommunicationRules
			//******************************
			this.gridViewCommunicationRules.GridControl = this.gridCommunicationRules;
			this.gridViewCommunicationRules.Name = "gridViewCommunicationRules";
			this.gridViewCommunicationRules.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCommunicationRules_RowClick);
        }

        /// <summary>
        /// The queue timer, the form itself (its controls, size and title) and its Load and
        /// closing hookups; then the layouts suspended in InitializeComponent are resumed. Load
        /// runs the older pieces' FrmCommunicationManager_Load, then CommunicationManager_Load of
        /// FrmCommunicationManager.Services.cs for the steps the older one does not do.
        /// </summary>
        private void InitializeComponentPart4()
        {
			//******************************
			// timerQueue
			//******************************
			this.timerQueue.Interval = 1000;
			this.timerQueue.Tick += new System.EventHandler(this.timerQueue_Tick);
			//******************************
			// FrmCommunicationManager
			//******************************
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1035, 572);
			this.Controls.Add(this.tabCommoncation);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.toolbarFormControl1);
			this.Name = "FrmCommunicationManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "مدیریت ارسال پیامک و ارتباطات";
			this.ToolbarFormControl = this.toolbarFormControl1;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommunicationManager_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCommunicationManager_FormClosed);
			this.Load += new System.EventHandler(this.FrmCommunicationManager_Load);
			this.Load += new System.EventHandler(this.CommunicationManager_Load);
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabCommoncation)).EndInit();
			this.tabCommoncation.ResumeLayout(false);
			this.tabQueue.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupQueue)).EndInit();
			this.groupQueue.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtQueueSearch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQueueStatusFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridQueue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewQueue)).EndInit();
			this.tabAdvertising.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbAdvertisingSender.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplicationSkin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memAdvertisingMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlAdvertisingManual)).EndInit();
			this.pnlAdvertisingManual.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memAdvertisingMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlAdvertisingPersons)).EndInit();
			this.pnlAdvertisingPersons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAdvertisingPersonToCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdvertisingPersonFromCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAdvertisingRecipientSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlAdvertisingExcel)).EndInit();
			this.pnlAdvertisingExcel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAdvertisingExcelPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridAdvertisingRecipients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewAdvertisingRecipients)).EndInit();
			this.tabSmsSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSmsPanelUserNameKaveh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSmsPanel)).EndInit();
			this.grpSmsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSmsPanelPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmsPanelUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSmsActiveMessages)).EndInit();
			this.grpSmsActiveMessages.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSmsReminderDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsReminder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsOrderReady.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsThanks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsBirthday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsDelivery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsInvoice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsPersonCreated.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSmsGeneralSettings)).EndInit();
			this.grpSmsGeneralSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSmsToTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmsFromTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSmsEnabled.Properties)).EndInit();
			this.tabProviderSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSenderDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUsageType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSenderNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSenderTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSenderIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSenderIsDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbProvider.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbChannel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProviderUsername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessagesPerMinute.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEndpointDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnEndpointPriority.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProviderEndpoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewProviderEndpoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndpointBaseUrl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEndpointIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndpointTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEndpointIsDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProviderSenders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewProviderSenders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProviderSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewProviderSettings)).EndInit();
			this.tabCommunicationEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEventIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventKey.Properties)).EndInit();
			this.tabTamplate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTemplateDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBodyTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCommunicationTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewCommunicationTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstTemplateVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTemplateIsSystem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTemplateEvent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTemplateIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTemplateTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTemplateKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubjectTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTemplateChannel.Properties)).EndInit();
			this.tabRole.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spnRulePriority.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRuleDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCommunicationRules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCommunicationRules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRuleTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRuleChannel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRuleEvent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRuleIsActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRuleTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRuleProvider.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}