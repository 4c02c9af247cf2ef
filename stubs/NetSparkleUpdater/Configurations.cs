// Stand-in for NetSparkleUpdater, which NuGet does not serve here: where the skipped version is kept.
using Microsoft.Win32;
using NetSparkleUpdater.Interfaces;

namespace NetSparkleUpdater.Configurations
{
    /// <summary>
    /// Keeps the version to skip per user, under HKEY_CURRENT_USER\SOFTWARE\&lt;product&gt;\AutoUpdate.
    /// </summary>
    public class RegistryConfiguration
    {
        private readonly string m_RegistryKey;

        public RegistryConfiguration(IAssemblyAccessor assemblyAccessor)
        {
            m_RegistryKey = @"HKEY_CURRENT_USER\SOFTWARE\" + assemblyAccessor.AssemblyProduct + @"\AutoUpdate";
        }

        public string LastVersionSkipped
        {
            get { return (string)Registry.GetValue(m_RegistryKey, "SkipThisVersion", null); }
        }

        public void SetVersionToSkip(string version)
        {
            Registry.SetValue(m_RegistryKey, "SkipThisVersion", version);
        }
    }
}
