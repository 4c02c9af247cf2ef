/*
 * Holds the registry hive name that RegistrySettings puts before its key paths.
 */
namespace FenleNex.Win.SharedDependencies.LicenseController.License
{
    static class RegistryConstants
    {
        public const string USER_KEY_HKEY = "HKEY_CURRENT_USER";
    }
}
