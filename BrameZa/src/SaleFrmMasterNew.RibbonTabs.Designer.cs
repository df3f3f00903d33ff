namespace BrameZa
{
    public partial class SaleFrmMasterNew
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleFrmMasterNew));
            this.ribbonBar29.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar29.ContainerControlProcessDialogKey = true;
            this.ribbonBar29.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar29.DragDropSupport = true;
            this.ribbonBar29.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnrepMoror,this.btnDafater,this.btnTarazAzmayeshi});
            this.ribbonBar29.Location = new System.Drawing.Point(149, 0);
            this.ribbonBar29.Name = "ribbonBar29";
            this.ribbonBar29.Size = new System.Drawing.Size(223, 139);
            this.ribbonBar29.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar29.TabIndex = 9;
            this.ribbonBar29.Text = "گزارشات حسابداری";
            this.ribbonBar29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnrepMoror
            // 
            this.btnrepMoror.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnrepMoror.Image = global::BrameZa.Properties.Resources.Acc07T;
            this.btnrepMoror.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnrepMoror.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnrepMoror.Name = "btnrepMoror";
            this.btnrepMoror.SubItemsExpandWidth = 14;
            this.btnrepMoror.Text = "مرور حساب";
            this.btnrepMoror.Click += new System.EventHandler(this.btnrepMoror_Click);
            // 
            // btnDafater
            // 
            this.btnDafater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDafater.Image = global::BrameZa.Properties.Resources.folder_documents_icon;
            this.btnDafater.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnDafater.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDafater.Name = "btnDafater";
            this.btnDafater.SubItemsExpandWidth = 14;
            this.btnDafater.Text = "دفاتر";
            this.btnDafater.Click += new System.EventHandler(this.btnDafater_Click);
            // 
            // btnTarazAzmayeshi
            // 
            this.btnTarazAzmayeshi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarazAzmayeshi.Image = global::BrameZa.Properties.Resources.Order07T;
            this.btnTarazAzmayeshi.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnTarazAzmayeshi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTarazAzmayeshi.Name = "btnTarazAzmayeshi";
            this.btnTarazAzmayeshi.SubItemsExpandWidth = 14;
            this.btnTarazAzmayeshi.Text = "تراز آزمایشی";
            this.btnTarazAzmayeshi.Click += new System.EventHandler(this.btnTarazAzmayeshi_Click);

            // 
            // ribbonBar30
            // 
            this.ribbonBar30.AutoOverflowEnabled = true;
            this.ribbonBar30.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar30.ContainerControlProcessDialogKey = true;
            this.ribbonBar30.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar30.DragDropSupport = true;
            this.ribbonBar30.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSanad,this.btnViewSanad});
            this.ribbonBar30.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar30.Name = "ribbonBar30";
            this.ribbonBar30.Size = new System.Drawing.Size(146, 139);
            this.ribbonBar30.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar30.TabIndex = 8;
            this.ribbonBar30.Text = "مدیریت اسناد موقت";
            this.ribbonBar30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar30.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSanad
            // 
            this.btnSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSanad.Image = global::BrameZa.Properties.Resources.Folder_New_icon;
            this.btnSanad.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSanad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSanad.Name = "btnSanad";
            this.btnSanad.SubItemsExpandWidth = 14;
            this.btnSanad.Text = "صدور سند";
            this.btnSanad.Click += new System.EventHandler(this.btnSanad_Click);
            // 
            // btnViewSanad
            // 
            this.btnViewSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewSanad.Image = global::BrameZa.Properties.Resources._1215;
            this.btnViewSanad.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnViewSanad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnViewSanad.Name = "btnViewSanad";
            this.btnViewSanad.SubItemsExpandWidth = 14;
            this.btnViewSanad.Text = "نمایش اسناد";
            this.btnViewSanad.Click += new System.EventHandler(this.btnViewSanad_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanel5.Controls.Add(this.ribbonBar6);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(1018, 142);
            // 
            // 
            // 
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 6;
            this.ribbonPanel5.Visible = false;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.DragDropSupport = true;
            this.ribbonBar6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRepForosh,
            this.btnRepNaqdBank,
            this.btnRepAmari,
            this.btnRepPeyk,
            this.btnRepTaghirFactor,
            this.btnRepSode,
            this.btnHesabAshkhas});
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(633, 139);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar6.TabIndex = 0;
            this.ribbonBar6.Text = "گزارشات";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnRepForosh
            // 
            this.btnRepForosh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepForosh.Image = global::BrameZa.Properties.Resources.Acc041;
            this.btnRepForosh.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepForosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepForosh.Name = "btnRepForosh";
            this.btnRepForosh.SubItemsExpandWidth = 14;
            this.btnRepForosh.Text = "گزارش فروش";
            this.btnRepForosh.Click += new System.EventHandler(this.btnRepForosh_Click);
            // 
            // btnRepNaqdBank
            // 
            this.btnRepNaqdBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepNaqdBank.Image = global::BrameZa.Properties.Resources._20T;
            this.btnRepNaqdBank.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepNaqdBank.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepNaqdBank.Name = "btnRepNaqdBank";
            this.btnRepNaqdBank.SubItemsExpandWidth = 14;
            this.btnRepNaqdBank.Text = "دریافتی نقد و بانک";
            this.btnRepNaqdBank.Click += new System.EventHandler(this.btnRepNaqdBank_Click);
            // 
            // btnRepAmari
            // 
            this.btnRepAmari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepAmari.Enabled = false;
            this.btnRepAmari.Image = global::BrameZa.Properties.Resources.download__2_T;
            this.btnRepAmari.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepAmari.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepAmari.Name = "btnRepAmari";
            this.btnRepAmari.SubItemsExpandWidth = 14;
            this.btnRepAmari.Text = "گزارش آماری";
            // 
            // btnRepPeyk
            // 
            this.btnRepPeyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepPeyk.Enabled = false;
            this.btnRepPeyk.Image = global::BrameZa.Properties.Resources.Edit_Male_User_icon;
            this.btnRepPeyk.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepPeyk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepPeyk.Name = "btnRepPeyk";
            this.btnRepPeyk.SubItemsExpandWidth = 14;
            this.btnRepPeyk.Text = "گزارش کارکرد پیک";
            // 
            // btnRepTaghirFactor
            // 
            this.btnRepTaghirFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepTaghirFactor.Enabled = false;
            this.btnRepTaghirFactor.Image = global::BrameZa.Properties.Resources.Apps_preferences_contact_list_icon;
            this.btnRepTaghirFactor.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepTaghirFactor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepTaghirFactor.Name = "btnRepTaghirFactor";
            this.btnRepTaghirFactor.SubItemsExpandWidth = 14;
            this.btnRepTaghirFactor.Text = "گزارش تغییرات فاکتور";
            // 
            // btnRepSode
            // 
            this.btnRepSode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepSode.Image = global::BrameZa.Properties.Resources.Acc051;
            this.btnRepSode.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRepSode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepSode.Name = "btnRepSode";
            this.btnRepSode.SubItemsExpandWidth = 14;
            this.btnRepSode.Text = "گزارش سود و زیان";
            this.btnRepSode.Click += new System.EventHandler(this.btnRepSode_Click);
            // 
            // btnHesabAshkhas
            // 
            this.btnHesabAshkhas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHesabAshkhas.Image = global::BrameZa.Properties.Resources._1T;
            this.btnHesabAshkhas.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnHesabAshkhas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHesabAshkhas.Name = "btnHesabAshkhas";
            this.btnHesabAshkhas.SubItemsExpandWidth = 14;
            this.btnHesabAshkhas.Text = "گزارش حساب اشخاص";
            this.btnHesabAshkhas.Click += new System.EventHandler(this.btnHesabAshkhas_Click_1);
            // 
            // ribBase
            // 
            this.ribBase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.ribBase.Name = "ribBase";
            this.ribBase.Panel = this.ribbonPanel1;
            this.ribBase.Text = "اطلاعات پایه";
            // 
            // ribSale
            // 
            this.ribSale.Name = "ribSale";
            this.ribSale.Panel = this.ribbonPanel7;
            this.ribSale.Text = "مدیریت فروش و خدمات";
            // 
            // ribAnbar
            // 
            this.ribAnbar.Name = "ribAnbar";
            this.ribAnbar.Panel = this.ribbonPanel3;
            this.ribAnbar.Text = "مدیریت انبار";
            // 
            // ribBank
            // 
            this.ribBank.Checked = true;
            this.ribBank.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Blue;
            this.ribBank.Group = this.ribbonTabItemGroup2;
            this.ribBank.Name = "ribBank";
            this.ribBank.Panel = this.ribbonPanel2;
            this.ribBank.Text = "مدیریت نقد و بانک";
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel8;
            this.ribbonTabItem1.Text = "هزینه - حقوق";
            // 
            // ribAccount
            // 
            this.ribAccount.Name = "ribAccount";
            this.ribAccount.Panel = this.ribbonPanel10;
            this.ribAccount.Text = "حسابداری پیشرفته (دوبل)";
            this.ribAccount.Visible = false;
            // 
            // ribTools
            // 
            this.ribTools.Name = "ribTools";
            this.ribTools.Panel = this.ribbonPanel4;
            this.ribTools.Text = "تنظیمات و امکانات";
            // 
            // ribRep
            // 
            this.ribRep.Name = "ribRep";
            this.ribRep.Panel = this.ribbonPanel5;
            this.ribRep.Text = "گزارشات";
            // 
            // ribSecu
            // 
            this.ribSecu.Name = "ribSecu";
            this.ribSecu.Panel = this.ribbonPanel6;
            this.ribSecu.Text = "امنیت و دسترسی";
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            this.ribbonTabItem2.Panel = this.ribbonPanel9;
            this.ribbonTabItem2.Text = "راهنما و پشتیبانی";
            // 
            // 
            // 
            // 
            // 
            // 
            this.applicationButton1.AutoExpandOnClick = true;
            this.applicationButton1.CanCustomize = false;
            this.applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.applicationButton1.Image = ((System.Drawing.Image)(resources.GetObject("applicationButton1.Image")));
            this.applicationButton1.ImagePaddingHorizontal = 2;
            this.applicationButton1.ImagePaddingVertical = 2;
            this.applicationButton1.Name = "applicationButton1";
            this.applicationButton1.ShowSubItems = false;
            this.applicationButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExit,this.ChangeUser ,this.btnYear});
            this.applicationButton1.Text = "&File";

            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF4);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ChangeUser
            // 
            this.ChangeUser.Image = global::BrameZa.Properties.Resources.user11_50;
            this.ChangeUser.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.ChangeUser.Name = "ChangeUser";
            this.ChangeUser.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlU);
            this.ChangeUser.Text = "تغییر کاربر جاری";
            this.ChangeUser.Click += new System.EventHandler(this.ChangeUser_Click);
            // 
            // btnYear
            // 
            this.btnYear.Image = global::BrameZa.Properties.Resources.Date3T;
            this.btnYear.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnYear.Name = "btnYear";
            this.btnYear.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlU);
            this.btnYear.Text = "تغییر سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnChangeYear_Click);
            // 
            // itemContainer131
            // 
            // 
            // 
            // 
            this.itemContainer131.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer131.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer131.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer131.Name = "itemContainer131";
            this.itemContainer131.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer132});
            // 
            // 
            // 
            this.itemContainer131.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer132
            // 
            // 
            // 
            // 
            this.itemContainer132.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer132.ItemSpacing = 0;
            this.itemContainer132.Name = "itemContainer132";
            this.itemContainer132.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer133});
            // 
            // 
            // 
            this.itemContainer132.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer133
            // 
            // 
            // 
            // 
            this.itemContainer133.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer133.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer133.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer133.Name = "itemContainer133";
            // 
            // 
            // 
            this.itemContainer133.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            // 
            // 
            // 
            this.galleryContainer44.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer44.EnableGalleryPopup = false;
            this.galleryContainer44.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer44.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer44.MultiLine = false;
            this.galleryContainer44.Name = "galleryContainer44";
            this.galleryContainer44.PopupUsesStandardScrollbars = false;
            // 
            // 
            // 
            this.galleryContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem44
            // 
            // 
            // 
            // 
            this.labelItem44.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem44.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem44.CanCustomize = false;
            this.labelItem44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem44.Name = "labelItem44";


            //
            // SaleFrmMasterNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 555);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ribbonControl1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SaleFrmMasterNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "نرم افزار تخصصی مشاغل بی نظیر پلاس";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleFrmMasterNew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaleFrmMasterNew_FormClosed);
            this.Load += new System.EventHandler(this.SaleFrmMasterNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel9.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel7.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel8.ResumeLayout(false);
            this.ribbonPanel10.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
