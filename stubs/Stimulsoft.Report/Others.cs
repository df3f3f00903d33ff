// Stand-in for Stimulsoft Reports: the designer, the report data source component, the controls that the
// library carries (a DotNetBar-style ButtonX and StiRadioButton).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report.Design
{
    public class StiDesigner
    {
        public StiReport Report { get; set; }
        public StiDesigner() { }
        public StiDesigner(StiReport report) { Report = report; }
        public void ShowDesigner() { (Report ?? new StiReport()).Design(); }
    }

    public class StiReportDataSource : Component
    {
        public object Item { get; set; }
        public string Name { get; set; }
    }
}

namespace Stimulsoft.Controls
{
    public class StiRadioButton : RadioButton
    {
        public bool Flat { get; set; }
    }
}

namespace Stimulsoft.Controls.Win.DotNetBar
{
    public class ButtonX : Button
    {
        public string Tooltip { get; set; }
        public Size ImageFixedSize { get; set; }
    }
}
