/*
 * Hosts the update dialog's release notes in an embedded browser and turns its button clicks into
 * calls on the SparkleUIFactory set as DataContext. LoadReleaseNotes records the address that the
 * Navigating handler compares against, then starts navigation. The browser stays hidden until a
 * page finishes loading, so the notes pane is shown only once it has content. The buttons pass
 * skip, remind-later and install choices, or cancel and install commands, straight to the factory,
 * which decides what the dialog shows and when it closes.
 */
using log4net;
using Localization;
using NetSparkleUpdater;
using NetSparkleUpdater.AssemblyAccessors;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Interfaces;
using Settings;
using FenleNex.Win.SharedDependencies.Utilities.FileSystem;
using FenleNex.Win.SharedDependencies.Utilities.UserInterface;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Sparkle
{
    /// <summary>
    /// Interaction logic for SparkleDialog.xaml
    /// </summary>
    public partial class SparkleDialog : Window
    {
        /// <summary>
        /// Address of the release notes page being shown; ReleaseNotes_Navigating compares every
        /// navigation against it.
        /// </summary>
        private string m_ReleaseNotesUrl;

        public SparkleDialog()
        {
            InitializeComponent();

            ReleaseNotesBrowser.Visibility = Visibility.Hidden;
            ReleaseNotesBrowser.Navigating += new NavigatingCancelEventHandler(ReleaseNotes_Navigating);
            ReleaseNotesBrowser.Navigated += new NavigatedEventHandler(ReleaseNotes_Navigated);
        }

        private void ReleaseNotes_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            // Only the release notes address, in the normalized form e.Uri has, stays in the
            // embedded browser. Any other navigation, such as a clicked link, is opened in the
            // default browser and cancelled here.
            if (e.Uri.ToString() != new Uri(m_ReleaseNotesUrl).ToString())
            {
                FileFolderHelper.ShowUrlInWindowsDefaultBrowser(e.Uri.ToString());
                e.Cancel = true;
            }
        }

        private void ReleaseNotes_Navigated(object sender, NavigationEventArgs e)
        {
            // Every completed navigation makes the browser visible; navigations cancelled in
            // ReleaseNotes_Navigating never reach this.
            ReleaseNotesBrowser.Visibility = Visibility.Visible;
        }

        public void LoadReleaseNotes(string url)
        {
            // Stored before Navigate is queued, because the Navigating handler for that same
            // navigation reads it.
            m_ReleaseNotesUrl = url;

            // Navigate runs through the application dispatcher because the browser control belongs
            // to the UI thread; Invoke waits until the call has been made.
            Application.Current.Dispatcher.Invoke(() =>
            {
                ReleaseNotesBrowser.Navigate(url);
            });
        }

        private void ButtonSkipThisVersion_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SparkleUIFactory).InvokeUserResponse(UpdateAvailableResult.SkipUpdate);
        }

        private void ButtonRemindMeLater_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SparkleUIFactory).InvokeUserResponse(UpdateAvailableResult.RemindMeLater);
        }

        private void ButtonDownloadUpdate_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SparkleUIFactory).InvokeUserResponse(UpdateAvailableResult.InstallUpdate);
        }

        private void ButtonCancelUpdate_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SparkleUIFactory).CancelUpdate();
        }

        private void ButtonInstallUpdate_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SparkleUIFactory).InstallUpdate();
        }
    }
}
