/*
 * Keeps a fixed list of three skin names and matches a requested name against it without regard to
 * case. Only listed names are applied to the DevExpress default look and feel; any other name is
 * ignored without error.
 */
using System;
using System.Linq;
using DevExpress.LookAndFeel;

namespace Peltavex.Framework.UI.Appearance
{
    /// <summary>The application skins: the names the user can pick and the one in use.</summary>
    public static class AppearanceManager
    {
        private static readonly string[] SkinNames = { "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver" };

        public static string[] GetAvailableSkinNames()
        {
            // A copy, so callers can't change the fixed list.
            return (string[])SkinNames.Clone();
        }

        public static bool SkinExists(string skinName)
        {
            return SkinNames.Any(name => string.Equals(name, skinName, StringComparison.OrdinalIgnoreCase));
        }

        public static void ApplySkin(string skinName)
        {
            if (SkinExists(skinName))
                UserLookAndFeel.Default.SkinName = skinName;
        }
    }
}
