/*
 * Overall license status, grouped into invalid, unlicensed and trial stages, licensed and expired
 * stages, then deactivated or revoked.
 */
namespace FenleNex.Win.SharedDependencies.LicenseController.License.Types
{
    public enum LicenseState
    {
        INVALID,

        UNLICENSED,
        TRIALREQUESTED,
        TRIAL,
        TRIALEXTENDED,
        TRIALEXPIRED,

        LICENSED,
        UPDATESEXPIRED,
        LICENSEEXPIRED,

        DEACTIVATED,
        REVOKED
    }

}
