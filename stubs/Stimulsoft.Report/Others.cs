// Stand-in for Stimulsoft Reports: the designer, the report data source component, the controls that the
// library carries (a DotNetBar-style ButtonX and StiRadioButton) and its namespaces that the program names.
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

namespace Stimulsoft { }
namespace Stimulsoft.Base { }
namespace Stimulsoft.Base.Json { }
namespace Stimulsoft.Base.Json.Linq { }
namespace Stimulsoft.Base.Licenses { }
namespace Stimulsoft.Base.Plugins { }
namespace Stimulsoft.Report.Components.ShapeTypes { }
namespace Stimulsoft.Report.Dashboard { }
namespace Stimulsoft.Report.Dialogs { }
namespace Stimulsoft.Report.Plugins { }
namespace Stimulsoft.Report.Print { }
namespace Stimulsoft.Report.Prints { }
