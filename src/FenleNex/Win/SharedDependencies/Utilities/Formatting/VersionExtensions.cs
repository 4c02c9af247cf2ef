using System;

namespace FenleNex.Win.SharedDependencies.Utilities.Formatting
{
    public static class VersionExtensions
    {
        /// <summary>
        /// Major.minor, then build and revision only as far as a non-zero one needs them: 2.1.0.0
        /// gives "2.1", 2.1.3.0 gives "2.1.3".
        /// </summary>
        public static string ToFriendlyString(this Version version)
        {
            int fieldCount = version.Revision > 0 ? 4 : version.Build > 0 ? 3 : 2;
            return version.ToString(fieldCount);
        }
    }
}
