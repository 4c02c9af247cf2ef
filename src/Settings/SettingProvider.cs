/*
 * A lazily created single instance registers two named settings with RegistrySettings on first
 * use. It then hands out Setting objects that hold only a name and read the value through
 * RegistrySettings each time GetValue is called.
 */
using FenleNex.Win.SharedDependencies.LicenseController.License;
using Resources.Types;
using System;
using System.Reflection;

namespace Settings
{
    /// <summary>
    /// The application's settings, kept per user by RegistrySettings under this library's name.
    /// </summary>
    public class SettingProvider
    {
        private static SettingProvider m_SettingProvider;

        public static SettingProvider Instance
        {
            get
            {
                // The constructor runs on the first access, so both settings are registered before
                // any GetSetting reached through Instance can read them.
                if (m_SettingProvider == null)
                {
                    m_SettingProvider = new SettingProvider();
                }
                return m_SettingProvider;
            }
        }

        private SettingProvider()
        {
            // Initialize comes first, keyed by the name of the assembly holding SettingProvider,
            // not by the program that runs it.
            RegistrySettings.Instance.Initialize(typeof(SettingProvider).Assembly.GetName().Name);
            RegistrySettings.Instance.AddSupportedSetting("BetaUpdatesEnabled", false);
            RegistrySettings.Instance.AddSupportedSetting("AppReleaseType", ReleaseTypeEnum.Release);
        }

        public ReleaseTypeEnum AppReleaseType
        {
            get
            {
                return GetSetting("AppReleaseType").GetValue<ReleaseTypeEnum>();
            }
        }

        /// <summary>
        /// The version of the running application.
        /// </summary>
        public Version ApplicationVersion
        {
            get
            {
                // The entry assembly is the program that started the process, so the example
                // console program gets its own version here.
                return Assembly.GetEntryAssembly().GetName().Version;
            }
        }

        public Setting GetSetting(string name)
        {
            // A new Setting each call, holding only the name, so a value changed in the registry
            // meanwhile is seen on the next GetValue.
            return new Setting(name);
        }
    }

    public class Setting
    {
        private readonly string m_Name;

        public Setting(string name)
        {
            m_Name = name;
        }

        /// <summary>
        /// An unregistered name throws NotSupportedException.
        /// </summary>
        public T GetValue<T>()
        {
            return RegistrySettings.Instance.GetValue<T>(m_Name);
        }
    }
}
