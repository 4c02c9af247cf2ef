using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Net.Http;

namespace FenleNex.Win.SharedDependencies.LicenseController.License
{
    /// <summary>
    /// NONE means no error, and the other values give the reason a licence call failed.
    /// </summary>
    public enum LicenseError
    {
        /// <summary>
        /// No Error
        /// </summary>
        NONE,
        /// <summary>
        /// Product Key is not valid in TA.
        /// Attempting to call any method with this Product Key will fail.
        /// </summary>
        INVALID_KEY,
        /// <summary>
        /// Product Key is blocked on the LimeLM website
        /// </summary>
        BLOCKED,
        /// <summary>
        /// All activations for the Product Key has been used already
        /// </summary>
        NO_ACTIVATIONS_LEFT,
        GENERAL,
        /// <summary>
        /// Lime server returned error
        /// </summary>
        LIME_ERROR,
        OFFLINE,
        ALREADY_ACTIVATED,
        VIRTUAL_MACHINE,
        TRIAL_NOT_ELIGIBLE
    }

    /// <summary>
    /// This is the contract for checking, activating and deactivating licences and trials;
    /// LicenseOrTrialChangedEvent reports changes in state.
    /// </summary>
    public interface ILicenseController
    {
        event EventHandler LicenseOrTrialChangedEvent;
        LicenseInformation LicenseInformation { get; }
        System.Windows.Controls.ValidationRule ProductKeyValidation { get; }
        /// <summary>
        /// apiServer and licenseFileLocation are optional and default to null.
        /// </summary>
        void Initialize(string limeLMGUID, string currentAppName, string apiServer = null, string licenseFileLocation = null);
        Task CheckLicense();
        Task<bool> ActivateLicense(string productKey);
        Task<bool> DeactivateLicense();
        Task<bool> ActivateLicenseOffline(string activationRequestFileName, string appName);
        bool IsProductKeyValid(string productKey);
        bool RequestOfflineActivation(string productKey, string appName);
        void CheckLicensePeriodically();
        /// <summary>
        /// By default an eligibility check runs before the trial starts, and passing false skips
        /// it.
        /// </summary>
        Task<bool> ActivateTrial(string email, bool useIsEligableForTrialCheck = true);
        Task<bool> RequestTrialMail(Dictionary<string, string> fields);

        /// <summary>
        /// This callback receives the dependency object for an activation error and returns a bool.
        /// </summary>
        Func<DependencyObject, bool> ShowActivationError { get; set; }

    }
}
