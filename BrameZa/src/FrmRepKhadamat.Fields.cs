/*
 * Holds the controls of the services report form, which InitializeComponent creates and lays out.
 * GridRepName lists the reports, and its MouseClick handler responds to them. grpFilter holds the
 * date range, the customer code and name, and the filter combo boxes, and btnRefresh triggers the
 * load. GridRep shows the rows, and groupPanel2 holds the total labels and the print buttons.
 */
namespace BrameZa
{
    partial class FrmRepKhadamat
    {
        // The controls that InitializeComponent creates; the first commit has no piece that declares them.
        private DevComponents.DotNetBar.Controls.DataGridViewX GridRepName;
        /// <summary>
        /// RepNumber and RepName are the only columns of GridRepName, and both are read-only.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RepNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepName;
        private DevComponents.DotNetBar.Controls.GroupPanel grpFilter;
        private DevComponents.DotNetBar.LabelX lblDesc;
        private System.Windows.Forms.ComboBox cmbPer;
        private System.Windows.Forms.ComboBox cmbKarbar;
        private System.Windows.Forms.ComboBox cmbDasteh;
        /// <summary>
        /// Its five choices are fixed at design time, with "all" at index 0, so any handler that
        /// reads SelectedIndex depends on this order.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbShamel;
        /// <summary>
        /// It has three fixed choices with "all" first, and unlike the other filter combos it wires
        /// no event handlers.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTasviyeh;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnYear;
        private DevComponents.DotNetBar.ButtonX btnMonth;
        private DevComponents.DotNetBar.ButtonX btnToDay;
        private DevComponents.DotNetBar.ButtonX btnSelectKharidar;
        /// <summary>
        /// It is disabled, so users can't type a name here; only code can set its text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameKh;
        private DevComponents.DotNetBar.LabelX lblPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKh;
        private DevComponents.DotNetBar.LabelX lblKarbar;
        /// <summary>
        /// Both date selectors use Persian format and turn RightToLeft off, though the form itself
        /// is right-to-left.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private DevComponents.DotNetBar.LabelX lblDasteh;
        private DevComponents.DotNetBar.LabelX lblShamel;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX lblTasviyeh;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        /// <summary>
        /// No columns are defined at design time, and users can reorder the columns.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridRep;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnRepDesing;
        private DevComponents.DotNetBar.LabelX lblSum12;
        private DevComponents.DotNetBar.LabelX lblSum10;
        private DevComponents.DotNetBar.LabelX lbl12;
        private DevComponents.DotNetBar.LabelX lblSum09;
        private DevComponents.DotNetBar.LabelX lblSum07;
        private DevComponents.DotNetBar.LabelX lblSum06;
        private DevComponents.DotNetBar.LabelX lbl09;
        private DevComponents.DotNetBar.LabelX lbl10;
        private DevComponents.DotNetBar.LabelX lbl07;
        private DevComponents.DotNetBar.LabelX lblSum11;
        private DevComponents.DotNetBar.LabelX lbl06;
        private DevComponents.DotNetBar.LabelX lbl11;
        private DevComponents.DotNetBar.LabelX lblSum08;
        private DevComponents.DotNetBar.LabelX lbl08;
        private DevComponents.DotNetBar.LabelX lblSum05;
        private DevComponents.DotNetBar.LabelX lbl05;
        private DevComponents.DotNetBar.LabelX lblSumPorsant;
        /// <summary>
        /// Its caption is lbl14, placed directly above it at x 765, not a label with a matching
        /// name.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblSumBed;
        private DevComponents.DotNetBar.LabelX lblPorsant;
        private DevComponents.DotNetBar.LabelX lbl14;
        private DevComponents.DotNetBar.LabelX lblSumAnam;
        private DevComponents.DotNetBar.LabelX lblAnam;
        /// <summary>
        /// Its caption is lbl13, placed directly above it at x 860.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblSumBes;
        private DevComponents.DotNetBar.LabelX lbl13;
        private DevComponents.DotNetBar.LabelX lblSum01;
        private DevComponents.DotNetBar.LabelX lbl01;
        private DevComponents.DotNetBar.LabelX lblCount;
        /// <summary>
        /// It starts hidden.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnPrinter;
        private DevComponents.DotNetBar.LabelX lblMarkaz;
        private System.Windows.Forms.ComboBox cmbMarkaz;
    }
}
