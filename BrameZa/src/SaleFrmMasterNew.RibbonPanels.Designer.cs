using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using MyPCPOSBIN;
using SadrPosScale;
using MahakScale;
using System.Threading;
using MyPosBankLib;
using Same.Pro;
using Bontoon.Front;
using Stimulsoft.Report;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Base;
using DevComponents.DotNetBar.Metro;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Management;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using BrameZa.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;
using Timer = System.Windows.Forms.Timer;
using Point = System.Drawing.Point;
using MessageBox = System.Windows.Forms.MessageBox;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using System.Security;
using System.Threading;
using System.Web;
using System.Security.Cryptography;
using Jil;
using pec.pcpos;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace BrameZa
{
    public partial class SaleFrmMasterNew
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel6);
            this.ribbonControl1.Controls.Add(this.ribbonPanel9);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel7);
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel8);
            this.ribbonControl1.Controls.Add(this.ribbonPanel10);
            this.ribbonControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControl1.ForeColor = System.Drawing.Color.Black;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribBase,
            this.ribSale,
            this.ribAnbar,
            this.ribBank,
            this.ribbonTabItem1,
            this.ribAccount,
            this.ribTools,
            this.ribRep,
            this.ribSecu,
            this.ribbonTabItem2});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControl1.Location = new System.Drawing.Point(1, 2);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.applicationButton1});
            this.ribbonControl1.RibbonStripFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonControl1.Size = new System.Drawing.Size(1018, 202);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabGroups.AddRange(new DevComponents.DotNetBar.RibbonTabItemGroup[] {
            this.ribbonTabItemGroup2});
            this.ribbonControl1.TabGroupsVisible = true;
            this.ribbonControl1.TabIndex = 25;
            // ribbonPanel4
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel4.Controls.Add(this.ribbonBar23);
            this.ribbonPanel4.Controls.Add(this.ribbonBar3);
            this.ribbonPanel4.Controls.Add(this.ribbonBar7);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1018, 142);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 5;
            this.ribbonPanel4.Visible = false;
            // ribbonBar23
            this.ribbonBar23.AutoOverflowEnabled = true;
            this.ribbonBar23.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar23.ContainerControlProcessDialogKey = true;
            this.ribbonBar23.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar23.DragDropSupport = true;
            this.ribbonBar23.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar23.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnManageYear,
            this.btnChangeYear});
            this.ribbonBar23.Location = new System.Drawing.Point(481, 0);
            this.ribbonBar23.Name = "ribbonBar23";
            this.ribbonBar23.Size = new System.Drawing.Size(162, 139);
            this.ribbonBar23.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar23.TabIndex = 13;
            this.ribbonBar23.Text = "تنظیمات سال مالی";
            this.ribbonBar23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar23.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnManageYear
            this.btnManageYear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnManageYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManageYear.Image = ((System.Drawing.Image)(Resources.add_event_icon));
            this.btnManageYear.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnManageYear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnManageYear.Name = "btnManageYear";
            this.btnManageYear.SubItemsExpandWidth = 14;
            this.btnManageYear.Text = "مدیریت سال مالی";
            this.btnManageYear.Click += new System.EventHandler(this.btnManageYear_Click);
            // btnChangeYear
            this.btnChangeYear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnChangeYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeYear.Image = ((System.Drawing.Image)(Resources.Date3T));
            this.btnChangeYear.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnChangeYear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChangeYear.Name = "btnChangeYear";
            this.btnChangeYear.SubItemsExpandWidth = 14;
            this.btnChangeYear.Text = "تغییر سال مالی";
            this.btnChangeYear.Click += new System.EventHandler(this.btnChangeYear_Click);
            // ribbonBar3
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrinter,
            this.btnGroupKari});
            this.ribbonBar3.Location = new System.Drawing.Point(319, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(162, 139);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar3.TabIndex = 12;
            this.ribbonBar3.Text = "تنطیمات چاپ فاکتور";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnPrinter
            this.btnPrinter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinter.Image = ((System.Drawing.Image)(Resources.printer01T));
            this.btnPrinter.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnPrinter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.SubItemsExpandWidth = 14;
            this.btnPrinter.Text = "تنظیمات چاپ فاکتور";
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // btnGroupKari
            this.btnGroupKari.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGroupKari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroupKari.Image = ((System.Drawing.Image)(Resources.User_Files_icon));
            this.btnGroupKari.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnGroupKari.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGroupKari.Name = "btnGroupKari";
            this.btnGroupKari.SubItemsExpandWidth = 14;
            this.btnGroupKari.Text = "مدیریت گروه کاری";
            // ribbonBar7
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.DragDropSupport = true;
            this.ribbonBar7.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSetSoft,
            this.btnCaller,
            this.btnSmsSet,
            this.btnScaleSet});
            this.ribbonBar7.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(316, 139);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar7.TabIndex = 11;
            this.ribbonBar7.Text = "تنظیمات نرم افزاری و سخت افزاری";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnSetSoft
            this.btnSetSoft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetSoft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetSoft.Image = ((System.Drawing.Image)(Resources.Control_Panel));
            this.btnSetSoft.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSetSoft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSetSoft.Name = "btnSetSoft";
            this.btnSetSoft.SubItemsExpandWidth = 14;
            this.btnSetSoft.Text = "تنظیمات نرم افزار";
            this.btnSetSoft.Click += new System.EventHandler(this.btnSetSoft_Click);
            // btnCaller
            this.btnCaller.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCaller.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCaller.Image = ((System.Drawing.Image)(Resources.Caller04T));
            this.btnCaller.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnCaller.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCaller.Name = "btnCaller";
            this.btnCaller.SubItemsExpandWidth = 14;
            this.btnCaller.Text = "تنظیمات کالر آی دی";
            this.btnCaller.Click += new System.EventHandler(this.btnCaller_Click);
            // btnSmsSet
            this.btnSmsSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSmsSet.Image = ((System.Drawing.Image)(Resources.sms02T));
            this.btnSmsSet.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSmsSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSmsSet.Name = "btnSmsSet";
            this.btnSmsSet.SubItemsExpandWidth = 14;
            this.btnSmsSet.Text = "تنظیمات ارسال پیامک";
            this.btnSmsSet.Click += new System.EventHandler(this.btnSmsSet_Click);
            // btnScaleSet
            this.btnScaleSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScaleSet.Image = ((System.Drawing.Image)(Resources.tarzo2T));
            this.btnScaleSet.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnScaleSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnScaleSet.Name = "btnScaleSet";
            this.btnScaleSet.SubItemsExpandWidth = 14;
            this.btnScaleSet.Text = "تنظیمات ارسال اطلاعات از ترازو";
            this.btnScaleSet.Click += new System.EventHandler(this.btnScaleSet_Click);
            // ribbonPanel6
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel6.Controls.Add(this.ribbonBar22);
            this.ribbonPanel6.Controls.Add(this.ribbonBar16);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(1018, 142);
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 7;
            this.ribbonPanel6.Visible = false;
            // ribbonBar22
            this.ribbonBar22.AutoOverflowEnabled = true;
            this.ribbonBar22.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar22.ContainerControlProcessDialogKey = true;
            this.ribbonBar22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ribbonBar22.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar22.DragDropSupport = true;
            this.ribbonBar22.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar22.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDelData,
            this.btnManageData,
            this.btnTransfer,
            this.btnChangeTables,
            this.btnBackup});
            this.ribbonBar22.Location = new System.Drawing.Point(308, 0);
            this.ribbonBar22.Name = "ribbonBar22";
            this.ribbonBar22.Size = new System.Drawing.Size(432, 139);
            this.ribbonBar22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar22.TabIndex = 1;
            this.ribbonBar22.Text = "مدیریت اطلاعات دیتابیس";
            this.ribbonBar22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar22.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnDelData
            this.btnDelData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelData.Image = ((System.Drawing.Image)(Resources.folder_full_delete_icon));
            this.btnDelData.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnDelData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelData.Name = "btnDelData";
            this.btnDelData.SubItemsExpandWidth = 14;
            this.btnDelData.Text = "حذف اطلاعات از دیتابیس";
            this.btnDelData.Click += new System.EventHandler(this.btnDelData_Click);
            // btnManageData
            this.btnManageData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManageData.Image = ((System.Drawing.Image)(Resources.Folder_Open_icon));
            this.btnManageData.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnManageData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnManageData.Name = "btnManageData";
            this.btnManageData.SubItemsExpandWidth = 14;
            this.btnManageData.Text = "مدیریت اطلاعات";
            // btnTransfer
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfer.Image = ((System.Drawing.Image)(Resources.wsecedit_dll_05_13));
            this.btnTransfer.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnTransfer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.SubItemsExpandWidth = 14;
            this.btnTransfer.Text = "انتقال اطلاعات از نرم افزارهای دیگر";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // btnChangeTables
            this.btnChangeTables.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeTables.Description = "مدیریت فیلدها و جداول در ویرایش های جدید نرم افزار";
            this.btnChangeTables.Image = ((System.Drawing.Image)(Resources.Table01T));
            this.btnChangeTables.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnChangeTables.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChangeTables.Name = "btnChangeTables";
            this.btnChangeTables.SubItemsExpandWidth = 14;
            this.btnChangeTables.Text = "مدیریت جداول";
            this.btnChangeTables.Tooltip = "مدیریت فیلدها و جداول در ویرایش های جدید نرم افزار";
            this.btnChangeTables.Click += new System.EventHandler(this.buttonItem1_Click);
            // btnBackup
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackup.Image = ((System.Drawing.Image)(Resources.Change2T));
            this.btnBackup.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnBackup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.SubItemsExpandWidth = 14;
            this.btnBackup.Text = "پشتیبان گیری از اطلاعات";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // ribbonBar16
            this.ribbonBar16.AutoOverflowEnabled = true;
            this.ribbonBar16.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.ContainerControlProcessDialogKey = true;
            this.ribbonBar16.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar16.DragDropSupport = true;
            this.ribbonBar16.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar16.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem30,
            this.btnAmalKardUser,
            this.btnDateKari});
            this.ribbonBar16.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar16.Name = "ribbonBar16";
            this.ribbonBar16.Size = new System.Drawing.Size(305, 139);
            this.ribbonBar16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar16.TabIndex = 0;
            this.ribbonBar16.Text = "امنیت و دسترسی";
            this.ribbonBar16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem2
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem2.Image = ((System.Drawing.Image)(Resources.user11_50T));
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Text = "مدیریت کاربر و دسترسی";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // buttonItem30
            this.buttonItem30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem30.Image = ((System.Drawing.Image)(Resources.systemcpl_dll_01_14));
            this.buttonItem30.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.buttonItem30.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.SubItemsExpandWidth = 14;
            this.buttonItem30.Text = "تغییر کلمه عبور";
            this.buttonItem30.Click += new System.EventHandler(this.buttonItem30_Click);
            // btnAmalKardUser
            this.btnAmalKardUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmalKardUser.Image = ((System.Drawing.Image)(Resources.search_b_icon));
            this.btnAmalKardUser.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnAmalKardUser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAmalKardUser.Name = "btnAmalKardUser";
            this.btnAmalKardUser.SubItemsExpandWidth = 14;
            this.btnAmalKardUser.Text = "عملکرد کاربران";
            // btnDateKari
            this.btnDateKari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDateKari.Image = ((System.Drawing.Image)(Resources.Date3T));
            this.btnDateKari.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnDateKari.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDateKari.Name = "btnDateKari";
            this.btnDateKari.SubItemsExpandWidth = 14;
            this.btnDateKari.Text = "تعیین تاریخ روز کاری";
            // ribbonPanel9
            this.ribbonPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel9.Controls.Add(this.ribbonBar25);
            this.ribbonPanel9.Controls.Add(this.ribbonBar21);
            this.ribbonPanel9.Controls.Add(this.ribbonBar20);
            this.ribbonPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel9.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel9.Name = "ribbonPanel9";
            this.ribbonPanel9.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel9.Size = new System.Drawing.Size(1018, 142);
            this.ribbonPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.TabIndex = 10;
            this.ribbonPanel9.Visible = false;
            // ribbonBar25
            this.ribbonBar25.AutoOverflowEnabled = true;
            this.ribbonBar25.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.ContainerControlProcessDialogKey = true;
            this.ribbonBar25.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar25.DragDropSupport = true;
            this.ribbonBar25.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAnyDesk,
            this.btnSuperMo});
            this.ribbonBar25.Location = new System.Drawing.Point(623, 0);
            this.ribbonBar25.Name = "ribbonBar25";
            this.ribbonBar25.Size = new System.Drawing.Size(154, 139);
            this.ribbonBar25.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar25.TabIndex = 2;
            this.ribbonBar25.Text = "ارتباط اینترنتی";
            this.ribbonBar25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnAnyDesk
            this.btnAnyDesk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnyDesk.Image = ((System.Drawing.Image)(Resources.AnyDesc2T));
            this.btnAnyDesk.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnAnyDesk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAnyDesk.Name = "btnAnyDesk";
            this.btnAnyDesk.SubItemsExpandWidth = 14;
            this.btnAnyDesk.Text = "ارتباط با AnyDesk";
            this.btnAnyDesk.Click += new System.EventHandler(this.btnAnyDesk_Click);
            // btnSuperMo
            this.btnSuperMo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSuperMo.Image = ((System.Drawing.Image)(Resources.supremoT));
            this.btnSuperMo.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSuperMo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSuperMo.Name = "btnSuperMo";
            this.btnSuperMo.SubItemsExpandWidth = 14;
            this.btnSuperMo.Text = "ارتباط با SupRemo";
            this.btnSuperMo.Click += new System.EventHandler(this.btnSuperMo_Click);
            // ribbonBar21
            this.ribbonBar21.AutoOverflowEnabled = true;
            this.ribbonBar21.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar21.ContainerControlProcessDialogKey = true;
            this.ribbonBar21.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar21.DragDropSupport = true;
            this.ribbonBar21.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar21.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOnLine,
            this.btnOffLine,
            this.btnSerialLock});
            this.ribbonBar21.Location = new System.Drawing.Point(395, 0);
            this.ribbonBar21.Name = "ribbonBar21";
            this.ribbonBar21.Size = new System.Drawing.Size(228, 139);
            this.ribbonBar21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar21.TabIndex = 1;
            this.ribbonBar21.Text = "به روزرسانی";
            this.ribbonBar21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar21.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnOnLine
            this.btnOnLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnLine.Enabled = false;
            this.btnOnLine.Image = ((System.Drawing.Image)(Resources.wsecedit_dll_05_13));
            this.btnOnLine.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnOnLine.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOnLine.Name = "btnOnLine";
            this.btnOnLine.SubItemsExpandWidth = 14;
            this.btnOnLine.Text = "به روز رسانی آنلاین";
            // btnOffLine
            this.btnOffLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffLine.Enabled = false;
            this.btnOffLine.Image = ((System.Drawing.Image)(Resources._01_1));
            this.btnOffLine.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnOffLine.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOffLine.Name = "btnOffLine";
            this.btnOffLine.SubItemsExpandWidth = 14;
            this.btnOffLine.Text = "به روزرسانی آفلاین";
            // btnSerialLock
            this.btnSerialLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSerialLock.Image = ((System.Drawing.Image)(Resources.SerialN1));
            this.btnSerialLock.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSerialLock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSerialLock.Name = "btnSerialLock";
            this.btnSerialLock.SubItemsExpandWidth = 14;
            this.btnSerialLock.Text = "سریال قفل سخت افزاری";
            // ribbonBar20
            this.ribbonBar20.AutoOverflowEnabled = true;
            this.ribbonBar20.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.ContainerControlProcessDialogKey = true;
            this.ribbonBar20.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar20.DragDropSupport = true;
            this.ribbonBar20.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar20.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSoal,
            this.btnHelp,
            this.btnList,
            this.btnTamas,
            this.btnAbout});
            this.ribbonBar20.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar20.Name = "ribbonBar20";
            this.ribbonBar20.Size = new System.Drawing.Size(392, 139);
            this.ribbonBar20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar20.TabIndex = 0;
            this.ribbonBar20.Text = "راهنمالی امکانات و کاربردی";
            this.ribbonBar20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnSoal
            this.btnSoal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSoal.Enabled = false;
            this.btnSoal.Image = ((System.Drawing.Image)(Resources.Alarm_Help_and_Support_icon));
            this.btnSoal.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSoal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSoal.Name = "btnSoal";
            this.btnSoal.SubItemsExpandWidth = 14;
            this.btnSoal.Text = "سوالات متداول";
            // btnHelp
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.Enabled = false;
            this.btnHelp.Image = ((System.Drawing.Image)(Resources.User_Files_icon));
            this.btnHelp.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnHelp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.SubItemsExpandWidth = 14;
            this.btnHelp.Text = "راهنمای کاربردی";
            // btnList
            this.btnList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnList.Image = ((System.Drawing.Image)(Resources.checklist_icon));
            this.btnList.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnList.Name = "btnList";
            this.btnList.SubItemsExpandWidth = 14;
            this.btnList.Text = "لیست امکانات فعال";
            // btnTamas
            this.btnTamas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTamas.Image = ((System.Drawing.Image)(Resources.sms06T));
            this.btnTamas.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnTamas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTamas.Name = "btnTamas";
            this.btnTamas.SubItemsExpandWidth = 14;
            this.btnTamas.Text = "تماس با ما";
            // btnAbout
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbout.Image = ((System.Drawing.Image)(Resources.LXP_Everest));
            this.btnAbout.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnAbout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.SubItemsExpandWidth = 14;
            this.btnAbout.Text = "در باره ما";
            // ribbonPanel3
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel3.Controls.Add(this.ribbonBar9);
            this.ribbonPanel3.Controls.Add(this.ribbonBar24);
            this.ribbonPanel3.Controls.Add(this.ribbonBar8);
            this.ribbonPanel3.Controls.Add(this.ribbonBar4);
            this.ribbonPanel3.Controls.Add(this.ribbonBar5);

            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(1018, 142);
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // ribbonBar9
            this.ribbonBar9.AutoOverflowEnabled = true;
            this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.ContainerControlProcessDialogKey = true;
            this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar9.DragDropSupport = true;
            this.ribbonBar9.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar9.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBarcode,
            this.btnKala,
            this.btnItem});
            this.ribbonBar9.Location = new System.Drawing.Point(733, 0);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new System.Drawing.Size(186, 139);
            this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar9.TabIndex = 11;
            this.ribbonBar9.Text = "اطلاعات اولیه انبار";
            this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnBarcode
            this.btnBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarcode.Image = ((System.Drawing.Image)(Resources._02_1T));
            this.btnBarcode.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnBarcode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.SubItemsExpandWidth = 14;
            this.btnBarcode.Text = "چاپ بارکد";
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // btnKala
            this.btnKala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKala.Image = ((System.Drawing.Image)(Resources.Kala0104T));
            this.btnKala.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnKala.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKala.Name = "btnKala";
            this.btnKala.SubItemsExpandWidth = 14;
            this.btnKala.Text = "تعریف کالا";
            this.btnKala.Click += new System.EventHandler(this.btnKala_Click);
            // btnItem
            this.btnItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItem.Image = ((System.Drawing.Image)(Resources.Control_Panel));
            this.btnItem.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItem.Name = "btnItem";
            this.btnItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAnbar,
            this.btnVahed,
            this.btnType,
            this.btnGroup});
            this.btnItem.SubItemsExpandWidth = 14;
            this.btnItem.Text = "تعریف آیتم ها";
            // btnAnbar
            this.btnAnbar.Name = "btnAnbar";
            this.btnAnbar.Text = "تعریف انبار";
            this.btnAnbar.Click += new System.EventHandler(this.btnAnbar_Click);
            // btnVahed
            this.btnVahed.Name = "btnVahed";
            this.btnVahed.Text = "تعریف واحدها";
            this.btnVahed.Click += new System.EventHandler(this.btnVahed_Click);
            // btnType
            this.btnType.Name = "btnType";
            this.btnType.Text = "تعریف دسته بندی";
            this.btnType.Click += new System.EventHandler(this.btnType_Click);
            // btnGroup
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Text = "تعریف گروه نمایش";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // ribbonBar24
            this.ribbonBar24.AutoOverflowEnabled = true;
            this.ribbonBar24.AutoScroll = true;
            this.ribbonBar24.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.ContainerControlProcessDialogKey = true;
            this.ribbonBar24.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar24.DragDropSupport = true;
            this.ribbonBar24.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar24.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAnbarRiali,
            this.btnAnbarBargashtRiali,
            this.btnAnbarGardani});
            this.ribbonBar24.Location = new System.Drawing.Point(495, 0);
            this.ribbonBar24.Name = "ribbonBar24";
            this.ribbonBar24.Size = new System.Drawing.Size(238, 139);
            this.ribbonBar24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar24.TabIndex = 10;
            this.ribbonBar24.Text = "عملیات بر روی اسناد انبار";
            this.ribbonBar24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnAnbarRiali
            this.btnAnbarRiali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnbarRiali.Image = ((System.Drawing.Image)(Resources._03T));
            this.btnAnbarRiali.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAnbarRiali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAnbarRiali.Name = "btnAnbarRiali";
            this.btnAnbarRiali.SubItemsExpandWidth = 14;
            this.btnAnbarRiali.Text = "عملیات قطعی و ریالی انبار";
            this.btnAnbarRiali.Click += new System.EventHandler(this.btnAnbarRiali_Click);
            // btnAnbarBargashtRiali
            this.btnAnbarBargashtRiali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnbarBargashtRiali.Image = ((System.Drawing.Image)(Resources.Change11));
            this.btnAnbarBargashtRiali.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAnbarBargashtRiali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAnbarBargashtRiali.Name = "btnAnbarBargashtRiali";
            this.btnAnbarBargashtRiali.SubItemsExpandWidth = 14;
            this.btnAnbarBargashtRiali.Text = "برگشت قطعی/ریالی سال جاری";
            this.btnAnbarBargashtRiali.Click += new System.EventHandler(this.btnAnbarBargashtRiali_Click);
            // btnAnbarGardani
            this.btnAnbarGardani.ClickAutoRepeat = true;
            this.btnAnbarGardani.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnbarGardani.Image = ((System.Drawing.Image)(Resources.Acc06T));
            this.btnAnbarGardani.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAnbarGardani.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAnbarGardani.Name = "btnAnbarGardani";
            this.btnAnbarGardani.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSub01,
            this.btnSub02,
            this.btnSub03});
            this.btnAnbarGardani.SubItemsExpandWidth = 14;
            this.btnAnbarGardani.Text = "انبارگردانی";
            // btnSub01
            this.btnSub01.Name = "btnSub01";
            this.btnSub01.Text = "انبارگردانی";
            this.btnSub01.Click += new System.EventHandler(this.btnSub01_Click);
            // btnSub02
            this.btnSub02.Name = "btnSub02";
            this.btnSub02.Text = "نمایش اسناد انبارگردانی";
            this.btnSub02.Click += new System.EventHandler(this.btnSub02_Click);
            // btnSub03
            this.btnSub03.Name = "btnSub03";
            this.btnSub03.Text = "انتقال موجودی به سال بعد";
            this.btnSub03.Click += new System.EventHandler(this.btnSub03_Click);
            // ribbonBar8
            this.ribbonBar8.AutoOverflowEnabled = true;
            this.ribbonBar8.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.ContainerControlProcessDialogKey = true;
            this.ribbonBar8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar8.DragDropSupport = true;
            this.ribbonBar8.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar8.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMojodi,
            this.btnKardeks,
            this.btnRialiKala});
            this.ribbonBar8.ItemSpacing = 4;
            this.ribbonBar8.Location = new System.Drawing.Point(293, 0);
            this.ribbonBar8.Name = "ribbonBar8";
            this.ribbonBar8.Size = new System.Drawing.Size(202, 139);
            this.ribbonBar8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar8.TabIndex = 9;
            this.ribbonBar8.Text = "گزارشات";
            this.ribbonBar8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnMojodi
            this.btnMojodi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMojodi.Image = ((System.Drawing.Image)(Resources.Acc041));
            this.btnMojodi.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnMojodi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMojodi.Name = "btnMojodi";
            this.btnMojodi.SubItemsExpandWidth = 14;
            this.btnMojodi.Text = "گزارش موجودی";
            this.btnMojodi.Click += new System.EventHandler(this.btnMojodi_Click);
            // btnKardeks
            this.btnKardeks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKardeks.Image = ((System.Drawing.Image)(Resources.folder_txt_icon));
            this.btnKardeks.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnKardeks.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnKardeks.Name = "btnKardeks";
            this.btnKardeks.SubItemsExpandWidth = 14;
            this.btnKardeks.Text = "کاردکس انبار";
            this.btnKardeks.Click += new System.EventHandler(this.btnKardeks_Click);
            // btnRialiKala
            this.btnRialiKala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRialiKala.Image = ((System.Drawing.Image)(Resources.Acc051));
            this.btnRialiKala.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnRialiKala.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRialiKala.Name = "btnRialiKala";
            this.btnRialiKala.SubItemsExpandWidth = 14;
            this.btnRialiKala.Text = "گزارش گردش ریالی";
            this.btnRialiKala.Click += new System.EventHandler(this.btnRialiKala_Click);
            // ribbonBar4
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.DialogLauncherVisible = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.DragDropSupport = true;
            this.ribbonBar4.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMasraf,
            this.btnBargashtMasraf});
            this.ribbonBar4.Location = new System.Drawing.Point(141, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(152, 139);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar4.TabIndex = 8;
            this.ribbonBar4.Text = "اسناد خروجی";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnMasraf
            this.btnMasraf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMasraf.Image = ((System.Drawing.Image)(Resources._01_1));
            this.btnMasraf.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnMasraf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMasraf.Name = "btnMasraf";
            this.btnMasraf.SubItemsExpandWidth = 14;
            this.btnMasraf.Text = "سند مصرف - حواله انبار";
            this.btnMasraf.Click += new System.EventHandler(this.btnMasraf_Click);
            // btnBargashtMasraf
            this.btnBargashtMasraf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBargashtMasraf.Image = ((System.Drawing.Image)(Resources._32T));
            this.btnBargashtMasraf.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnBargashtMasraf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBargashtMasraf.Name = "btnBargashtMasraf";
            this.btnBargashtMasraf.SubItemsExpandWidth = 14;
            this.btnBargashtMasraf.Text = "سند برگشت از مصرف";
            this.btnBargashtMasraf.Click += new System.EventHandler(this.btnBargashtMasraf_Click);
            // ribbonBar5
            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.AutoScroll = true;
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.DialogLauncherVisible = true;
            this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar5.DragDropSupport = true;
            this.ribbonBar5.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar5.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnResid,
            this.btnBargashtKharid});
            this.ribbonBar5.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(138, 139);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar5.TabIndex = 7;
            this.ribbonBar5.Text = "اسناد ورودی";
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnResid
            this.btnResid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnResid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResid.Image = ((System.Drawing.Image)(Resources.Order0052));
            this.btnResid.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnResid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnResid.Name = "btnResid";
            this.btnResid.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
        }

        #endregion
    }
}
