/*
 * Marks a licensing step in between: a requested, started or extended trial, or a deactivation.
 */
namespace FenleNex.Win.SharedDependencies.LicenseController.License.Types
{
    public enum LicenseIntermediateState
    {
        NONE,
        TRIALREQUESTED,
        TRIALSTARTED,
        TRIALEXTENDED,
        DEACTIVATED
    }
}
