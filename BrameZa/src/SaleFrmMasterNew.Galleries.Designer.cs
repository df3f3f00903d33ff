using System.Drawing;
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrameZa
{
    public partial class SaleFrmMasterNew : Form
    {
        private void InitializeComponentPart2()
        {
            this.galleryContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer5.EnableGalleryPopup = false;
            this.galleryContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer5.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer5.MultiLine = false;
            this.galleryContainer5.Name = "galleryContainer5";
            this.galleryContainer5.PopupUsesStandardScrollbars = false;
            this.galleryContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.CanCustomize = false;
            this.labelItem4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem4.Name = "labelItem4";
            // 
            // itemContainer17
            // 
            this.itemContainer17.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer18});
            this.itemContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer18
            // 
            this.itemContainer18.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.ItemSpacing = 0;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer19});
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer19
            // 
            this.itemContainer19.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer19.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer19.Name = "itemContainer19";
            this.itemContainer19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer6
            // 
            this.galleryContainer6.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer6.EnableGalleryPopup = false;
            this.galleryContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer6.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer6.MultiLine = false;
            this.galleryContainer6.Name = "galleryContainer6";
            this.galleryContainer6.PopupUsesStandardScrollbars = false;
            this.galleryContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.CanCustomize = false;
            this.labelItem5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem5.Name = "labelItem5";
            // 
            // itemContainer20
            // 
            this.itemContainer20.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer20.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer20.Name = "itemContainer20";
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer21});
            this.itemContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer21
            // 
            this.itemContainer21.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer21.ItemSpacing = 0;
            this.itemContainer21.Name = "itemContainer21";
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer22});
            this.itemContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer22
            // 
            this.itemContainer22.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer22.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer22.Name = "itemContainer22";
            this.itemContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer7
            // 
            this.galleryContainer7.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer7.EnableGalleryPopup = false;
            this.galleryContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer7.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer7.MultiLine = false;
            this.galleryContainer7.Name = "galleryContainer7";
            this.galleryContainer7.PopupUsesStandardScrollbars = false;
            this.galleryContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem6.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem6.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem6.CanCustomize = false;
            this.labelItem6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem6.Name = "labelItem6";
            // 
            // itemContainer23
            // 
            this.itemContainer23.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer23.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer23.Name = "itemContainer23";
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer24});
            this.itemContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer24
            // 
            this.itemContainer24.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer24.ItemSpacing = 0;
            this.itemContainer24.Name = "itemContainer24";
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer25});
            this.itemContainer24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer25
            // 
            this.itemContainer25.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer25.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer25.Name = "itemContainer25";
            this.itemContainer25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer8
            // 
            this.galleryContainer8.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer8.EnableGalleryPopup = false;
            this.galleryContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer8.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer8.MultiLine = false;
            this.galleryContainer8.Name = "galleryContainer8";
            this.galleryContainer8.PopupUsesStandardScrollbars = false;
            this.galleryContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem7.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem7.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem7.CanCustomize = false;
            this.labelItem7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem7.Name = "labelItem7";
            // 
            // itemContainer26
            // 
            this.itemContainer26.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer27});
            this.itemContainer26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer27
            // 
            this.itemContainer27.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.ItemSpacing = 0;
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer28});
            this.itemContainer27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer28
            // 
            this.itemContainer28.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer28.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer28.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer28.Name = "itemContainer28";
            this.itemContainer28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer9
            // 
            this.galleryContainer9.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer9.EnableGalleryPopup = false;
            this.galleryContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer9.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer9.MultiLine = false;
            this.galleryContainer9.Name = "galleryContainer9";
            this.galleryContainer9.PopupUsesStandardScrollbars = false;
            this.galleryContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem9.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem9.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem9.CanCustomize = false;
            this.labelItem9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem9.Name = "labelItem9";
            // 
            // itemContainer29
            // 
            this.itemContainer29.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer30});
            this.itemContainer29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer30
            // 
            this.itemContainer30.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.ItemSpacing = 0;
            this.itemContainer30.Name = "itemContainer30";
            this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer31});
            this.itemContainer30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer31
            // 
            this.itemContainer31.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer31.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer31.Name = "itemContainer31";
            this.itemContainer31.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer10
            // 
            this.galleryContainer10.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer10.EnableGalleryPopup = false;
            this.galleryContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer10.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer10.MultiLine = false;
            this.galleryContainer10.Name = "galleryContainer10";
            this.galleryContainer10.PopupUsesStandardScrollbars = false;
            this.galleryContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem10.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem10.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem10.CanCustomize = false;
            this.labelItem10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem10.Name = "labelItem10";
            // 
            // itemContainer32
            // 
            this.itemContainer32.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer32.Name = "itemContainer32";
            this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer33});
            this.itemContainer32.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer33
            // 
            this.itemContainer33.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer33.ItemSpacing = 0;
            this.itemContainer33.Name = "itemContainer33";
            this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer34});
            this.itemContainer33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer34
            // 
            this.itemContainer34.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer34.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer34.Name = "itemContainer34";
            this.itemContainer34.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer11
            // 
            this.galleryContainer11.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer11.EnableGalleryPopup = false;
            this.galleryContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer11.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer11.MultiLine = false;
            this.galleryContainer11.Name = "galleryContainer11";
            this.galleryContainer11.PopupUsesStandardScrollbars = false;
            this.galleryContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.CanCustomize = false;
            this.labelItem11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem11.Name = "labelItem11";
            // 
            // itemContainer35
            // 
            this.itemContainer35.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer35.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer35.Name = "itemContainer35";
            this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer36});
            this.itemContainer35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer36
            // 
            this.itemContainer36.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.ItemSpacing = 0;
            this.itemContainer36.Name = "itemContainer36";
            this.itemContainer36.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer37});
            this.itemContainer36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer37
            // 
            this.itemContainer37.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer37.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer37.Name = "itemContainer37";
            this.itemContainer37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer12
            // 
            this.galleryContainer12.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer12.EnableGalleryPopup = false;
            this.galleryContainer12.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer12.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer12.MultiLine = false;
            this.galleryContainer12.Name = "galleryContainer12";
            this.galleryContainer12.PopupUsesStandardScrollbars = false;
            this.galleryContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem12.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem12.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem12.CanCustomize = false;
            this.labelItem12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem12.Name = "labelItem12";
            // 
            // itemContainer38
            // 
            this.itemContainer38.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer38.Name = "itemContainer38";
            this.itemContainer38.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer39});
            this.itemContainer38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer39
            // 
            this.itemContainer39.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.ItemSpacing = 0;
            this.itemContainer39.Name = "itemContainer39";
            this.itemContainer39.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer40});
            this.itemContainer39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer40
            // 
            this.itemContainer40.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer40.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer40.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer40.Name = "itemContainer40";
            this.itemContainer40.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer13
            // 
            this.galleryContainer13.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer13.EnableGalleryPopup = false;
            this.galleryContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer13.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer13.MultiLine = false;
            this.galleryContainer13.Name = "galleryContainer13";
            this.galleryContainer13.PopupUsesStandardScrollbars = false;
            this.galleryContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem13.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem13.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem13.CanCustomize = false;
            this.labelItem13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem13.Name = "labelItem13";
            // 
            // itemContainer41
            // 
            this.itemContainer41.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer41.Name = "itemContainer41";
            this.itemContainer41.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer42});
            this.itemContainer41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer42
            // 
            this.itemContainer42.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer42.ItemSpacing = 0;
            this.itemContainer42.Name = "itemContainer42";
            this.itemContainer42.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer43});
            this.itemContainer42.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer43
            // 
            this.itemContainer43.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer43.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer43.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer43.Name = "itemContainer43";
            this.itemContainer43.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer14
            // 
            this.galleryContainer14.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer14.EnableGalleryPopup = false;
            this.galleryContainer14.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer14.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer14.MultiLine = false;
            this.galleryContainer14.Name = "galleryContainer14";
            this.galleryContainer14.PopupUsesStandardScrollbars = false;
            this.galleryContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem14.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem14.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem14.CanCustomize = false;
            this.labelItem14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem14.Name = "labelItem14";
            // 
            // itemContainer44
            // 
            this.itemContainer44.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer44.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer44.Name = "itemContainer44";
            this.itemContainer44.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer45});
            this.itemContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer45
            // 
            this.itemContainer45.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.ItemSpacing = 0;
            this.itemContainer45.Name = "itemContainer45";
            this.itemContainer45.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer46});
            this.itemContainer45.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer46
            // 
            this.itemContainer46.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer46.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer46.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer46.Name = "itemContainer46";
            this.itemContainer46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer15
            // 
            this.galleryContainer15.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer15.EnableGalleryPopup = false;
            this.galleryContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer15.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer15.MultiLine = false;
            this.galleryContainer15.Name = "galleryContainer15";
            this.galleryContainer15.PopupUsesStandardScrollbars = false;
            this.galleryContainer15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem15.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem15.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem15.CanCustomize = false;
            this.labelItem15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem15.Name = "labelItem15";
            // 
            // itemContainer47
            // 
            this.itemContainer47.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer47.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer47.Name = "itemContainer47";
            this.itemContainer47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer48});
            this.itemContainer47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer48
            // 
            this.itemContainer48.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer48.ItemSpacing = 0;
            this.itemContainer48.Name = "itemContainer48";
            this.itemContainer48.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer49});
            this.itemContainer48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer49
            // 
            this.itemContainer49.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer49.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer49.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer49.Name = "itemContainer49";
            this.itemContainer49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer16
            // 
            this.galleryContainer16.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer16.EnableGalleryPopup = false;
            this.galleryContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer16.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer16.MultiLine = false;
            this.galleryContainer16.Name = "galleryContainer16";
            this.galleryContainer16.PopupUsesStandardScrollbars = false;
            this.galleryContainer16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem16.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem16.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem16.CanCustomize = false;
            this.labelItem16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem16.Name = "labelItem16";
            // 
            // itemContainer50
            // 
            this.itemContainer50.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer50.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer50.Name = "itemContainer50";
            this.itemContainer50.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer51});
            this.itemContainer50.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer51
            // 
            this.itemContainer51.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer51.ItemSpacing = 0;
            this.itemContainer51.Name = "itemContainer51";
            this.itemContainer51.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer52});
            this.itemContainer51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer52
            // 
            this.itemContainer52.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer52.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer52.Name = "itemContainer52";
            this.itemContainer52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer17
            // 
            this.galleryContainer17.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer17.EnableGalleryPopup = false;
            this.galleryContainer17.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer17.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer17.MultiLine = false;
            this.galleryContainer17.Name = "galleryContainer17";
            this.galleryContainer17.PopupUsesStandardScrollbars = false;
            this.galleryContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem17.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem17.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem17.CanCustomize = false;
            this.labelItem17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem17.Name = "labelItem17";
            // 
            // itemContainer53
            // 
            this.itemContainer53.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer53.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer53.Name = "itemContainer53";
            this.itemContainer53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer54});
            this.itemContainer53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer54
            // 
            this.itemContainer54.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer54.ItemSpacing = 0;
            this.itemContainer54.Name = "itemContainer54";
            this.itemContainer54.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer55});
            this.itemContainer54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer55
            // 
            this.itemContainer55.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer55.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer55.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer55.Name = "itemContainer55";
            this.itemContainer55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer18
            // 
            this.galleryContainer18.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer18.EnableGalleryPopup = false;
            this.galleryContainer18.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer18.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer18.MultiLine = false;
            this.galleryContainer18.Name = "galleryContainer18";
            this.galleryContainer18.PopupUsesStandardScrollbars = false;
            this.galleryContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem18.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem18.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem18.CanCustomize = false;
            this.labelItem18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem18.Name = "labelItem18";
            // 
            // itemContainer56
            // 
            this.itemContainer56.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer56.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer56.Name = "itemContainer56";
            this.itemContainer56.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer57});
            this.itemContainer56.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer57
            // 
            this.itemContainer57.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer57.ItemSpacing = 0;
            this.itemContainer57.Name = "itemContainer57";
            this.itemContainer57.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer58});
            this.itemContainer57.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer58
            // 
            this.itemContainer58.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer58.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer58.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer58.Name = "itemContainer58";
            this.itemContainer58.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer19
            // 
            this.galleryContainer19.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer19.EnableGalleryPopup = false;
            this.galleryContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer19.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer19.MultiLine = false;
            this.galleryContainer19.Name = "galleryContainer19";
            this.galleryContainer19.PopupUsesStandardScrollbars = false;
            this.galleryContainer19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem19.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem19.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem19.CanCustomize = false;
            this.labelItem19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem19.Name = "labelItem19";
            // 
            // itemContainer59
            // 
            this.itemContainer59.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer59.Name = "itemContainer59";
            this.itemContainer59.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer60});
            this.itemContainer59.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer60
            // 
            this.itemContainer60.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer60.ItemSpacing = 0;
            this.itemContainer60.Name = "itemContainer60";
            this.itemContainer60.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer61});
            this.itemContainer60.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer61
            // 
            this.itemContainer61.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer61.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer61.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer61.Name = "itemContainer61";
            this.itemContainer61.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer20
            // 
            this.galleryContainer20.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer20.EnableGalleryPopup = false;
            this.galleryContainer20.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer20.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer20.MultiLine = false;
            this.galleryContainer20.Name = "galleryContainer20";
            this.galleryContainer20.PopupUsesStandardScrollbars = false;
            this.galleryContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem20.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem20.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem20.CanCustomize = false;
            this.labelItem20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem20.Name = "labelItem20";
            // 
            // itemContainer62
            // 
            this.itemContainer62.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer62.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer62.Name = "itemContainer62";
            this.itemContainer62.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer63});
            this.itemContainer62.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer63
            // 
            this.itemContainer63.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.ItemSpacing = 0;
            this.itemContainer63.Name = "itemContainer63";
            this.itemContainer63.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer64});
            this.itemContainer63.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer64
            // 
            this.itemContainer64.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer64.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer64.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer64.Name = "itemContainer64";
            this.itemContainer64.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer21
            // 
            this.galleryContainer21.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer21.EnableGalleryPopup = false;
            this.galleryContainer21.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer21.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer21.MultiLine = false;
            this.galleryContainer21.Name = "galleryContainer21";
            this.galleryContainer21.PopupUsesStandardScrollbars = false;
            this.galleryContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem21.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem21.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem21.CanCustomize = false;
            this.labelItem21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem21.Name = "labelItem21";
            // 
            // itemContainer65
            // 
            this.itemContainer65.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer65.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer65.Name = "itemContainer65";
            this.itemContainer65.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer66});
            this.itemContainer65.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer66
            // 
            this.itemContainer66.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.ItemSpacing = 0;
            this.itemContainer66.Name = "itemContainer66";
            this.itemContainer66.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer67});
            this.itemContainer66.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer67
            // 
            this.itemContainer67.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer67.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer67.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer67.Name = "itemContainer67";
            this.itemContainer67.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer22
            // 
            this.galleryContainer22.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer22.EnableGalleryPopup = false;
            this.galleryContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer22.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer22.MultiLine = false;
            this.galleryContainer22.Name = "galleryContainer22";
            this.galleryContainer22.PopupUsesStandardScrollbars = false;
            this.galleryContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem22.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem22.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem22.CanCustomize = false;
            this.labelItem22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem22.Name = "labelItem22";
            // 
            // itemContainer68
            // 
            this.itemContainer68.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer68.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer68.Name = "itemContainer68";
            this.itemContainer68.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer69});
            this.itemContainer68.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer69
            // 
            this.itemContainer69.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.ItemSpacing = 0;
            this.itemContainer69.Name = "itemContainer69";
            this.itemContainer69.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer70});
            this.itemContainer69.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer70
            // 
            this.itemContainer70.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer70.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer70.Name = "itemContainer70";
            this.itemContainer70.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer23
            // 
            this.galleryContainer23.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer23.EnableGalleryPopup = false;
            this.galleryContainer23.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer23.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer23.MultiLine = false;
            this.galleryContainer23.Name = "galleryContainer23";
            this.galleryContainer23.PopupUsesStandardScrollbars = false;
            this.galleryContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem23.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem23.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem23.CanCustomize = false;
            this.labelItem23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem23.Name = "labelItem23";
            // 
            // itemContainer71
            // 
            this.itemContainer71.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer71.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer71.Name = "itemContainer71";
            this.itemContainer71.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer72});
            this.itemContainer71.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer72
            // 
            this.itemContainer72.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer72.ItemSpacing = 0;
            this.itemContainer72.Name = "itemContainer72";
            this.itemContainer72.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer73});
            this.itemContainer72.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer73
            // 
            this.itemContainer73.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer73.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer73.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer73.Name = "itemContainer73";
            this.itemContainer73.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // galleryContainer24
            // 
            this.galleryContainer24.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer24.EnableGalleryPopup = false;
            this.galleryContainer24.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer24.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer24.MultiLine = false;
            this.galleryContainer24.Name = "galleryContainer24";
            this.galleryContainer24.PopupUsesStandardScrollbars = false;
            this.galleryContainer24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItem24.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem24.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem24.CanCustomize = false;
            this.labelItem24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelItem24.Name = "labelItem24";
            // 
            // itemContainer74
            // 
            this.itemContainer74.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }

}
