/*
 * Status of paid updates; UNKNOWN is the first member, so it is the default value.
 */
namespace FenleNex.Win.SharedDependencies.LicenseController.License.Types
{
    public enum PaidUpdatesState
    {
        UNKNOWN,
        INVALID,
        OUTDATED,
        INCOMPATIBLE,
        RENEW,
        PROJECT,
        ACTIVE,
        MIGRATIONERROR
    }
}
