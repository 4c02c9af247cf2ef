/*
 * Acts as the whole NetSparkle UI: one object implements the factory, checking, update-available
 * and download-progress interfaces, returns itself from each Create and Show call, and serves as
 * the view model of a single SparkleDialog. Init must run first, since it builds that dialog with
 * this object as DataContext and later steps use it. Library callbacks move CurrentSparkleState
 * through checking, updates available, downloading and downloaded, or to no updates, and set
 * Title, Description and DownloadProgress, each raising PropertyChanged for bindings. Button
 * clicks come back through InvokeUserResponse, CancelUpdate and InstallUpdate, which record
 * Result, raise UserResponded or DownloadProcessCompleted for the updater, and close the dialog
 * when the choice ends it.
 */
using log4net;
using Localization;
using NetSparkleUpdater;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Events;
using NetSparkleUpdater.Interfaces;
using Settings;
using FenleNex.Win.SharedDependencies.Utilities.Collection;
using FenleNex.Win.SharedDependencies.Utilities.Formatting;
using FenleNex.Win.SharedDependencies.Utilities.UserInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Sparkle
{
    /// <summary>
    /// Stages the dialog reflects; IDLE is the field's default value before any callback sets a
    /// stage.
    /// </summary>
    public enum SparkleState
    {
        IDLE,
        CHECKING,
        UPDATESAVAILABLE,
        DOWNLOADING,
        DOWNLOADED,
        NOUPDATESAVAILABLE
    }

    public class SparkleUIFactory : IUIFactory, ICheckingForUpdates, IUpdateAvailable, IDownloadProgress, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once in Init and reused for every Show and Close on this factory.
        /// </summary>
        private SparkleDialog m_SparkleDialog;
        /// <summary>
        /// Set when ShowSparkleDialog opens the dialog, so repeated Show calls during one check
        /// don't open it again.
        /// </summary>
        private bool m_Visible = false;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises
        /// PropertyChanged for itself.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string m_Title;
        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                // Notifies only on an actual change, so assigning the same text again raises no
                // event; the other setters follow the same rule.
                if (value != m_Title)
                {
                    m_Title = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string m_Description;
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                if (value != m_Description)
                {
                    m_Description = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private SparkleState m_CurrentSparkleState;
        public SparkleState CurrentSparkleState
        {
            get
            {
                return m_CurrentSparkleState;
            }
            set
            {
                if (value != m_CurrentSparkleState)
                {
                    m_CurrentSparkleState = value;
                    Console.WriteLine($"New Sparkle State = {m_CurrentSparkleState}");
                    NotifyPropertyChanged();
                }
            }
        }

        private int m_DownloadProgress;
        public int DownloadProgress
        {
            get
            {
                return m_DownloadProgress;
            }
            set
            {
                if (value != m_DownloadProgress)
                {
                    m_DownloadProgress = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public bool HideReleaseNotes
        {
            get; set;
        }

        public bool HideSkipButton
        {
            get; set;
        }

        public bool HideRemindMeLaterButton
        {
            get; set;
        }

        public string ReleaseNotesHTMLTemplate
        {
            get; set;
        }

        public string AdditionalReleaseNotesHeaderHTML
        {
            get; set;
        }

        public bool CanShowToastMessages(SparkleUpdater sparkle)
        {
            return true;
        }


        /// <summary>
        /// Reuses this object as the progress window, so the dialog already open follows the state
        /// change instead of a new window appearing.
        /// </summary>
        public IDownloadProgress CreateProgressWindow(SparkleUpdater sparkle, AppCastItem item)
        {
            this.CurrentSparkleState = SparkleState.DOWNLOADING;
            return this;
        }

        public IUpdateAvailable CreateUpdateAvailableWindow(SparkleUpdater sparkle, List<AppCastItem> updates, bool isUpdateAlreadyDownloaded = false)
        {
            // Title and state are set before SetLatestUpdate, which needs m_SparkleDialog from
            // Init to load the notes.
            Title = Localized.SparkleUpdateAvailable;
            CurrentSparkleState = SparkleState.UPDATESAVAILABLE;
            SetLatestUpdate(updates);

            return this;
        }

        public void Init(SparkleUpdater sparkle)
        {
            // Making this factory the DataContext both feeds the bindings and lets the dialog's
            // buttons reach InvokeUserResponse, CancelUpdate and InstallUpdate.
            m_SparkleDialog = new SparkleDialog()
            {
                DataContext = this
            };
        }

        public void ShowCannotDownloadAppcast(SparkleUpdater sparkle, string appcastUrl)
        {
            Description = Localized.SparkleCannotDownloadAppcast;
        }

        public ICheckingForUpdates ShowCheckingForUpdates(SparkleUpdater sparkle)
        {
            Title = Localized.SparkleCheckingUpdates;
            CurrentSparkleState = SparkleState.CHECKING;
            return this;
        }

        public void ShowDownloadErrorMessage(SparkleUpdater sparkle, string message, string appcastUrl)
        {
            Description = message;
        }

        public void ShowToast(SparkleUpdater sparkle, List<AppCastItem> updates, Action<List<AppCastItem>> clickHandler)
        {
        }

        public void ShowUnknownInstallerFormatMessage(SparkleUpdater sparkle, string downloadFileName)
        {
            Description = string.Format(Localized.SparkleUnknownInstallerFormatMessage, downloadFileName);
        }

        public void ShowVersionIsSkippedByUserRequest(SparkleUpdater sparkle)
        {
        }

        public void ShowVersionIsUpToDate(SparkleUpdater sparkle)
        {
            // The placeholder gets the installed version in friendly form; NOUPDATESAVAILABLE is
            // the state that lets ShowSparkleDialog open the dialog even when it is already marked
            // visible.
            Description = string.Format(Localized.SparkleVersionIsUpToDate, SettingProvider.Instance.ApplicationVersion.ToFriendlyString());
            CurrentSparkleState = SparkleState.NOUPDATESAVAILABLE;
        }

        public void Shutdown(SparkleUpdater sparkle)
        {
            // If there is no current application, nothing is invoked.
            Application.Current?.Dispatcher.Invoke(() => Application.Current.Shutdown());
        }

        /// <summary>
        /// The library's close request goes through the same guard as the buttons, so it only
        /// closes the dialog after remind-later or skip.
        /// </summary>
        public void Close()
        {
            CloseSparkleDialog();
        }

        public void Show(bool isOnMainThread)
        {
            ShowSparkleDialog();
        }

        public event EventHandler UpdatesUIClosing;

        public void Show()
        {
            ShowSparkleDialog();
        }

        public UpdateAvailableResult Result { get; set; }

        public AppCastItem CurrentItem { get; set; }

        public event UserRespondedToUpdate UserResponded;

        public void BringToFront() {}

        void IUpdateAvailable.HideReleaseNotes() {}

        void IUpdateAvailable.HideRemindMeLaterButton() {}
        void IUpdateAvailable.HideSkipButton() {}

        public event DownloadInstallEventHandler DownloadProcessCompleted;

        public bool DisplayErrorMessage(string errorMessage)
        {
            Description = errorMessage;
            return true;
        }

        public void FinishedDownloadingFile(bool isDownloadedFileValid)
        {
            // Progress is set to 100 and the state moved to DOWNLOADED whatever
            // isDownloadedFileValid is.
            DownloadProgress = 100;
            CurrentSparkleState = SparkleState.DOWNLOADED;
        }

        public void OnDownloadProgressChanged(object sender, ItemDownloadProgressEventArgs args)
        {
            // The library's percentage is taken as is; the setter ignores equal values, so
            // repeated percentages raise no notifications.
            DownloadProgress = args.ProgressPercentage;
        }

        public void SetDownloadAndInstallButtonEnabled(bool shouldBeEnabled)
        {}

        private void ShowSparkleDialog()
        {
            // The dialog opens in two cases. In the first, it is not open yet, a check or update
            // offer is under way, and the user hasn't answered (Result still None). In the second,
            // the state is NOUPDATESAVAILABLE, which opens it regardless of m_Visible and Result.
            // Example: after Skip is chosen, Result is SkipUpdate, so a later Show in
            // UPDATESAVAILABLE does nothing.
            if((!m_Visible &&
                CurrentSparkleState.In(SparkleState.CHECKING, SparkleState.UPDATESAVAILABLE) &&
                Result == UpdateAvailableResult.None) ||
                    CurrentSparkleState == SparkleState.NOUPDATESAVAILABLE
            )
            {
                m_Visible = true;

                // The position comes from the dialog's own Width and Height so it sits beside the
                // tray area, and Topmost keeps it above other windows.
                var point = TrayInfo.GetPointToPlaceNearTrayLocation(m_SparkleDialog.Width, m_SparkleDialog.Height);

                m_SparkleDialog.Left = point.X;
                m_SparkleDialog.Top = point.Y;

                m_SparkleDialog.Topmost = true;

                // Show runs on the application dispatcher because the window belongs to the UI
                // thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    m_SparkleDialog.Show();
                });
            }
        }

        private void CloseSparkleDialog()
        {
            // Only remind-later and skip close the dialog; after InstallUpdate it stays open while
            // CurrentSparkleState moves on to DOWNLOADING and DOWNLOADED.
            if (m_Visible &&
                Result.In(UpdateAvailableResult.RemindMeLater, UpdateAvailableResult.SkipUpdate)
            )
            {
                m_Visible = false;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    m_SparkleDialog.Close();
                });
            }
        }

        private void SetLatestUpdate(List<AppCastItem> updates)
        {
            // An empty list leaves CurrentItem, Description and the notes unchanged; otherwise
            // only the first entry is used, taken as the latest.
            if (updates.Count > 0)
            {
                CurrentItem = updates.First();
                // The placeholders receive the offered version first and then the installed
                // version.
                Description = string.Format(Localized.SparkleUpdateDescription, CurrentItem.Version, SettingProvider.Instance.ApplicationVersion.ToFriendlyString());
                m_SparkleDialog.LoadReleaseNotes(CurrentItem.ReleaseNotesLink);
            }
        }

        public void InvokeUserResponse(UpdateAvailableResult result)
        {
            // Result is set before the event and Close, because CloseSparkleDialog decides from it
            // whether to close; the updater receives the same choice together with CurrentItem.
            Result = result;
            UserResponded?.Invoke(this, new UpdateResponseEventArgs(result, CurrentItem));
            Close();
        }

        public void CancelUpdate()
        {
            // Cancelling counts as remind-later, and DownloadProcessCompleted with false tells the
            // updater not to install.
            Result = UpdateAvailableResult.RemindMeLater;

            DownloadProcessCompleted?.Invoke(this, new DownloadInstallEventArgs(false));

            // The dialog is closed here only in the no-updates state; in any other state it stays
            // open after cancel.
            if (CurrentSparkleState == SparkleState.NOUPDATESAVAILABLE)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    m_SparkleDialog.Close();
                });
            }
        }

        public void InstallUpdate()
        {
            // True asks the updater to go on and install the download; the dialog is left open.
            DownloadProcessCompleted?.Invoke(this, new DownloadInstallEventArgs(true));
        }
    }
}
