/*
 * Decides whether a supported Avid Media Composer is installed, by reading its App Paths entry
 * under HKLM, checking the file exists, and comparing the executable's product version against an
 * allowed range in Constants. The path and version found are left in public static fields, which
 * each call overwrites.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Resources;
using log4net;

namespace AvidManager
{
    public enum AvidStatus {
        VALID,
        INVALID,
        MISSING
    }

    public class AvidCheck
    {
        private static readonly ILog m_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public static string avidFilePath;
        public static Version Version;

        public static AvidStatus AvidVersionCheck()
        {
            m_Logger.Info("Checking Avid version");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AvidMediaComposer.exe"))
            {
                // An empty name reads the key's default value; a missing key gives null through
                // ?., which ends in MISSING.
                avidFilePath = (string)key?.GetValue("");
            }
            // An entry left behind by an uninstall points at a file that is gone: also MISSING.
            if (avidFilePath != null && File.Exists(avidFilePath))
            {
                var productVersion = FileVersionInfo.GetVersionInfo(avidFilePath).ProductVersion;

                // A ProductVersion that is null or not dotted numbers is INVALID.
                if (!Version.TryParse(productVersion, out Version))
                {
                    m_Logger.Info("Avid version invalid");
                    return AvidStatus.INVALID;
                }
                Version = new Version(Version.Major, Version.Minor);

                // Both bounds are inclusive.
                if (Constants.AVID_ALLOWED_VERSION_MIN <= Version && Version <= Constants.AVID_ALLOWED_VERSION_MAX)
                {
                    m_Logger.Info("Avid version valid");
                    return AvidStatus.VALID; 
                }
                m_Logger.Info("Avid version invalid");
                return AvidStatus.INVALID; 
            }
            m_Logger.Info("Avid Media Composer missing");
            return AvidStatus.MISSING; 
        }
    }
}
