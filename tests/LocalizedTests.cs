/*
 * Guards the localized texts. Reflection walks every public static string property of Localized
 * and requires each to be non-empty. The Sparkle format strings are filled with sample values to
 * prove each placeholder is there.
 */
using Localization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class LocalizedTests
    {
        [Fact]
        public void EveryTextIsThere()
        {
            var texts = typeof(Localized).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(property => property.PropertyType == typeof(string));
            foreach (var text in texts)
            {
                Assert.False(string.IsNullOrEmpty((string)text.GetValue(null)), text.Name);
            }
        }

        [Fact]
        public void SparkleTextsTakeTheirArguments()
        {
            // Both values must appear, so the text uses {0} and {1}; an index beyond the arguments
            // would make string.Format throw.
            var updateDescription = string.Format(Localized.SparkleUpdateDescription, "2.1", "2.0");
            Assert.Contains("2.1", updateDescription);
            Assert.Contains("2.0", updateDescription);
            Assert.Contains("2.0", string.Format(Localized.SparkleVersionIsUpToDate, "2.0"));
            Assert.Contains("setup.zip", string.Format(Localized.SparkleUnknownInstallerFormatMessage, "setup.zip"));
        }
    }
}
