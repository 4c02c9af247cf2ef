// Stand-in for NetSparkleUpdater, which NuGet does not serve here: the interfaces that the
// updater calls and that its callers implement.
using NetSparkleUpdater.Events;
using System.Collections.Generic;

namespace NetSparkleUpdater.Interfaces
{
    /// <summary>
    /// Makes the updater's windows and messages. Init comes before any other call.
    /// </summary>
    public interface IUIFactory
    {
        void Init(SparkleUpdater sparkle);
        ICheckingForUpdates ShowCheckingForUpdates(SparkleUpdater sparkle);
        void ShowCannotDownloadAppcast(SparkleUpdater sparkle, string appcastUrl);
        void ShowVersionIsUpToDate(SparkleUpdater sparkle);
        void ShowVersionIsSkippedByUserRequest(SparkleUpdater sparkle);
        IUpdateAvailable CreateUpdateAvailableWindow(SparkleUpdater sparkle, List<AppCastItem> updates, bool isUpdateAlreadyDownloaded = false);
        IDownloadProgress CreateProgressWindow(SparkleUpdater sparkle, AppCastItem item);
        void ShowUnknownInstallerFormatMessage(SparkleUpdater sparkle, string downloadFileName);
        void Shutdown(SparkleUpdater sparkle);
    }

    public interface ICheckingForUpdates
    {
        void Show();
        void Close();
    }

    public interface IUpdateAvailable
    {
        event UserRespondedToUpdate UserResponded;
        void Show(bool isOnMainThread);
        void Close();
        void HideReleaseNotes();
        void HideRemindMeLaterButton();
        void HideSkipButton();
    }

    public interface IDownloadProgress
    {
        /// <summary>
        /// Raised with true to install the downloaded file, false to stop and drop it.
        /// </summary>
        event DownloadInstallEventHandler DownloadProcessCompleted;
        void Show(bool isOnMainThread);
        void Close();
        void OnDownloadProgressChanged(object sender, ItemDownloadProgressEventArgs args);
        void FinishedDownloadingFile(bool isDownloadedFileValid);
        bool DisplayErrorMessage(string errorMessage);
    }

    public interface ISignatureVerifier
    {
        bool VerifySignatureOfFile(string signature, string binaryPath);
    }

    public interface IAssemblyAccessor
    {
        string AssemblyProduct { get; }
        string AssemblyVersion { get; }
    }
}
