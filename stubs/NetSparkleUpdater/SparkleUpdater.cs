// Stand-in for NetSparkleUpdater, which NuGet does not serve here: a small working replacement that
// reads a Sparkle appcast, offers its newer versions and downloads, checks and starts an installer.
using NetSparkleUpdater.AssemblyAccessors;
using NetSparkleUpdater.Configurations;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Events;
using NetSparkleUpdater.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace NetSparkleUpdater
{
    /// <summary>
    /// One update in the appcast.
    /// </summary>
    public class AppCastItem
    {
        public string Version { get; set; }
        public string DownloadLink { get; set; }
        public string DownloadSignature { get; set; }
        public string ReleaseNotesLink { get; set; }
    }

    public class UpdateInfo
    {
        public UpdateInfo(UpdateStatus status, List<AppCastItem> updates)
        {
            Status = status;
            Updates = updates;
        }

        public UpdateStatus Status { get; }

        /// <summary>
        /// The updates offered, newest first.
        /// </summary>
        public List<AppCastItem> Updates { get; }
    }

    public class LogWriter
    {
        private readonly bool m_PrintDiagnosticToConsole;

        public LogWriter(bool printDiagnosticToConsole)
        {
            m_PrintDiagnosticToConsole = printDiagnosticToConsole;
        }

        public void PrintMessage(string message, params object[] arguments)
        {
            // With false this stub prints nothing, whereas NetSparkleUpdater's LogWriter then
            // writes the message to the debug output instead.
            if (m_PrintDiagnosticToConsole)
            {
                Console.WriteLine(message, arguments);
            }
        }
    }

    /// <summary>
    /// Awaits without leaving the calling thread's context, so every UI call happens on the thread
    /// that started the check.
    /// </summary>
    public class SparkleUpdater : IDisposable
    {
        private static readonly XNamespace m_SparkleNamespace = "http://www.andymatuschak.org/xml-namespaces/sparkle";

        private readonly string m_AppCastUrl;
        private readonly ISignatureVerifier m_SignatureVerifier;
        private readonly Version m_InstalledVersion;

        public SparkleUpdater(string appcastUrl, ISignatureVerifier signatureVerifier, string referenceAssembly)
        {
            m_AppCastUrl = appcastUrl;
            m_SignatureVerifier = signatureVerifier;
            var assemblyAccessor = new AssemblyReflectionAccessor(referenceAssembly);
            m_InstalledVersion = new Version(assemblyAccessor.AssemblyVersion);
            Configuration = new RegistryConfiguration(assemblyAccessor);
        }

        public LogWriter LogWriter { get; set; }

        public IUIFactory UIFactory { get; set; }

        public RegistryConfiguration Configuration { get; set; }

        public SecurityProtocolType SecurityProtocolType
        {
            get { return ServicePointManager.SecurityProtocol; }
            set { ServicePointManager.SecurityProtocol = value; }
        }

        public Task<UpdateInfo> CheckForUpdatesQuietly()
        {
            return CheckForUpdates(false);
        }

        public async Task<UpdateInfo> CheckForUpdatesAtUserRequest(bool ignoreSkippedVersions)
        {
            UIFactory.Init(this);
            var checkingWindow = UIFactory.ShowCheckingForUpdates(this);
            checkingWindow.Show();
            var updateInfo = await CheckForUpdates(ignoreSkippedVersions);
            checkingWindow.Close();
            switch (updateInfo.Status)
            {
                case UpdateStatus.CouldNotDetermine:
                    UIFactory.ShowCannotDownloadAppcast(this, m_AppCastUrl);
                    break;
                case UpdateStatus.UpdateNotAvailable:
                    UIFactory.ShowVersionIsUpToDate(this);
                    break;
                case UpdateStatus.UserSkipped:
                    UIFactory.ShowVersionIsSkippedByUserRequest(this);
                    break;
                default:
                    var updateAvailableWindow = UIFactory.CreateUpdateAvailableWindow(this, updateInfo.Updates);
                    updateAvailableWindow.UserResponded += OnUserResponded;
                    updateAvailableWindow.Show(true);
                    break;
            }
            return updateInfo;
        }

        /// <summary>
        /// Nothing is held between calls, so a check that has started still runs to its end.
        /// </summary>
        public void Dispose()
        {
        }

        private async Task<UpdateInfo> CheckForUpdates(bool ignoreSkippedVersions)
        {
            List<AppCastItem> newerItems;
            try
            {
                using (var client = new WebClient())
                {
                    var appCast = XDocument.Parse(await client.DownloadStringTaskAsync(m_AppCastUrl));
                    newerItems = appCast.Descendants("item").Select(ReadItem)
                        .Where(item => new Version(item.Version) > m_InstalledVersion)
                        .OrderByDescending(item => new Version(item.Version)).ToList();
                }
            }
            catch (Exception ex)
            {
                LogWriter?.PrintMessage("Cannot read the appcast {0}: {1}", m_AppCastUrl, ex.Message);
                return new UpdateInfo(UpdateStatus.CouldNotDetermine, new List<AppCastItem>());
            }
            var skippedVersion = ignoreSkippedVersions ? null : Configuration.LastVersionSkipped;
            var updates = newerItems.Where(item => item.Version != skippedVersion).ToList();
            var status = updates.Count > 0 ? UpdateStatus.UpdateAvailable : newerItems.Count > 0 ? UpdateStatus.UserSkipped : UpdateStatus.UpdateNotAvailable;
            LogWriter?.PrintMessage("Installed version {0}, {1} update(s) offered: {2}", m_InstalledVersion, updates.Count, status);
            return new UpdateInfo(status, updates);
        }

        private static AppCastItem ReadItem(XElement item)
        {
            var enclosure = item.Element("enclosure");
            return new AppCastItem
            {
                Version = (string)enclosure.Attribute(m_SparkleNamespace + "version"),
                DownloadLink = (string)enclosure.Attribute("url"),
                DownloadSignature = (string)enclosure.Attribute(m_SparkleNamespace + "dsaSignature"),
                ReleaseNotesLink = (string)item.Element(m_SparkleNamespace + "releaseNotesLink"),
            };
        }

        private async void OnUserResponded(object sender, UpdateResponseEventArgs e)
        {
            ((IUpdateAvailable)sender).Close();
            if (e.Result == UpdateAvailableResult.SkipUpdate)
            {
                Configuration.SetVersionToSkip(e.UpdateItem.Version);
            }
            else if (e.Result == UpdateAvailableResult.InstallUpdate)
            {
                await DownloadAndInstall(e.UpdateItem);
            }
        }

        private async Task DownloadAndInstall(AppCastItem item)
        {
            var progressWindow = UIFactory.CreateProgressWindow(this, item);
            var userChoice = new TaskCompletionSource<bool>();
            progressWindow.DownloadProcessCompleted += (sender, e) => userChoice.TrySetResult(e.ShouldInstall);
            var fileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(item.DownloadLink).LocalPath));
            bool isValid = false;
            using (var client = new WebClient())
            {
                client.DownloadProgressChanged += (sender, e) => progressWindow.OnDownloadProgressChanged(this, new ItemDownloadProgressEventArgs(e.ProgressPercentage));
                progressWindow.Show(true);
                var download = client.DownloadFileTaskAsync(item.DownloadLink, fileName);
                if (await Task.WhenAny(download, userChoice.Task) == userChoice.Task)
                {
                    // Cancelled while downloading.
                    client.CancelAsync();
                }
                try
                {
                    await download;
                    isValid = m_SignatureVerifier.VerifySignatureOfFile(item.DownloadSignature, fileName);
                    progressWindow.FinishedDownloadingFile(isValid);
                }
                catch (Exception ex)
                {
                    LogWriter?.PrintMessage("Cannot download {0}: {1}", item.DownloadLink, ex.Message);
                    if (!userChoice.Task.IsCompleted)
                    {
                        progressWindow.DisplayErrorMessage(ex.Message);
                    }
                }
            }
            bool install = await userChoice.Task;
            if (install && !isValid)
            {
                progressWindow.DisplayErrorMessage("The downloaded file is not signed with the expected key.");
            }
            progressWindow.Close();
            if (!install || !isValid || !StartInstaller(fileName))
            {
                File.Delete(fileName);
            }
        }

        private bool StartInstaller(string fileName)
        {
            // Only .exe and .msi start here; NetSparkleUpdater also runs .msp patches through
            // msiexec, which this stub treats as an unknown format, deleting the file.
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".exe":
                    Process.Start(fileName);
                    break;
                case ".msi":
                    Process.Start("msiexec", "/i \"" + fileName + "\"");
                    break;
                default:
                    UIFactory.ShowUnknownInstallerFormatMessage(this, Path.GetFileName(fileName));
                    return false;
            }
            UIFactory.Shutdown(this);
            return true;
        }
    }
}
