// Stand-in for DevExpress XtraBars: ToolbarForm is a Windows Form; the toolbar control, its
// manager and the dock controls are plain controls/components that keep their settings.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        public object Manager { get; set; }
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Assigning the toolbar control here only stores it, whereas DevExpress ToolbarForm draws
        /// the assigned ToolbarFormControl in its title bar.
        /// </summary>
        public ToolbarFormControl ToolbarFormControl { get; set; }
    }

    public class ToolbarFormControl : Control, ISupportInitialize
    {
        public ToolbarFormManager Manager { get; set; }

        public ToolbarForm ToolbarForm { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ToolbarFormManager : Component, ISupportInitialize
    {
        public ToolbarFormManager() { }

        public ToolbarFormManager(IContainer container)
        {
            container?.Add(this);
        }

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();

        public Form Form { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    // Only imported by the callers; kept so the namespace exists.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public string SkinName { get; set; } = "";
    }
}

namespace DevExpress.Skins
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class NamespaceMarker { }
}
