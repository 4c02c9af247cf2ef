using System.Windows;

namespace FenleNex.Win.SharedDependencies.Utilities.UserInterface
{
    public static class TrayInfo
    {
        /// <summary>
        /// The top-left point that puts a window of this size in the bottom-right corner of the
        /// work area, beside the notification area.
        /// </summary>
        public static Point GetPointToPlaceNearTrayLocation(double width, double height)
        {
            var workArea = SystemParameters.WorkArea;
            return new Point(workArea.Right - width, workArea.Bottom - height);
        }
    }
}
