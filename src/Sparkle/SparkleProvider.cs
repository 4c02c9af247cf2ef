/*
 * Wraps NetSparkle update checks behind a lazily created shared instance. The constructor picks
 * one appcast address from settings. Every check builds a fresh SparkleUpdater from that address,
 * with DSA checking of downloaded files against the bundled public key, TLS 1.2 or 1.3, and a new
 * SparkleUIFactory as its UI. CheckForUpdates runs a quiet check and reports only whether an
 * update exists, while UpdateToLatestVersion runs a user-requested check through the supplied
 * dispatcher so the factory's dialog drives the rest. Each updater is disposed once its check's
 * task completes.
 */
using log4net;
using NetSparkleUpdater;
using NetSparkleUpdater.AssemblyAccessors;
using NetSparkleUpdater.Configurations;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Interfaces;
using NetSparkleUpdater.SignatureVerifiers;
using Resources.Types;
using Settings;
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace Sparkle
{
    public interface ISparkleProvider
    {
        Task<bool> CheckForUpdates();
        void UpdateToLatestVersion(Dispatcher dispatcher, bool resetSkipThisVersion = false);
    }
    public class SparkleProvider : ISparkleProvider
    {
        private static readonly ILog m_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static ISparkleProvider m_Sparkle = null;
        public static ISparkleProvider Instance
        {
            get
            {
                // Created on first access and reused afterwards, so the appcast is fixed by the
                // settings read at that moment.
                if (m_Sparkle == null)
                {
                    m_Sparkle = new SparkleProvider();
                }
                return m_Sparkle;
            }
        }

        private string m_AppCast;

        public SparkleProvider()
        {
            m_AppCast = Resources.Constants.SPARKLE_APPCAST;
            // Beta is tested last, so it wins: an Alpha release with BetaUpdatesEnabled set uses
            // the beta appcast, and when neither holds the default appcast stays.
            if (SettingProvider.Instance.AppReleaseType == ReleaseTypeEnum.Alpha)
            {
                m_AppCast = Resources.Constants.SPARKLE_APPCAST_ALPHA;
            }
            if (SettingProvider.Instance.GetSetting("BetaUpdatesEnabled").GetValue<bool>())
            {
                m_AppCast = Resources.Constants.SPARKLE_APPCAST_BETA;
            }
            m_Logger.Debug($"Using {m_AppCast} as appcast url");
        }

        private SparkleUpdater GetSparkleUpdater()
        {
            Assembly assembly = Assembly.GetEntryAssembly();
            // The entry assembly is given as the updater's reference assembly for the installed
            // application.
            return new SparkleUpdater(m_AppCast, new DSAChecker(SecurityMode.OnlyVerifySoftwareDownloads, Resources.Constants.SPARKLE_PUB_KEY, null), assembly.Location)
            {
                LogWriter = new LogWriter(true),
                UIFactory = new SparkleUIFactory(),
                SecurityProtocolType = System.Net.SecurityProtocolType.Tls13 | System.Net.SecurityProtocolType.Tls12,
            };
        }

        public async void UpdateToLatestVersion(Dispatcher dispatcher, bool resetSkipThisVersion = false)
        {
            using (SparkleUpdater sparkleUpdater = GetSparkleUpdater())
            {
                if (resetSkipThisVersion)
                {
                    var config = new RegistryConfiguration(new AssemblyReflectionAccessor(null));
                    config.SetVersionToSkip("0.0.0.0");
                    sparkleUpdater.Configuration = config;
                }
                // With no dispatcher nothing is checked; only the skip reset above takes effect.
                // The check itself is awaited too, so the updater is not disposed while it runs.
                if (dispatcher != null) await await dispatcher.InvokeAsync(() =>
                {
                    // InvokeAsync yields a DispatcherOperation wrapping the check's Task; the
                    // outer await unwraps that Task and the inner await waits for the check
                    // itself.
                    return sparkleUpdater.CheckForUpdatesAtUserRequest(false);
                });
            }
        }

        public async Task<bool> CheckForUpdates()
        {
            using (SparkleUpdater sparkleUpdater = GetSparkleUpdater())
            {
                // A quiet check shows no UI; any status other than UpdateAvailable, such as up to
                // date or skipped, yields false.
                var updateCheckState = await sparkleUpdater.CheckForUpdatesQuietly();
                return updateCheckState.Status == UpdateStatus.UpdateAvailable;
            }
        }
    }
}
