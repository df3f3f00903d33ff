using System.Reflection;

namespace Peltavex.Utility
{
    public static class ApplicationVersionHelper
    {
        /// <summary>The program's version for the window title, e.g. "v1.0.0".</summary>
        public static string GetDisplayVersion()
        {
            System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
            return "v" + version.ToString(3);
        }
    }
}
