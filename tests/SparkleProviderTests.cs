/*
 * Tests how SparkleProvider picks its appcast feed from per-user settings. Values are written
 * straight under HKEY_CURRENT_USER\SOFTWARE\ and the Settings assembly's name, and the test checks
 * which feed SparkleProvider logs. A static log4net MemoryAppender collects that assembly's log
 * events. The constructor clears it before each case, and Dispose deletes the written values
 * afterwards.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using Microsoft.Win32;
using Resources;
using Resources.Types;
using Settings;
using Sparkle;
using System;
using Xunit;

namespace Tests
{
    public class SparkleProviderTests : IDisposable
    {
        private static readonly MemoryAppender m_Log = new MemoryAppender();
        private static readonly string m_SettingsKey = @"SOFTWARE\" + typeof(SettingProvider).Assembly.GetName().Name;

        static SparkleProviderTests()
        {
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(SparkleProvider).Assembly), m_Log);
        }

        public SparkleProviderTests()
        {
            // The appender is static and keeps events across cases, so without this an earlier
            // case's message could satisfy the assertion.
            m_Log.Clear();
        }

        /// <summary>
        /// No release type and no beta flag give the release feed; Alpha gives the alpha feed, but
        /// Alpha with BetaUpdatesEnabled gives the beta feed, so the flag wins.
        /// </summary>
        [Theory]
        [InlineData(null, false, Constants.SPARKLE_APPCAST)]
        [InlineData(ReleaseTypeEnum.Alpha, false, Constants.SPARKLE_APPCAST_ALPHA)]
        [InlineData(ReleaseTypeEnum.Alpha, true, Constants.SPARKLE_APPCAST_BETA)]
        public void SettingsChooseTheFeed(ReleaseTypeEnum? releaseType, bool betaUpdatesEnabled, string expectedFeed)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(m_SettingsKey))
            {
                if (releaseType != null)
                {
                    // Stored as a DWORD of the enum's number, for example Alpha as 2.
                    key.SetValue("AppReleaseType", (int)releaseType, RegistryValueKind.DWord);
                }
                if (betaUpdatesEnabled)
                {
                    key.SetValue("BetaUpdatesEnabled", 1, RegistryValueKind.DWord);
                }
            }

            new SparkleProvider();

            // The match is on the whole rendered message, so any change in its wording fails this
            // test.
            Assert.Contains(m_Log.GetEvents(), logged => logged.RenderedMessage == $"Using {expectedFeed} as appcast url");
        }

        [Fact]
        public void UnregisteredSettingIsNotSupported()
        {
            Assert.Throws<NotSupportedException>(() => SettingProvider.Instance.GetSetting("NoSuchSetting").GetValue<bool>());
        }

        public void Dispose()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(m_SettingsKey, true))
            {
                // key? covers runs where no case created the key; false keeps a missing value from
                // throwing.
                key?.DeleteValue("AppReleaseType", false);
                key?.DeleteValue("BetaUpdatesEnabled", false);
            }
        }
    }
}
