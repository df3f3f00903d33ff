// Stand-in for DevComponents DotNetBar (namespace Rendering): the global renderer and its Office 2007 colour tables,
// which the program adjusts for button hover colours. The values are kept; the Windows Forms controls of this
// stand-in draw themselves and do not read them.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public static class GlobalManager
    {
        public static Rendering.BaseRenderer Renderer { get; set; } = new Rendering.Office2007Renderer();
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class BaseRenderer
    {
    }

    public class Office2007Renderer : BaseRenderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }

    public class Office2007ColorTable
    {
        public Office2007ButtonItemColorTableCollection ButtonItemColors { get; } = new Office2007ButtonItemColorTableCollection();
    }

    /// <summary>The button colour tables, one per eButtonColor name, reachable by index or by name.</summary>
    public class Office2007ButtonItemColorTableCollection : List<Office2007ButtonItemColorTable>
    {
        public Office2007ButtonItemColorTableCollection()
        {
            foreach (string name in System.Enum.GetNames(typeof(eButtonColor))) Add(new Office2007ButtonItemColorTable { Name = name });
        }

        public Office2007ButtonItemColorTable this[string name]
        {
            get
            {
                Office2007ButtonItemColorTable table = Find(t => t.Name == name);
                if (table == null) Add(table = new Office2007ButtonItemColorTable { Name = name });
                return table;
            }
        }
    }

    public class Office2007ButtonItemColorTable
    {
        public string Name { get; set; } = "";
        public Office2007ButtonItemStateColorTable Default { get; set; } = new Office2007ButtonItemStateColorTable();
        public Office2007ButtonItemStateColorTable MouseOver { get; set; } = new Office2007ButtonItemStateColorTable();
        public Office2007ButtonItemStateColorTable Pressed { get; set; } = new Office2007ButtonItemStateColorTable();
        public Office2007ButtonItemStateColorTable Checked { get; set; } = new Office2007ButtonItemStateColorTable();
        public Office2007ButtonItemStateColorTable Disabled { get; set; } = new Office2007ButtonItemStateColorTable();
    }

    public class Office2007ButtonItemStateColorTable
    {
        public LinearGradientColorTable TopBackground { get; set; }
        public LinearGradientColorTable BottomBackground { get; set; }
        public LinearGradientColorTable OuterBorder { get; set; }
        public LinearGradientColorTable InnerBorder { get; set; }
        public Color Text { get; set; }
    }

    public class LinearGradientColorTable
    {
        public LinearGradientColorTable() { }
        public LinearGradientColorTable(Color color) { Start = color; }
        public LinearGradientColorTable(Color start, Color end) { Start = start; End = end; }
        public LinearGradientColorTable(Color start, Color end, int gradientAngle) { Start = start; End = end; GradientAngle = gradientAngle; }

        public Color Start { get; set; }
        public Color End { get; set; }
        public int GradientAngle { get; set; } = 90;
    }
}
