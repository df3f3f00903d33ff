/*
 * Holds the user-scoped ApplicationSkinName setting behind a synchronized instance. Its default is
 * an empty string, which AppearanceManager.SkinExists rejects, so applying the default changes no
 * skin.
 */
using System.Configuration;

namespace Peltavex.Communication.Host.Forms.Properties
{
    /// <summary>The user's saved choices (the application skin).</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ApplicationSkinName
        {
            get => (string)this[nameof(ApplicationSkinName)];
            set => this[nameof(ApplicationSkinName)] = value;
        }
    }
}
