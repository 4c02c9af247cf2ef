using System.Linq;

namespace FenleNex.Win.SharedDependencies.Utilities.Collection
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// True when value equals one of values.
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }
    }
}
