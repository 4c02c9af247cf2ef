/*
 * Names the licensing operation that is running. Each member's Description attribute holds a
 * readable label, empty for NONE, which can be read through System.ComponentModel.
 */
using System.ComponentModel;

namespace FenleNex.Win.SharedDependencies.LicenseController.License.Types
{
    public enum LicenseProcessState
    {
        [Description("")]
        NONE,
        [Description("Requesting trial")]
        REQUEST_TRIAL_MAIL,
        [Description("Starting trial")]
        REQUEST_TRIAL,
        [Description("Activating")]
        ACTIVATING,
        [Description("Deactivating")]
        DEACTIVATING,
        [Description("Activating trial extension")]
        ACTIVATING_TRIAL_EXTENSION
    }
}
