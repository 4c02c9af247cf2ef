/*
 * Opens a URL through the shell, which hands it to the default browser.
 */
using System.Diagnostics;

namespace FenleNex.Win.SharedDependencies.Utilities.FileSystem
{
    public static class FileFolderHelper
    {
        public static void ShowUrlInWindowsDefaultBrowser(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
