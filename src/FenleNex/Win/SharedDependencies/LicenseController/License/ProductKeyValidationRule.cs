using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Globalization;

namespace FenleNex.Win.SharedDependencies.LicenseController.License
{
    public class ProductKeyValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool valid = false;
            if (value is string)
            {
                try
                {
                    // Only seven dash-joined groups of four uppercase letters or digits pass,
                    // with nothing before or after them.
                    var reg = new Regex(@"^([A-Z0-9]{4}-){6}[A-Z0-9]{4}$");
                    valid = reg.Match(value as string).Success;
                }
                catch
                {
                }
            }

            // The error content is always null, so a binding shows no message text, only the
            // invalid state.
            var result = new ValidationResult(valid, null);
            return result;
        }

    }
}
