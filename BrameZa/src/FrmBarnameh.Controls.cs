/*
 * Builds the layout of the FrmBarnameh form, a Persian right-to-left entry screen. Six stacked
 * group panels hold the header, sender, receiver, cargo, driver and vehicle, and money fields,
 * with a column of action buttons to their right. A hidden list panel holds a filtered grid.
 * Control events are routed to the form's handler methods, and many code and amount boxes share
 * one KeyPress handler.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
 
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Atf.Connection;
using Atf.RulingTable;
using Atf.fiscaldocument;
using Atf.Objects;
using Atf.Common;
using DevComponents.DotNetBar.SuperGrid;
using Atf.frmGozaresh;
using BrameZa;
using System.Drawing.Printing;
using BrameZa.Class;
using System.Drawing.Imaging;
using System.Net.Mail;
using GmailSend;

using Microsoft.VisualBasic;

using System.Data.OleDb;


using HelperLib.Pos;
using HelperLib.Pos.LPRN;
using System.Management;
using pecpos;
 
using Linq = System.Linq;

using HierarchyUtility;

namespace BrameZa
{
    public partial class FrmBarnameh : Form
    {

        #region InitializeComponent
       

        /// <summary>
        /// Creates every control first, then suspends layout on each container, sets properties and
        /// adds children, and resumes layout at the end. The GridView's BeginInit and EndInit calls
        /// bracket its setup. AutoScaleMode is None, so all positions and sizes are fixed pixels
        /// for the 1168x632 client area. Moving a control or changing its TabIndex changes the
        /// entry order within its panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtidBarnameh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTimeHarkat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtSeri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDateHarkat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumHavaleh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDateBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumberBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grp2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAddressF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtCodePostiF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMobileF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtTelF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtDescF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMabda = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeMelliF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.grp3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAddressG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtCodePostiG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMobileG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtTelG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtDescG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMaghsad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeMelliG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.grp4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbVazeyatBar = new System.Windows.Forms.ComboBox();
            this.txtVazenBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtSahebBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNoeBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtBimehBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBaskolPor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBaskolKhali = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtDescBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurBar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtVazenHavaleh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.grp5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtNameDriver2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeDriver2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameDriver1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txCodeDriver1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtNoeKhodro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumMashin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDescKhodro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.grp6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbNoeDaryaft = new System.Windows.Forms.ComboBox();
            this.txtCurDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.txtCurSayer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.txtCurJarimeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.txtCurBimeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.txtCurDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.txtCurBarGiri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.txtCurPayaneh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.txtMaliyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurComision = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtCurBaskol = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.txtCurHamle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnViewBarnameh = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnUndo = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.grpView = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.optYear = new Stimulsoft.Controls.StiRadioButton();
            this.optMonth = new Stimulsoft.Controls.StiRadioButton();
            this.optDay = new Stimulsoft.Controls.StiRadioButton();
            this.txtSearchText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.txtSearchNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMoshtari = new DevComponents.DotNetBar.LabelX();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.btnPrintList = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.lblDateTa = new DevComponents.DotNetBar.LabelX();
            this.lblDateAz = new DevComponents.DotNetBar.LabelX();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            this.grp3.SuspendLayout();
            this.grp4.SuspendLayout();
            this.grp5.SuspendLayout();
            this.grp6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.grpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // grp1
            this.grp1.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp1.Controls.Add(this.labelX7);
            this.grp1.Controls.Add(this.labelX4);
            this.grp1.Controls.Add(this.labelX2);
            this.grp1.Controls.Add(this.labelX3);
            this.grp1.Controls.Add(this.txtidBarnameh);
            this.grp1.Controls.Add(this.txtTimeHarkat);
            this.grp1.Controls.Add(this.txtTime);
            this.grp1.Controls.Add(this.labelX6);
            this.grp1.Controls.Add(this.labelX5);
            this.grp1.Controls.Add(this.labelX1);
            this.grp1.Controls.Add(this.txtSeri);
            this.grp1.Controls.Add(this.txtDateHarkat);
            this.grp1.Controls.Add(this.txtNumHavaleh);
            this.grp1.Controls.Add(this.txtDateBar);
            this.grp1.Controls.Add(this.txtNumberBar);
            this.grp1.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp1.Location = new System.Drawing.Point(3, 2);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1079, 36);
            this.grp1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp1.Style.BackColorGradientAngle = 90;
            this.grp1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp1.Style.BorderBottomWidth = 1;
            this.grp1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp1.Style.BorderLeftWidth = 1;
            this.grp1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp1.Style.BorderRightWidth = 1;
            this.grp1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp1.Style.BorderTopWidth = 1;
            this.grp1.Style.CornerDiameter = 4;
            this.grp1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp1.TabIndex = 1;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(133, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(37, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "ساعت";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(585, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "ساعت";
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(861, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(27, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "سری";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(733, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(63, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "تاریخ بارنامه";
            // txtidBarnameh
            this.txtidBarnameh.Border.Class = "TextBoxBorder";
            this.txtidBarnameh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtidBarnameh.Location = new System.Drawing.Point(-3, 1);
            this.txtidBarnameh.Name = "txtidBarnameh";
            this.txtidBarnameh.PreventEnterBeep = true;
            this.txtidBarnameh.Size = new System.Drawing.Size(54, 27);
            this.txtidBarnameh.TabIndex = 6;
            // txtTimeHarkat
            this.txtTimeHarkat.Border.Class = "TextBoxBorder";
            this.txtTimeHarkat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTimeHarkat.FocusHighlightEnabled = true;
            this.txtTimeHarkat.Location = new System.Drawing.Point(73, 0);
            this.txtTimeHarkat.Name = "txtTimeHarkat";
            this.txtTimeHarkat.PreventEnterBeep = true;
            this.txtTimeHarkat.Size = new System.Drawing.Size(54, 27);
            this.txtTimeHarkat.TabIndex = 6;
            // txtTime
            this.txtTime.Border.Class = "TextBoxBorder";
            this.txtTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTime.FocusHighlightEnabled = true;
            this.txtTime.Location = new System.Drawing.Point(525, 0);
            this.txtTime.Name = "txtTime";
            this.txtTime.PreventEnterBeep = true;
            this.txtTime.Size = new System.Drawing.Size(54, 27);
            this.txtTime.TabIndex = 3;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(273, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "تاریخ حرکت";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(447, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "شماره حواله";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(1000, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "شماره بارنامه";
            // txtSeri
            this.txtSeri.Border.Class = "TextBoxBorder";
            this.txtSeri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSeri.FocusHighlightEnabled = true;
            this.txtSeri.Location = new System.Drawing.Point(800, 0);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.PreventEnterBeep = true;
            this.txtSeri.Size = new System.Drawing.Size(54, 27);
            this.txtSeri.TabIndex = 1;
            // txtDateHarkat
            this.txtDateHarkat.Border.Class = "TextBoxBorder";
            this.txtDateHarkat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDateHarkat.FocusHighlightEnabled = true;
            this.txtDateHarkat.Location = new System.Drawing.Point(176, 0);
            this.txtDateHarkat.Name = "txtDateHarkat";
            this.txtDateHarkat.PreventEnterBeep = true;
            this.txtDateHarkat.Size = new System.Drawing.Size(100, 27);
            this.txtDateHarkat.TabIndex = 5;
            // txtNumHavaleh
            this.txtNumHavaleh.Border.Class = "TextBoxBorder";
            this.txtNumHavaleh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumHavaleh.FocusHighlightEnabled = true;
            this.txtNumHavaleh.Location = new System.Drawing.Point(345, 0);
            this.txtNumHavaleh.Name = "txtNumHavaleh";
            this.txtNumHavaleh.PreventEnterBeep = true;
            this.txtNumHavaleh.Size = new System.Drawing.Size(100, 27);
            this.txtNumHavaleh.TabIndex = 4;
            // txtDateBar
            this.txtDateBar.Border.Class = "TextBoxBorder";
            this.txtDateBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDateBar.FocusHighlightEnabled = true;
            this.txtDateBar.Location = new System.Drawing.Point(627, 0);
            this.txtDateBar.Name = "txtDateBar";
            this.txtDateBar.PreventEnterBeep = true;
            this.txtDateBar.Size = new System.Drawing.Size(100, 27);
            this.txtDateBar.TabIndex = 2;
            // txtNumberBar
            this.txtNumberBar.Border.Class = "TextBoxBorder";
            this.txtNumberBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberBar.FocusHighlightEnabled = true;
            this.txtNumberBar.Location = new System.Drawing.Point(894, 0);
            this.txtNumberBar.Name = "txtNumberBar";
            this.txtNumberBar.PreventEnterBeep = true;
            this.txtNumberBar.Size = new System.Drawing.Size(100, 27);
            this.txtNumberBar.TabIndex = 0;
            this.txtNumberBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            // grp2
            this.grp2.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp2.Controls.Add(this.txtAddressF);
            this.grp2.Controls.Add(this.txtNameF);
            this.grp2.Controls.Add(this.labelX9);
            this.grp2.Controls.Add(this.txtCodeF);
            this.grp2.Controls.Add(this.labelX8);
            this.grp2.Controls.Add(this.txtCodePostiF);
            this.grp2.Controls.Add(this.txtMobileF);
            this.grp2.Controls.Add(this.labelX13);
            this.grp2.Controls.Add(this.txtTelF);
            this.grp2.Controls.Add(this.labelX12);
            this.grp2.Controls.Add(this.txtDescF);
            this.grp2.Controls.Add(this.txtMabda);
            this.grp2.Controls.Add(this.labelX15);
            this.grp2.Controls.Add(this.txtCodeMelliF);
            this.grp2.Controls.Add(this.labelX14);
            this.grp2.Controls.Add(this.labelX11);
            this.grp2.Controls.Add(this.labelX10);
            this.grp2.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp2.Location = new System.Drawing.Point(3, 39);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(1079, 125);
            this.grp2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp2.Style.BackColorGradientAngle = 90;
            this.grp2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp2.Style.BorderBottomWidth = 1;
            this.grp2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp2.Style.BorderLeftWidth = 1;
            this.grp2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp2.Style.BorderRightWidth = 1;
            this.grp2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp2.Style.BorderTopWidth = 1;
            this.grp2.Style.CornerDiameter = 4;
            this.grp2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp2.TabIndex = 2;
            this.grp2.Text = "مشخصات فرستنده بار";
            // txtAddressF
            this.txtAddressF.Border.Class = "TextBoxBorder";
            this.txtAddressF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddressF.FocusHighlightEnabled = true;
            this.txtAddressF.Location = new System.Drawing.Point(6, 3);
            this.txtAddressF.MaxLength = 500;
            this.txtAddressF.Name = "txtAddressF";
            this.txtAddressF.PreventEnterBeep = true;
            this.txtAddressF.Size = new System.Drawing.Size(662, 27);
            this.txtAddressF.TabIndex = 2;
            // txtNameF
            this.txtNameF.Border.Class = "TextBoxBorder";
            this.txtNameF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameF.Enabled = false;
            this.txtNameF.FocusHighlightEnabled = true;
            this.txtNameF.Location = new System.Drawing.Point(713, 4);
            this.txtNameF.MaxLength = 100;
            this.txtNameF.Name = "txtNameF";
            this.txtNameF.PreventEnterBeep = true;
            this.txtNameF.Size = new System.Drawing.Size(249, 27);
            this.txtNameF.TabIndex = 1;
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(674, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(33, 23);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "آدرس ";
            // txtCodeF
            this.txtCodeF.Border.Class = "TextBoxBorder";
            this.txtCodeF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeF.FocusHighlightEnabled = true;
            this.txtCodeF.Location = new System.Drawing.Point(968, 3);
            this.txtCodeF.Name = "txtCodeF";
            this.txtCodeF.PreventEnterBeep = true;
            this.txtCodeF.Size = new System.Drawing.Size(54, 27);
            this.txtCodeF.TabIndex = 0;
            this.txtCodeF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeF.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtCodeF.WatermarkText = "F7";
            this.txtCodeF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeF_KeyDown);
            this.txtCodeF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCodeF.Leave += new System.EventHandler(this.txtCodeF_Leave);
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(1028, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(40, 23);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "کد و نام ";
            // txtCodePostiF
            this.txtCodePostiF.Border.Class = "TextBoxBorder";
            this.txtCodePostiF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodePostiF.FocusHighlightEnabled = true;
            this.txtCodePostiF.Location = new System.Drawing.Point(6, 36);
            this.txtCodePostiF.MaxLength = 50;
            this.txtCodePostiF.Name = "txtCodePostiF";
            this.txtCodePostiF.PreventEnterBeep = true;
            this.txtCodePostiF.Size = new System.Drawing.Size(121, 27);
            this.txtCodePostiF.TabIndex = 7;
            // txtMobileF
            this.txtMobileF.Border.Class = "TextBoxBorder";
            this.txtMobileF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobileF.FocusHighlightEnabled = true;
            this.txtMobileF.Location = new System.Drawing.Point(193, 36);
            this.txtMobileF.MaxLength = 50;
            this.txtMobileF.Name = "txtMobileF";
            this.txtMobileF.PreventEnterBeep = true;
            this.txtMobileF.Size = new System.Drawing.Size(121, 27);
            this.txtMobileF.TabIndex = 6;
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(133, 36);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(49, 23);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "کدپستی";
            // txtTelF
            this.txtTelF.Border.Class = "TextBoxBorder";
            this.txtTelF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTelF.FocusHighlightEnabled = true;
            this.txtTelF.Location = new System.Drawing.Point(364, 36);
            this.txtTelF.MaxLength = 50;
            this.txtTelF.Name = "txtTelF";
            this.txtTelF.PreventEnterBeep = true;
            this.txtTelF.Size = new System.Drawing.Size(121, 27);
            this.txtTelF.TabIndex = 5;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(320, 36);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(38, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "موبایل";
            // txtDescF
            this.txtDescF.Border.Class = "TextBoxBorder";
            this.txtDescF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescF.FocusHighlightEnabled = true;
            this.txtDescF.Location = new System.Drawing.Point(6, 69);
            this.txtDescF.MaxLength = 500;
            this.txtDescF.Name = "txtDescF";
            this.txtDescF.PreventEnterBeep = true;
            this.txtDescF.Size = new System.Drawing.Size(1016, 27);
            this.txtDescF.TabIndex = 8;
            // txtMabda
            this.txtMabda.Border.Class = "TextBoxBorder";
            this.txtMabda.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMabda.FocusHighlightEnabled = true;
            this.txtMabda.Location = new System.Drawing.Point(758, 36);
            this.txtMabda.Name = "txtMabda";
            this.txtMabda.PreventEnterBeep = true;
            this.txtMabda.Size = new System.Drawing.Size(264, 27);
            this.txtMabda.TabIndex = 3;
            // labelX15
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(1024, 69);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(46, 23);
            this.labelX15.TabIndex = 1;
            this.labelX15.Text = "توضیحات";
            // txtCodeMelliF
            this.txtCodeMelliF.Border.Class = "TextBoxBorder";
            this.txtCodeMelliF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMelliF.FocusHighlightEnabled = true;
            this.txtCodeMelliF.Location = new System.Drawing.Point(536, 36);
            this.txtCodeMelliF.MaxLength = 50;
            this.txtCodeMelliF.Name = "txtCodeMelliF";
            this.txtCodeMelliF.PreventEnterBeep = true;
            this.txtCodeMelliF.Size = new System.Drawing.Size(132, 27);
            this.txtCodeMelliF.TabIndex = 4;
            // labelX14
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(1024, 36);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(46, 23);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "مبداء";
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(491, 36);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(38, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "تلفن";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(674, 36);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(78, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "کد/شناسه ملی";
            // grp3
            this.grp3.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp3.Controls.Add(this.txtAddressG);
            this.grp3.Controls.Add(this.txtNameG);
            this.grp3.Controls.Add(this.labelX16);
            this.grp3.Controls.Add(this.txtCodeG);
            this.grp3.Controls.Add(this.labelX17);
            this.grp3.Controls.Add(this.txtCodePostiG);
            this.grp3.Controls.Add(this.txtMobileG);
            this.grp3.Controls.Add(this.labelX18);
            this.grp3.Controls.Add(this.txtTelG);
            this.grp3.Controls.Add(this.labelX19);
            this.grp3.Controls.Add(this.txtDescG);
            this.grp3.Controls.Add(this.txtMaghsad);
            this.grp3.Controls.Add(this.labelX20);
            this.grp3.Controls.Add(this.txtCodeMelliG);
            this.grp3.Controls.Add(this.labelX21);
            this.grp3.Controls.Add(this.labelX22);
            this.grp3.Controls.Add(this.labelX23);
            this.grp3.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp3.Location = new System.Drawing.Point(3, 165);
            this.grp3.Name = "grp3";
            this.grp3.Size = new System.Drawing.Size(1079, 125);
            this.grp3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp3.Style.BackColorGradientAngle = 90;
            this.grp3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3.Style.BorderBottomWidth = 1;
            this.grp3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3.Style.BorderLeftWidth = 1;
            this.grp3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3.Style.BorderRightWidth = 1;
            this.grp3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp3.Style.BorderTopWidth = 1;
            this.grp3.Style.CornerDiameter = 4;
            this.grp3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp3.TabIndex = 3;
            this.grp3.Text = "مشخصات گیرنده بار";
            // txtAddressG
            this.txtAddressG.Border.Class = "TextBoxBorder";
            this.txtAddressG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddressG.FocusHighlightEnabled = true;
            this.txtAddressG.Location = new System.Drawing.Point(6, 3);
            this.txtAddressG.MaxLength = 500;
            this.txtAddressG.Name = "txtAddressG";
            this.txtAddressG.PreventEnterBeep = true;
            this.txtAddressG.Size = new System.Drawing.Size(662, 27);
            this.txtAddressG.TabIndex = 2;
            // txtNameG
            this.txtNameG.Border.Class = "TextBoxBorder";
            this.txtNameG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameG.FocusHighlightEnabled = true;
            this.txtNameG.Location = new System.Drawing.Point(713, 4);
            this.txtNameG.MaxLength = 100;
            this.txtNameG.Name = "txtNameG";
            this.txtNameG.PreventEnterBeep = true;
            this.txtNameG.Size = new System.Drawing.Size(249, 27);
            this.txtNameG.TabIndex = 1;
            // labelX16
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(674, 3);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(33, 23);
            this.labelX16.TabIndex = 1;
            this.labelX16.Text = "آدرس ";
            // txtCodeG
            this.txtCodeG.Border.Class = "TextBoxBorder";
            this.txtCodeG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeG.FocusHighlightEnabled = true;
            this.txtCodeG.Location = new System.Drawing.Point(968, 3);
            this.txtCodeG.Name = "txtCodeG";
            this.txtCodeG.PreventEnterBeep = true;
            this.txtCodeG.Size = new System.Drawing.Size(54, 27);
            this.txtCodeG.TabIndex = 0;
            this.txtCodeG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeG.WatermarkText = "F7";
            this.txtCodeG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeG_KeyDown);
            this.txtCodeG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCodeG.Leave += new System.EventHandler(this.txtCodeG_Leave);
            // labelX17
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(1028, 2);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(40, 23);
            this.labelX17.TabIndex = 1;
            this.labelX17.Text = "کد و نام ";
            // txtCodePostiG
            this.txtCodePostiG.Border.Class = "TextBoxBorder";
            this.txtCodePostiG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodePostiG.FocusHighlightEnabled = true;
            this.txtCodePostiG.Location = new System.Drawing.Point(6, 36);
            this.txtCodePostiG.MaxLength = 50;
            this.txtCodePostiG.Name = "txtCodePostiG";
            this.txtCodePostiG.PreventEnterBeep = true;
            this.txtCodePostiG.Size = new System.Drawing.Size(121, 27);
            this.txtCodePostiG.TabIndex = 7;
            // txtMobileG
            this.txtMobileG.Border.Class = "TextBoxBorder";
            this.txtMobileG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobileG.FocusHighlightEnabled = true;
            this.txtMobileG.Location = new System.Drawing.Point(193, 36);
            this.txtMobileG.MaxLength = 50;
            this.txtMobileG.Name = "txtMobileG";
            this.txtMobileG.PreventEnterBeep = true;
            this.txtMobileG.Size = new System.Drawing.Size(121, 27);
            this.txtMobileG.TabIndex = 6;
            // labelX18
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(133, 36);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(49, 23);
            this.labelX18.TabIndex = 1;
            this.labelX18.Text = "کدپستی";
            // txtTelG
            this.txtTelG.Border.Class = "TextBoxBorder";
            this.txtTelG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTelG.FocusHighlightEnabled = true;
            this.txtTelG.Location = new System.Drawing.Point(364, 36);
            this.txtTelG.MaxLength = 50;
            this.txtTelG.Name = "txtTelG";
            this.txtTelG.PreventEnterBeep = true;
            this.txtTelG.Size = new System.Drawing.Size(121, 27);
            this.txtTelG.TabIndex = 5;
            // labelX19
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.BackColor = Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(320, 36);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(38, 23);
            this.labelX19.TabIndex = 1;
            this.labelX19.Text = "موبایل";
            // txtDescG
            this.txtDescG.Border.Class = "TextBoxBorder";
            this.txtDescG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescG.FocusHighlightEnabled = true;
            this.txtDescG.Location = new System.Drawing.Point(6, 69);
            this.txtDescG.MaxLength = 500;
            this.txtDescG.Name = "txtDescG";
            this.txtDescG.PreventEnterBeep = true;
            this.txtDescG.Size = new System.Drawing.Size(1016, 27);
            this.txtDescG.TabIndex = 8;
            // txtMaghsad
            this.txtMaghsad.Border.Class = "TextBoxBorder";
            this.txtMaghsad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaghsad.FocusHighlightEnabled = true;
            this.txtMaghsad.Location = new System.Drawing.Point(758, 36);
            this.txtMaghsad.MaxLength = 50;
            this.txtMaghsad.Name = "txtMaghsad";
            this.txtMaghsad.PreventEnterBeep = true;
            this.txtMaghsad.Size = new System.Drawing.Size(264, 27);
            this.txtMaghsad.TabIndex = 3;
            // labelX20
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.BackColor = Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(1024, 69);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(46, 23);
            this.labelX20.TabIndex = 1;
            this.labelX20.Text = "توضیحات";
            // txtCodeMelliG
            this.txtCodeMelliG.Border.Class = "TextBoxBorder";
            this.txtCodeMelliG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMelliG.FocusHighlightEnabled = true;
            this.txtCodeMelliG.Location = new System.Drawing.Point(536, 36);
            this.txtCodeMelliG.MaxLength = 50;
            this.txtCodeMelliG.Name = "txtCodeMelliG";
            this.txtCodeMelliG.PreventEnterBeep = true;
            this.txtCodeMelliG.Size = new System.Drawing.Size(132, 27);
            this.txtCodeMelliG.TabIndex = 4;
            // labelX21
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.BackColor = Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(1024, 36);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(46, 23);
            this.labelX21.TabIndex = 1;
            this.labelX21.Text = "مقصد";
            // labelX22
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.BackColor = Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(491, 36);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(38, 23);
            this.labelX22.TabIndex = 1;
            this.labelX22.Text = "تلفن";
            // labelX23
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.BackColor = Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(674, 36);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(78, 23);
            this.labelX23.TabIndex = 1;
            this.labelX23.Text = "کد/شناسه ملی";
            // grp4
            this.grp4.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp4.Controls.Add(this.cmbVazeyatBar);
            this.grp4.Controls.Add(this.txtVazenBar);
            this.grp4.Controls.Add(this.labelX24);
            this.grp4.Controls.Add(this.txtSahebBar);
            this.grp4.Controls.Add(this.txtNoeBar);
            this.grp4.Controls.Add(this.labelX41);
            this.grp4.Controls.Add(this.labelX40);
            this.grp4.Controls.Add(this.labelX25);
            this.grp4.Controls.Add(this.txtBimehBar);
            this.grp4.Controls.Add(this.txtBaskolPor);
            this.grp4.Controls.Add(this.txtBaskolKhali);
            this.grp4.Controls.Add(this.labelX27);
            this.grp4.Controls.Add(this.txtDescBar);
            this.grp4.Controls.Add(this.txtCurBar);
            this.grp4.Controls.Add(this.labelX28);
            this.grp4.Controls.Add(this.txtVazenHavaleh);
            this.grp4.Controls.Add(this.txtTedad);
            this.grp4.Controls.Add(this.labelX43);
            this.grp4.Controls.Add(this.labelX26);
            this.grp4.Controls.Add(this.labelX42);
            this.grp4.Controls.Add(this.labelX30);
            this.grp4.Controls.Add(this.labelX31);
            this.grp4.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp4.Location = new System.Drawing.Point(3, 291);
            this.grp4.Name = "grp4";
            this.grp4.Size = new System.Drawing.Size(1079, 125);
            this.grp4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp4.Style.BackColorGradientAngle = 90;
            this.grp4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp4.Style.BorderBottomWidth = 1;
            this.grp4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp4.Style.BorderLeftWidth = 1;
            this.grp4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp4.Style.BorderRightWidth = 1;
            this.grp4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp4.Style.BorderTopWidth = 1;
            this.grp4.Style.CornerDiameter = 4;
            this.grp4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp4.TabIndex = 4;
            this.grp4.Text = "مشخصات بار";
            // cmbVazeyatBar
            this.cmbVazeyatBar.FormattingEnabled = true;
            this.cmbVazeyatBar.Items.AddRange(new object[] {
            "ترافیکی",
            "آتش زا",
            "طرح ترافیک",
            "باطل شده",
            "غیره"});
            this.cmbVazeyatBar.Location = new System.Drawing.Point(364, 4);
            this.cmbVazeyatBar.Name = "cmbVazeyatBar";
            this.cmbVazeyatBar.Size = new System.Drawing.Size(145, 28);
            this.cmbVazeyatBar.TabIndex = 2;
            // txtVazenBar
            this.txtVazenBar.Border.Class = "TextBoxBorder";
            this.txtVazenBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVazenBar.FocusHighlightEnabled = true;
            this.txtVazenBar.Location = new System.Drawing.Point(424, 35);
            this.txtVazenBar.Name = "txtVazenBar";
            this.txtVazenBar.PreventEnterBeep = true;
            this.txtVazenBar.Size = new System.Drawing.Size(85, 27);
            this.txtVazenBar.TabIndex = 7;
            // labelX24
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.BackColor = Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(800, 35);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(71, 23);
            this.labelX24.TabIndex = 1;
            this.labelX24.Text = "وضعیت بیمه";
            // txtSahebBar
            this.txtSahebBar.Border.Class = "TextBoxBorder";
            this.txtSahebBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSahebBar.FocusHighlightEnabled = true;
            this.txtSahebBar.Location = new System.Drawing.Point(589, 0);
            this.txtSahebBar.Name = "txtSahebBar";
            this.txtSahebBar.PreventEnterBeep = true;
            this.txtSahebBar.Size = new System.Drawing.Size(207, 27);
            this.txtSahebBar.TabIndex = 1;
            // txtNoeBar
            this.txtNoeBar.Border.Class = "TextBoxBorder";
            this.txtNoeBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoeBar.FocusHighlightEnabled = true;
            this.txtNoeBar.Location = new System.Drawing.Point(877, 3);
            this.txtNoeBar.Name = "txtNoeBar";
            this.txtNoeBar.PreventEnterBeep = true;
            this.txtNoeBar.Size = new System.Drawing.Size(145, 27);
            this.txtNoeBar.TabIndex = 0;
            // labelX41
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.BackColor = Color.Transparent;
            this.labelX41.Location = new System.Drawing.Point(515, 7);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(57, 23);
            this.labelX41.TabIndex = 1;
            this.labelX41.Text = "مشخصه بار";
            // labelX40
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.BackColor = Color.Transparent;
            this.labelX40.Location = new System.Drawing.Point(802, 4);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(69, 23);
            this.labelX40.TabIndex = 1;
            this.labelX40.Text = "صاحب بار";
            // labelX25
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.BackColor = Color.Transparent;
            this.labelX25.Location = new System.Drawing.Point(1028, 2);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(40, 23);
            this.labelX25.TabIndex = 1;
            this.labelX25.Text = "نوع بار";
            // txtBimehBar
            this.txtBimehBar.Border.Class = "TextBoxBorder";
            this.txtBimehBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBimehBar.FocusHighlightEnabled = true;
            this.txtBimehBar.Location = new System.Drawing.Point(589, 35);
            this.txtBimehBar.Name = "txtBimehBar";
            this.txtBimehBar.PreventEnterBeep = true;
            this.txtBimehBar.Size = new System.Drawing.Size(207, 27);
            this.txtBimehBar.TabIndex = 6;
            // txtBaskolPor
            this.txtBaskolPor.Border.Class = "TextBoxBorder";
            this.txtBaskolPor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaskolPor.FocusHighlightEnabled = true;
            this.txtBaskolPor.Location = new System.Drawing.Point(6, 0);
            this.txtBaskolPor.Name = "txtBaskolPor";
            this.txtBaskolPor.PreventEnterBeep = true;
            this.txtBaskolPor.Size = new System.Drawing.Size(111, 27);
            this.txtBaskolPor.TabIndex = 4;
            // txtBaskolKhali
            this.txtBaskolKhali.Border.Class = "TextBoxBorder";
            this.txtBaskolKhali.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaskolKhali.FocusHighlightEnabled = true;
            this.txtBaskolKhali.Location = new System.Drawing.Point(205, 4);
            this.txtBaskolKhali.Name = "txtBaskolKhali";
            this.txtBaskolKhali.PreventEnterBeep = true;
            this.txtBaskolKhali.Size = new System.Drawing.Size(79, 27);
            this.txtBaskolKhali.TabIndex = 3;
            // labelX27
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.BackColor = Color.Transparent;
            this.labelX27.Location = new System.Drawing.Point(123, 2);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 23);
            this.labelX27.TabIndex = 1;
            this.labelX27.Text = "باسکول پر";
            // txtDescBar
            this.txtDescBar.Border.Class = "TextBoxBorder";
            this.txtDescBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescBar.FocusHighlightEnabled = true;
            this.txtDescBar.Location = new System.Drawing.Point(6, 67);
            this.txtDescBar.Name = "txtDescBar";
            this.txtDescBar.PreventEnterBeep = true;
            this.txtDescBar.Size = new System.Drawing.Size(1016, 27);
            this.txtDescBar.TabIndex = 10;
            // txtCurBar
            this.txtCurBar.Border.Class = "TextBoxBorder";
            this.txtCurBar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurBar.FocusHighlightEnabled = true;
            this.txtCurBar.Location = new System.Drawing.Point(6, 35);
            this.txtCurBar.Name = "txtCurBar";
            this.txtCurBar.PreventEnterBeep = true;
            this.txtCurBar.Size = new System.Drawing.Size(111, 27);
            this.txtCurBar.TabIndex = 9;
            // labelX28
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.BackColor = Color.Transparent;
            this.labelX28.Location = new System.Drawing.Point(1024, 67);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(46, 23);
            this.labelX28.TabIndex = 1;
            this.labelX28.Text = "توضیحات";
            // txtVazenHavaleh
            this.txtVazenHavaleh.Border.Class = "TextBoxBorder";
            this.txtVazenHavaleh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVazenHavaleh.FocusHighlightEnabled = true;
            this.txtVazenHavaleh.Location = new System.Drawing.Point(205, 35);
            this.txtVazenHavaleh.Name = "txtVazenHavaleh";
            this.txtVazenHavaleh.PreventEnterBeep = true;
            this.txtVazenHavaleh.Size = new System.Drawing.Size(79, 27);
            this.txtVazenHavaleh.TabIndex = 8;
            // txtTedad
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.FocusHighlightEnabled = true;
            this.txtTedad.Location = new System.Drawing.Point(939, 35);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(83, 27);
            this.txtTedad.TabIndex = 5;
            // labelX43
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.BackColor = Color.Transparent;
            this.labelX43.Location = new System.Drawing.Point(123, 35);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(68, 23);
            this.labelX43.TabIndex = 1;
            this.labelX43.Text = "ارزش ریالی";
            // labelX26
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.BackColor = Color.Transparent;
            this.labelX26.Location = new System.Drawing.Point(515, 35);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(57, 23);
            this.labelX26.TabIndex = 1;
            this.labelX26.Text = "وزن خالص";
            // labelX42
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.BackColor = Color.Transparent;
            this.labelX42.Location = new System.Drawing.Point(290, 35);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(68, 23);
            this.labelX42.TabIndex = 1;
            this.labelX42.Text = "وزن حواله";
            // labelX30
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.BackColor = Color.Transparent;
            this.labelX30.Location = new System.Drawing.Point(287, 4);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(71, 23);
            this.labelX30.TabIndex = 1;
            this.labelX30.Text = "باسکول خالی";
            // labelX31
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.BackColor = Color.Transparent;
            this.labelX31.Location = new System.Drawing.Point(1024, 35);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(44, 23);
            this.labelX31.TabIndex = 1;
            this.labelX31.Text = "تعداد";
            // grp5
            this.grp5.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp5.Controls.Add(this.txtNameDriver2);
            this.grp5.Controls.Add(this.txtCodeDriver2);
            this.grp5.Controls.Add(this.txtNameDriver1);
            this.grp5.Controls.Add(this.labelX29);
            this.grp5.Controls.Add(this.txCodeDriver1);
            this.grp5.Controls.Add(this.labelX33);
            this.grp5.Controls.Add(this.txtNoeKhodro);
            this.grp5.Controls.Add(this.txtNumMashin);
            this.grp5.Controls.Add(this.txtDescKhodro);
            this.grp5.Controls.Add(this.labelX52);
            this.grp5.Controls.Add(this.labelX36);
            this.grp5.Controls.Add(this.labelX38);
            this.grp5.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp5.Location = new System.Drawing.Point(3, 417);
            this.grp5.Name = "grp5";
            this.grp5.Size = new System.Drawing.Size(1079, 93);
            this.grp5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp5.Style.BackColorGradientAngle = 90;
            this.grp5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp5.Style.BorderBottomWidth = 1;
            this.grp5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp5.Style.BorderLeftWidth = 1;
            this.grp5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp5.Style.BorderRightWidth = 1;
            this.grp5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp5.Style.BorderTopWidth = 1;
            this.grp5.Style.CornerDiameter = 4;
            this.grp5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp5.TabIndex = 5;
            this.grp5.Text = "مشخصات رانندگان و وسیله حمل بار";
            // txtNameDriver2
            this.txtNameDriver2.Border.Class = "TextBoxBorder";
            this.txtNameDriver2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameDriver2.Enabled = false;
            this.txtNameDriver2.FocusHighlightEnabled = true;
            this.txtNameDriver2.Location = new System.Drawing.Point(424, 3);
            this.txtNameDriver2.Name = "txtNameDriver2";
            this.txtNameDriver2.PreventEnterBeep = true;
            this.txtNameDriver2.Size = new System.Drawing.Size(192, 27);
            this.txtNameDriver2.TabIndex = 3;
            // txtCodeDriver2
            this.txtCodeDriver2.Border.Class = "TextBoxBorder";
            this.txtCodeDriver2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeDriver2.FocusHighlightEnabled = true;
            this.txtCodeDriver2.Location = new System.Drawing.Point(622, 2);
            this.txtCodeDriver2.Name = "txtCodeDriver2";
            this.txtCodeDriver2.PreventEnterBeep = true;
            this.txtCodeDriver2.Size = new System.Drawing.Size(54, 27);
            this.txtCodeDriver2.TabIndex = 2;
            this.txtCodeDriver2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCodeDriver2.Leave += new System.EventHandler(this.txtCodeDriver2_Leave);
            // txtNameDriver1
            this.txtNameDriver1.Border.Class = "TextBoxBorder";
            this.txtNameDriver1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameDriver1.Enabled = false;
            this.txtNameDriver1.FocusHighlightEnabled = true;
            this.txtNameDriver1.Location = new System.Drawing.Point(748, 3);
            this.txtNameDriver1.Name = "txtNameDriver1";
            this.txtNameDriver1.PreventEnterBeep = true;
            this.txtNameDriver1.Size = new System.Drawing.Size(192, 27);
            this.txtNameDriver1.TabIndex = 1;
            // labelX29
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.BackColor = Color.Transparent;
            this.labelX29.Location = new System.Drawing.Point(680, 3);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(62, 23);
            this.labelX29.TabIndex = 1;
            this.labelX29.Text = "راننده دوم";
            // txCodeDriver1
            this.txCodeDriver1.Border.Class = "TextBoxBorder";
            this.txCodeDriver1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txCodeDriver1.FocusHighlightEnabled = true;
            this.txCodeDriver1.Location = new System.Drawing.Point(946, 2);
            this.txCodeDriver1.Name = "txCodeDriver1";
            this.txCodeDriver1.PreventEnterBeep = true;
            this.txCodeDriver1.Size = new System.Drawing.Size(54, 27);
            this.txCodeDriver1.TabIndex = 0;
            this.txCodeDriver1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txCodeDriver1.Leave += new System.EventHandler(this.txCodeDriver1_Leave);
            // labelX33
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.BackColor = Color.Transparent;
            this.labelX33.Location = new System.Drawing.Point(1006, 2);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(62, 23);
            this.labelX33.TabIndex = 1;
            this.labelX33.Text = "راننده اول";
            // txtNoeKhodro
            this.txtNoeKhodro.Border.Class = "TextBoxBorder";
            this.txtNoeKhodro.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoeKhodro.FocusHighlightEnabled = true;
            this.txtNoeKhodro.Location = new System.Drawing.Point(3, 2);
            this.txtNoeKhodro.Name = "txtNoeKhodro";
            this.txtNoeKhodro.PreventEnterBeep = true;
            this.txtNoeKhodro.Size = new System.Drawing.Size(124, 27);
            this.txtNoeKhodro.TabIndex = 4;
            // txtNumMashin
            this.txtNumMashin.Border.Class = "TextBoxBorder";
            this.txtNumMashin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumMashin.FocusHighlightEnabled = true;
            this.txtNumMashin.Location = new System.Drawing.Point(205, 3);
            this.txtNumMashin.Name = "txtNumMashin";
            this.txtNumMashin.PreventEnterBeep = true;
            this.txtNumMashin.Size = new System.Drawing.Size(146, 27);
            this.txtNumMashin.TabIndex = 4;
            // txtDescKhodro
            this.txtDescKhodro.Border.Class = "TextBoxBorder";
            this.txtDescKhodro.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescKhodro.FocusHighlightEnabled = true;
            this.txtDescKhodro.Location = new System.Drawing.Point(3, 36);
            this.txtDescKhodro.Name = "txtDescKhodro";
            this.txtDescKhodro.PreventEnterBeep = true;
            this.txtDescKhodro.Size = new System.Drawing.Size(997, 27);
            this.txtDescKhodro.TabIndex = 5;
            // labelX52
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.BackColor = Color.Transparent;
            this.labelX52.Location = new System.Drawing.Point(137, 3);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(62, 23);
            this.labelX52.TabIndex = 1;
            this.labelX52.Text = "نوع خودرو";
            // labelX36
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.BackColor = Color.Transparent;
            this.labelX36.Location = new System.Drawing.Point(1022, 36);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(46, 23);
            this.labelX36.TabIndex = 1;
            this.labelX36.Text = "توضیحات";
            // labelX38
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.BackColor = Color.Transparent;
            this.labelX38.Location = new System.Drawing.Point(357, 3);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(62, 23);
            this.labelX38.TabIndex = 1;
            this.labelX38.Text = "شماره خودرو";
            // grp6
            this.grp6.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp6.Controls.Add(this.cmbNoeDaryaft);
            this.grp6.Controls.Add(this.txtCurDesc);
            this.grp6.Controls.Add(this.labelX51);
            this.grp6.Controls.Add(this.txtCurTakhfif);
            this.grp6.Controls.Add(this.labelX53);
            this.grp6.Controls.Add(this.txtCurSayer);
            this.grp6.Controls.Add(this.labelX50);
            this.grp6.Controls.Add(this.txtCurJarimeh);
            this.grp6.Controls.Add(this.labelX45);
            this.grp6.Controls.Add(this.txtCurBimeh);
            this.grp6.Controls.Add(this.labelX44);
            this.grp6.Controls.Add(this.labelX49);
            this.grp6.Controls.Add(this.txtCurDriver);
            this.grp6.Controls.Add(this.labelX48);
            this.grp6.Controls.Add(this.txtCurBarGiri);
            this.grp6.Controls.Add(this.labelX39);
            this.grp6.Controls.Add(this.txtCurPayaneh);
            this.grp6.Controls.Add(this.labelX37);
            this.grp6.Controls.Add(this.txtMaliyat);
            this.grp6.Controls.Add(this.txtCurComision);
            this.grp6.Controls.Add(this.labelX47);
            this.grp6.Controls.Add(this.labelX32);
            this.grp6.Controls.Add(this.txtCurTotal);
            this.grp6.Controls.Add(this.labelX35);
            this.grp6.Controls.Add(this.txtCurBaskol);
            this.grp6.Controls.Add(this.labelX46);
            this.grp6.Controls.Add(this.txtCurHamle);
            this.grp6.Controls.Add(this.labelX34);
            this.grp6.DisabledBackColor = System.Drawing.Color.Empty;
            this.grp6.Location = new System.Drawing.Point(3, 511);
            this.grp6.Name = "grp6";
            this.grp6.Size = new System.Drawing.Size(1079, 117);
            this.grp6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp6.Style.BackColorGradientAngle = 90;
            this.grp6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp6.Style.BorderBottomWidth = 1;
            this.grp6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp6.Style.BorderLeftWidth = 1;
            this.grp6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp6.Style.BorderRightWidth = 1;
            this.grp6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp6.Style.BorderTopWidth = 1;
            this.grp6.Style.CornerDiameter = 4;
            this.grp6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp6.TabIndex = 6;
            this.grp6.Text = "بخش ریالی بارنامه";
            // cmbNoeDaryaft
            this.cmbNoeDaryaft.FormattingEnabled = true;
            this.cmbNoeDaryaft.Items.AddRange(new object[] {
            "کرایه در مقصد",
            "کرایه در مبداء"});
            this.cmbNoeDaryaft.Location = new System.Drawing.Point(3, 30);
            this.cmbNoeDaryaft.Name = "cmbNoeDaryaft";
            this.cmbNoeDaryaft.Size = new System.Drawing.Size(167, 28);
            this.cmbNoeDaryaft.TabIndex = 10;
            // txtCurDesc
            this.txtCurDesc.Border.Class = "TextBoxBorder";
            this.txtCurDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDesc.FocusHighlightEnabled = true;
            this.txtCurDesc.Location = new System.Drawing.Point(413, 60);
            this.txtCurDesc.Name = "txtCurDesc";
            this.txtCurDesc.PreventEnterBeep = true;
            this.txtCurDesc.Size = new System.Drawing.Size(587, 27);
            this.txtCurDesc.TabIndex = 11;
            // labelX51
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.BackColor = Color.Transparent;
            this.labelX51.Location = new System.Drawing.Point(1016, 59);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(52, 23);
            this.labelX51.TabIndex = 1;
            this.labelX51.Text = "شرح";
            // txtCurTakhfif
            this.txtCurTakhfif.Border.Class = "TextBoxBorder";
            this.txtCurTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTakhfif.FocusHighlightEnabled = true;
            this.txtCurTakhfif.Location = new System.Drawing.Point(384, 29);
            this.txtCurTakhfif.Name = "txtCurTakhfif";
            this.txtCurTakhfif.PreventEnterBeep = true;
            this.txtCurTakhfif.Size = new System.Drawing.Size(101, 27);
            this.txtCurTakhfif.TabIndex = 9;
            this.txtCurTakhfif.TextChanged += new System.EventHandler(this.txtCurTakhfif_TextChanged);
            this.txtCurTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurTakhfif.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX53
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.BackColor = Color.Transparent;
            this.labelX53.Location = new System.Drawing.Point(501, 32);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(52, 23);
            this.labelX53.TabIndex = 1;
            this.labelX53.Text = "تخفیف";
            // txtCurSayer
            this.txtCurSayer.Border.Class = "TextBoxBorder";
            this.txtCurSayer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurSayer.FocusHighlightEnabled = true;
            this.txtCurSayer.Location = new System.Drawing.Point(559, 29);
            this.txtCurSayer.Name = "txtCurSayer";
            this.txtCurSayer.PreventEnterBeep = true;
            this.txtCurSayer.Size = new System.Drawing.Size(106, 27);
            this.txtCurSayer.TabIndex = 8;
            this.txtCurSayer.TextChanged += new System.EventHandler(this.txtCurSayer_TextChanged);
            this.txtCurSayer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurSayer.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX50
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.BackColor = Color.Transparent;
            this.labelX50.Location = new System.Drawing.Point(667, 32);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(52, 23);
            this.labelX50.TabIndex = 1;
            this.labelX50.Text = "سایر";
            // txtCurJarimeh
            this.txtCurJarimeh.Border.Class = "TextBoxBorder";
            this.txtCurJarimeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurJarimeh.FocusHighlightEnabled = true;
            this.txtCurJarimeh.Location = new System.Drawing.Point(49, -1);
            this.txtCurJarimeh.Name = "txtCurJarimeh";
            this.txtCurJarimeh.PreventEnterBeep = true;
            this.txtCurJarimeh.Size = new System.Drawing.Size(121, 27);
            this.txtCurJarimeh.TabIndex = 5;
            this.txtCurJarimeh.TextChanged += new System.EventHandler(this.txtCurJarimeh_TextChanged);
            this.txtCurJarimeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurJarimeh.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX45
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.BackColor = Color.Transparent;
            this.labelX45.Location = new System.Drawing.Point(208, 1);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(33, 23);
            this.labelX45.TabIndex = 1;
            this.labelX45.Text = "جرایم";
            // txtCurBimeh
            this.txtCurBimeh.Border.Class = "TextBoxBorder";
            this.txtCurBimeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurBimeh.FocusHighlightEnabled = true;
            this.txtCurBimeh.Location = new System.Drawing.Point(247, -1);
            this.txtCurBimeh.Name = "txtCurBimeh";
            this.txtCurBimeh.PreventEnterBeep = true;
            this.txtCurBimeh.Size = new System.Drawing.Size(102, 27);
            this.txtCurBimeh.TabIndex = 4;
            this.txtCurBimeh.TextChanged += new System.EventHandler(this.txtCurBimeh_TextChanged);
            this.txtCurBimeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurBimeh.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX44
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.BackColor = Color.Transparent;
            this.labelX44.Location = new System.Drawing.Point(345, 3);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(33, 23);
            this.labelX44.TabIndex = 1;
            this.labelX44.Text = "بیمه";
            // labelX49
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.BackColor = Color.Transparent;
            this.labelX49.Location = new System.Drawing.Point(176, 33);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(67, 23);
            this.labelX49.TabIndex = 1;
            this.labelX49.Text = "نوع دریافت";
            // txtCurDriver
            this.txtCurDriver.Border.Class = "TextBoxBorder";
            this.txtCurDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDriver.FocusHighlightEnabled = true;
            this.txtCurDriver.Location = new System.Drawing.Point(49, 61);
            this.txtCurDriver.Name = "txtCurDriver";
            this.txtCurDriver.PreventEnterBeep = true;
            this.txtCurDriver.Size = new System.Drawing.Size(121, 27);
            this.txtCurDriver.TabIndex = 13;
            this.txtCurDriver.TextChanged += new System.EventHandler(this.txtCurDriver_TextChanged);
            this.txtCurDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            // labelX48
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.BackColor = Color.Transparent;
            this.labelX48.Location = new System.Drawing.Point(179, 62);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(62, 23);
            this.labelX48.TabIndex = 1;
            this.labelX48.Text = "کرایه راننده";
            // txtCurBarGiri
            this.txtCurBarGiri.Border.Class = "TextBoxBorder";
            this.txtCurBarGiri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurBarGiri.FocusHighlightEnabled = true;
            this.txtCurBarGiri.Location = new System.Drawing.Point(384, -1);
            this.txtCurBarGiri.Name = "txtCurBarGiri";
            this.txtCurBarGiri.PreventEnterBeep = true;
            this.txtCurBarGiri.Size = new System.Drawing.Size(101, 27);
            this.txtCurBarGiri.TabIndex = 3;
            this.txtCurBarGiri.TextChanged += new System.EventHandler(this.txtCurBarGiri_TextChanged);
            this.txtCurBarGiri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurBarGiri.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX39
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.BackColor = Color.Transparent;
            this.labelX39.Location = new System.Drawing.Point(491, 1);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(62, 23);
            this.labelX39.TabIndex = 1;
            this.labelX39.Text = "بارگیری";
            // txtCurPayaneh
            this.txtCurPayaneh.Border.Class = "TextBoxBorder";
            this.txtCurPayaneh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurPayaneh.FocusHighlightEnabled = true;
            this.txtCurPayaneh.Location = new System.Drawing.Point(559, -1);
            this.txtCurPayaneh.Name = "txtCurPayaneh";
            this.txtCurPayaneh.PreventEnterBeep = true;
            this.txtCurPayaneh.Size = new System.Drawing.Size(106, 27);
            this.txtCurPayaneh.TabIndex = 2;
            this.txtCurPayaneh.TextChanged += new System.EventHandler(this.txtCurPayaneh_TextChanged);
            this.txtCurPayaneh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurPayaneh.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX37
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.BackColor = Color.Transparent;
            this.labelX37.Location = new System.Drawing.Point(671, 2);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(48, 23);
            this.labelX37.TabIndex = 1;
            this.labelX37.Text = "حق پایانه";
            // txtMaliyat
            this.txtMaliyat.Border.Class = "TextBoxBorder";
            this.txtMaliyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaliyat.FocusHighlightEnabled = true;
            this.txtMaliyat.Location = new System.Drawing.Point(725, 29);
            this.txtMaliyat.Name = "txtMaliyat";
            this.txtMaliyat.PreventEnterBeep = true;
            this.txtMaliyat.Size = new System.Drawing.Size(107, 27);
            this.txtMaliyat.TabIndex = 7;
            this.txtMaliyat.TextChanged += new System.EventHandler(this.txtMaliyat_TextChanged);
            this.txtMaliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtMaliyat.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // txtCurComision
            this.txtCurComision.Border.Class = "TextBoxBorder";
            this.txtCurComision.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurComision.FocusHighlightEnabled = true;
            this.txtCurComision.Location = new System.Drawing.Point(725, -2);
            this.txtCurComision.Name = "txtCurComision";
            this.txtCurComision.PreventEnterBeep = true;
            this.txtCurComision.Size = new System.Drawing.Size(107, 27);
            this.txtCurComision.TabIndex = 1;
            this.txtCurComision.TextChanged += new System.EventHandler(this.txtCurComision_TextChanged);
            this.txtCurComision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurComision.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX47
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.BackColor = Color.Transparent;
            this.labelX47.Location = new System.Drawing.Point(838, 30);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(50, 23);
            this.labelX47.TabIndex = 1;
            this.labelX47.Text = "مالیات";
            // labelX32
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.BackColor = Color.Transparent;
            this.labelX32.Location = new System.Drawing.Point(838, 0);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(50, 23);
            this.labelX32.TabIndex = 1;
            this.labelX32.Text = "کمیسیون";
            // txtCurTotal
            this.txtCurTotal.Border.Class = "TextBoxBorder";
            this.txtCurTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTotal.Enabled = false;
            this.txtCurTotal.FocusHighlightEnabled = true;
            this.txtCurTotal.Location = new System.Drawing.Point(247, 60);
            this.txtCurTotal.Name = "txtCurTotal";
            this.txtCurTotal.PreventEnterBeep = true;
            this.txtCurTotal.Size = new System.Drawing.Size(106, 27);
            this.txtCurTotal.TabIndex = 12;
            this.txtCurTotal.TextChanged += new System.EventHandler(this.txtCurTotal_TextChanged);
            this.txtCurTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            // labelX35
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.BackColor = Color.Transparent;
            this.labelX35.Location = new System.Drawing.Point(359, 62);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(48, 23);
            this.labelX35.TabIndex = 1;
            this.labelX35.Text = "کرایه کل";
            // txtCurBaskol
            this.txtCurBaskol.Border.Class = "TextBoxBorder";
            this.txtCurBaskol.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurBaskol.FocusHighlightEnabled = true;
            this.txtCurBaskol.Location = new System.Drawing.Point(894, 29);
            this.txtCurBaskol.Name = "txtCurBaskol";
            this.txtCurBaskol.PreventEnterBeep = true;
            this.txtCurBaskol.Size = new System.Drawing.Size(106, 27);
            this.txtCurBaskol.TabIndex = 6;
            this.txtCurBaskol.TextChanged += new System.EventHandler(this.txtCurBaskol_TextChanged);
            this.txtCurBaskol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurBaskol.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX46
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.BackColor = Color.Transparent;
            this.labelX46.Location = new System.Drawing.Point(1006, 29);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(62, 23);
            this.labelX46.TabIndex = 1;
            this.labelX46.Text = "حق باسکول";
            // txtCurHamle
            this.txtCurHamle.Border.Class = "TextBoxBorder";
            this.txtCurHamle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurHamle.FocusHighlightEnabled = true;
            this.txtCurHamle.Location = new System.Drawing.Point(894, -1);
            this.txtCurHamle.Name = "txtCurHamle";
            this.txtCurHamle.PreventEnterBeep = true;
            this.txtCurHamle.Size = new System.Drawing.Size(106, 27);
            this.txtCurHamle.TabIndex = 0;
            this.txtCurHamle.TextChanged += new System.EventHandler(this.txtCurHamle_TextChanged);
            this.txtCurHamle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCurHamle.Leave += new System.EventHandler(this.txtCurHamle_Leave);
            // labelX34
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.BackColor = Color.Transparent;
            this.labelX34.Location = new System.Drawing.Point(1006, -1);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(62, 23);
            this.labelX34.TabIndex = 1;
            this.labelX34.Text = "کرایه حمل";
            // groupPanel7
            this.groupPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel7.Controls.Add(this.btnPrint);
            this.groupPanel7.Controls.Add(this.btnExit);
            this.groupPanel7.Controls.Add(this.btnViewBarnameh);
            this.groupPanel7.Controls.Add(this.btnNew);
            this.groupPanel7.Controls.Add(this.btnUndo);
            this.groupPanel7.Controls.Add(this.btnDel);
            this.groupPanel7.Controls.Add(this.btnEdit);
            this.groupPanel7.Controls.Add(this.btnSave);
            this.groupPanel7.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel7.Location = new System.Drawing.Point(1088, 2);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(75, 626);
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel7.TabIndex = 0;
            // btnPrint
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon2;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Location = new System.Drawing.Point(4, 347);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 63);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 75;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TextColor = Color.Black;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // btnExit
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.Image = global::BrameZa.Properties.Resources.exit64_64;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Location = new System.Drawing.Point(4, 556);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(62, 63);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 74;
            this.btnExit.Text = "بستن";
            this.btnExit.TextColor = Color.Black;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // btnViewBarnameh
            this.btnViewBarnameh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewBarnameh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewBarnameh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewBarnameh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnViewBarnameh.Image = global::BrameZa.Properties.Resources.User_Files_icon2;
            this.btnViewBarnameh.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnViewBarnameh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnViewBarnameh.Location = new System.Drawing.Point(3, 424);
            this.btnViewBarnameh.Name = "btnViewBarnameh";
            this.btnViewBarnameh.Size = new System.Drawing.Size(62, 81);
            this.btnViewBarnameh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewBarnameh.TabIndex = 4;
            this.btnViewBarnameh.Text = "نمایش بارنامه ها";
            this.btnViewBarnameh.TextColor = Color.Black;
            this.btnViewBarnameh.Click += new System.EventHandler(this.btnViewBarnameh_Click);
            // btnNew
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(62, 63);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جدید";
            this.btnNew.TextColor = Color.Black;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnUndo
            this.btnUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUndo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUndo.Image = global::BrameZa.Properties.Resources.Undo1;
            this.btnUndo.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnUndo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUndo.Location = new System.Drawing.Point(3, 210);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(62, 63);
            this.btnUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUndo.TabIndex = 3;
            this.btnUndo.Text = "لغو";
            this.btnUndo.TextColor = Color.Black;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // btnDel
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDel.Location = new System.Drawing.Point(3, 278);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(62, 63);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "حذف";
            this.btnDel.TextColor = Color.Black;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // btnEdit
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEdit.Image = global::BrameZa.Properties.Resources.edit64_64;
            this.btnEdit.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Location = new System.Drawing.Point(3, 72);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(62, 63);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextColor = Color.Black;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // btnSave
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(3, 141);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 63);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.TextColor = Color.Black;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // grpView
            this.grpView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpView.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpView.Controls.Add(this.GridView);
            this.grpView.Controls.Add(this.panelEx1);
            this.grpView.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpView.Location = new System.Drawing.Point(3, 77);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(997, 551);
            this.grpView.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpView.Style.BackColorGradientAngle = 90;
            this.grpView.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpView.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderBottomWidth = 1;
            this.grpView.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpView.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderLeftWidth = 1;
            this.grpView.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderRightWidth = 1;
            this.grpView.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderTopWidth = 1;
            this.grpView.Style.CornerDiameter = 4;
            this.grpView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpView.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpView.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpView.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpView.TabIndex = 7;
            this.grpView.Text = "نمایش بارنامه ها";
            this.grpView.Visible = false;
            // GridView
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridView.Location = new System.Drawing.Point(3, 72);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(983, 448);
            this.GridView.TabIndex = 1;
            this.GridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // panelEx1
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.optYear);
            this.panelEx1.Controls.Add(this.optMonth);
            this.panelEx1.Controls.Add(this.optDay);
            this.panelEx1.Controls.Add(this.txtSearchText);
            this.panelEx1.Controls.Add(this.txtNameMoshtari);
            this.panelEx1.Controls.Add(this.labelX54);
            this.panelEx1.Controls.Add(this.txtSearchNumber);
            this.panelEx1.Controls.Add(this.labelX55);
            this.panelEx1.Controls.Add(this.txtCodeMoshtari);
            this.panelEx1.Controls.Add(this.lblMoshtari);
            this.panelEx1.Controls.Add(this.txtDateTa);
            this.panelEx1.Controls.Add(this.txtDateAz);
            this.panelEx1.Controls.Add(this.btnPrintList);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.lblDateTa);
            this.panelEx1.Controls.Add(this.lblDateAz);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(983, 64);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // optYear
            this.optYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optYear.Flat = true;
            this.optYear.Image = null;
            this.optYear.Location = new System.Drawing.Point(905, 43);
            this.optYear.Name = "optYear";
            this.optYear.Size = new System.Drawing.Size(75, 19);
            this.optYear.TabIndex = 31;
            this.optYear.TabStop = true;
            this.optYear.Text = "سالانه";
            this.optYear.UseVisualStyleBackColor = true;
            this.optYear.CheckedChanged += new System.EventHandler(this.optYear_CheckedChanged);
            // optMonth
            this.optMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optMonth.Flat = true;
            this.optMonth.Image = null;
            this.optMonth.Location = new System.Drawing.Point(905, 23);
            this.optMonth.Name = "optMonth";
            this.optMonth.Size = new System.Drawing.Size(75, 19);
            this.optMonth.TabIndex = 30;
            this.optMonth.TabStop = true;
            this.optMonth.Text = "ماهانه";
            this.optMonth.UseVisualStyleBackColor = true;
            this.optMonth.CheckedChanged += new System.EventHandler(this.optMonth_CheckedChanged);
            // optDay
            this.optDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optDay.Flat = true;
            this.optDay.Image = null;
            this.optDay.Location = new System.Drawing.Point(905, 3);
            this.optDay.Name = "optDay";
            this.optDay.Size = new System.Drawing.Size(75, 19);
            this.optDay.TabIndex = 29;
            this.optDay.TabStop = true;
            this.optDay.Text = "روزانه";
            this.optDay.UseVisualStyleBackColor = true;
            this.optDay.CheckedChanged += new System.EventHandler(this.optDay_CheckedChanged);
            // txtSearchText
            this.txtSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchText.Border.Class = "TextBoxBorder";
            this.txtSearchText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchText.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchText.Location = new System.Drawing.Point(413, 35);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.PreventEnterBeep = true;
            this.txtSearchText.Size = new System.Drawing.Size(182, 26);
            this.txtSearchText.TabIndex = 28;
            this.txtSearchText.Visible = false;
            // txtNameMoshtari
            this.txtNameMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameMoshtari.Border.Class = "TextBoxBorder";
            this.txtNameMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMoshtari.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameMoshtari.Location = new System.Drawing.Point(413, 5);
            this.txtNameMoshtari.Name = "txtNameMoshtari";
            this.txtNameMoshtari.PreventEnterBeep = true;
            this.txtNameMoshtari.Size = new System.Drawing.Size(182, 26);
            this.txtNameMoshtari.TabIndex = 28;
            this.txtNameMoshtari.Visible = false;
            // labelX54
            this.labelX54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX54.Location = new System.Drawing.Point(601, 37);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(146, 21);
            this.labelX54.TabIndex = 26;
            this.labelX54.Text = "جستجو در کل متن ها";
            this.labelX54.Visible = false;
            // txtSearchNumber
            this.txtSearchNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchNumber.Border.Class = "TextBoxBorder";
            this.txtSearchNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchNumber.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchNumber.Location = new System.Drawing.Point(146, 7);
            this.txtSearchNumber.Name = "txtSearchNumber";
            this.txtSearchNumber.PreventEnterBeep = true;
            this.txtSearchNumber.Size = new System.Drawing.Size(157, 26);
            this.txtSearchNumber.TabIndex = 27;
            this.txtSearchNumber.Visible = false;
            // labelX55
            this.labelX55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX55.Location = new System.Drawing.Point(309, 8);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(98, 21);
            this.labelX55.TabIndex = 26;
            this.labelX55.Text = "جستجو در کل اعداد";
            this.labelX55.Visible = false;
            // txtCodeMoshtari
            this.txtCodeMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeMoshtari.Border.Class = "TextBoxBorder";
            this.txtCodeMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMoshtari.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeMoshtari.Location = new System.Drawing.Point(599, 5);
            this.txtCodeMoshtari.Name = "txtCodeMoshtari";
            this.txtCodeMoshtari.PreventEnterBeep = true;
            this.txtCodeMoshtari.Size = new System.Drawing.Size(69, 26);
            this.txtCodeMoshtari.TabIndex = 27;
            this.txtCodeMoshtari.Visible = false;
            // lblMoshtari
            this.lblMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoshtari.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoshtari.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMoshtari.Location = new System.Drawing.Point(667, 7);
            this.lblMoshtari.Name = "lblMoshtari";
            this.lblMoshtari.Size = new System.Drawing.Size(80, 21);
            this.lblMoshtari.TabIndex = 26;
            this.lblMoshtari.Text = "کد و نام عوامل";
            this.lblMoshtari.Visible = false;
            // txtDateTa
            this.txtDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTa.Location = new System.Drawing.Point(753, 33);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateTa.TabIndex = 24;
            this.txtDateTa.UsePersianFormat = true;
            // txtDateAz
            this.txtDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateAz.Location = new System.Drawing.Point(753, 3);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 25;
            this.txtDateAz.UsePersianFormat = true;
            // btnPrintList
            this.btnPrintList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintList.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintList.Image = global::BrameZa.Properties.Resources.printer_icon;
            this.btnPrintList.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.btnPrintList.Location = new System.Drawing.Point(3, 6);
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.Size = new System.Drawing.Size(94, 53);
            this.btnPrintList.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrintList.TabIndex = 23;
            this.btnPrintList.Text = "چاپ";
            this.btnPrintList.Visible = false;
            // btnRefresh
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.wsecedit_dll_05_13;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.btnRefresh.Location = new System.Drawing.Point(21, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(94, 53);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnRefresh.TabIndex = 22;
            this.btnRefresh.Text = "نمایش";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // lblDateTa
            this.lblDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateTa.Location = new System.Drawing.Point(867, 33);
            this.lblDateTa.Name = "lblDateTa";
            this.lblDateTa.Size = new System.Drawing.Size(35, 21);
            this.lblDateTa.TabIndex = 21;
            this.lblDateTa.Text = "تا تاریخ";
            // lblDateAz
            this.lblDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateAz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateAz.Location = new System.Drawing.Point(867, 6);
            this.lblDateAz.Name = "lblDateAz";
            this.lblDateAz.Size = new System.Drawing.Size(35, 21);
            this.lblDateAz.TabIndex = 20;
            this.lblDateAz.Text = "از تاریخ";
            // FrmBarnameh
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1168, 632);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.groupPanel7);
            this.Controls.Add(this.grp6);
            this.Controls.Add(this.grp5);
            this.Controls.Add(this.grp4);
            this.Controls.Add(this.grp3);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmBarnameh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم صدور بارنامه";
            this.Load += new System.EventHandler(this.FrmBarnameh_Load);
            this.grp1.ResumeLayout(false);
            this.grp2.ResumeLayout(false);
            this.grp3.ResumeLayout(false);
            this.grp4.ResumeLayout(false);
            this.grp5.ResumeLayout(false);
            this.grp6.ResumeLayout(false);
            this.groupPanel7.ResumeLayout(false);
            this.grpView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
        #region GroupPanel

        /// <summary>
        /// Header strip at y=2, 36 pixels tall, so it has no caption. Its controls are laid out
        /// right to left by X coordinate, with txtNumberBar at x=894 first in tab order (TabIndex
        /// 0).
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDateHarkat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumHavaleh;

        private DevComponents.DotNetBar.Controls.TextBoxX txtSeri;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDateBar;
        /// <summary>
        /// Shares txtCodeF_KeyPress with the code, driver and money boxes, so any change to that
        /// handler affects all of them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberBar;
        /// <summary>
        /// Sender panel at y=39. Its sibling grp3 uses identical offsets inside, so fields line up
        /// row for row between the two.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddressF;
        /// <summary>
        /// Disabled in the designer, so the user can only reach the code box txtCodeF beside it,
        /// not this name box.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameF;
        /// <summary>
        /// Has KeyDown, KeyPress and Leave handlers attached; its watermark shows "F7" while the
        /// box is empty.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodePostiF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobileF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTelF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMabda;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMelliF;
        /// <summary>
        /// Receiver panel at y=165, a copy of grp2's layout with G-suffixed controls; unlike
        /// txtNameF, txtNameG stays enabled.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddressG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodePostiG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobileG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTelG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaghsad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMelliG;
        /// <summary>
        /// Cargo panel at y=291, containing the weight, scale, value and status fields.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVazenBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSahebBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNoeBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBimehBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBaskolPor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBaskolKhali;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurBar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVazenHavaleh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        /// <summary>
        /// Driver and vehicle panel at y=417, 93 pixels tall.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp5;
        /// <summary>
        /// Both driver name boxes are disabled, while their code boxes beside them carry Leave
        /// handlers.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameDriver2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeDriver2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameDriver1;
        private DevComponents.DotNetBar.Controls.TextBoxX txCodeDriver1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNoeKhodro;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumMashin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescKhodro;
        /// <summary>
        /// Money panel at y=511. Each amount box except txtCurDesc has its own TextChanged handler.
        /// The amount boxes with a Leave event all share txtCurHamle_Leave; txtCurDriver and
        /// txtCurTotal have none.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grp6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurSayer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurJarimeh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurBimeh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurDriver;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurBarGiri;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurPayaneh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaliyat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurComision;
        /// <summary>
        /// Disabled total box; it still has TextChanged and KeyPress handlers attached.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurBaskol;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurHamle;
        /// <summary>
        /// Button column at x=1088, anchored top, bottom and right so it stretches with the form's
        /// height. Each button except btnPrintList has a Click handler.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnViewBarnameh;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnUndo;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX34;
        /// <summary>
        /// Placed at x=-3 with no focus highlight, unlike the other header boxes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtidBarnameh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTimeHarkat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTime;
        /// <summary>
        /// Starts hidden and is anchored on all four sides. At (3,77) with size 997x551, it covers
        /// most of grp2 through grp6 when it is shown.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpView;
        /// <summary>
        /// Read-only, with full-row selection and no user-added or deleted rows; double-clicking
        /// raises GridView_DoubleClick.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        /// <summary>
        /// Plain WinForms ComboBox with five fixed items. Its default DropDown style also accepts
        /// typed text that is not in the list.
        /// </summary>
        private ComboBox cmbVazeyatBar;
        /// <summary>
        /// Holds two fixed items that choose where the fare is collected: at the destination or at
        /// the origin.
        /// </summary>
        private ComboBox cmbNoeDaryaft;
        private PanelEx panelEx1;
        /// <summary>
        /// The three period radio buttons sit in one panel, so checking one unchecks the others.
        /// Each raises its own CheckedChanged handler.
        /// </summary>
        private Stimulsoft.Controls.StiRadioButton optYear;
        private Stimulsoft.Controls.StiRadioButton optMonth;
        private Stimulsoft.Controls.StiRadioButton optDay;
        /// <summary>
        /// The search boxes, customer code and name boxes, and their labels all start invisible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchText;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMoshtari;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchNumber;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMoshtari;
        private DevComponents.DotNetBar.LabelX lblMoshtari;
        /// <summary>
        /// Both date selectors use Persian format and override the form's right-to-left setting
        /// with RightToLeft.No.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateTa;
        private Atf.UI.DateTimeSelector txtDateAz;
        /// <summary>
        /// Hidden and given no Click handler in this setup; btnRefresh sits over nearly the same
        /// area.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnPrintList;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.LabelX lblDateTa;
        private DevComponents.DotNetBar.LabelX lblDateAz;
        #endregion

        #endregion
    }
}
