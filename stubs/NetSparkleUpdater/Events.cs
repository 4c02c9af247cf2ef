// Stand-in for NetSparkleUpdater, which NuGet does not serve here: the events its windows raise.
using NetSparkleUpdater.Enums;
using System;

namespace NetSparkleUpdater.Events
{
    public delegate void UserRespondedToUpdate(object sender, UpdateResponseEventArgs e);

    public delegate void DownloadInstallEventHandler(object sender, DownloadInstallEventArgs e);

    public class UpdateResponseEventArgs : EventArgs
    {
        public UpdateResponseEventArgs(UpdateAvailableResult result, AppCastItem updateItem)
        {
            Result = result;
            UpdateItem = updateItem;
        }

        public UpdateAvailableResult Result { get; }

        public AppCastItem UpdateItem { get; }
    }

    public class DownloadInstallEventArgs : EventArgs
    {
        public DownloadInstallEventArgs(bool shouldInstall)
        {
            ShouldInstall = shouldInstall;
        }

        public bool ShouldInstall { get; }
    }

    public class ItemDownloadProgressEventArgs : EventArgs
    {
        public ItemDownloadProgressEventArgs(int progressPercentage)
        {
            ProgressPercentage = progressPercentage;
        }

        public int ProgressPercentage { get; }
    }
}
