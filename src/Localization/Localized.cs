namespace Localization {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Localized {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Localized() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Localization.Localized", typeof(Localized).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }


        public static string AboutDialogButtonAcknowledgments {
            get {
                return ResourceManager.GetString("AboutDialogButtonAcknowledgments", resourceCulture);
            }
        }
        
        public static string AboutDialogButtonWebsite {
            get {
                return ResourceManager.GetString("AboutDialogButtonWebsite", resourceCulture);
            }
        }
        
        public static string AboutDialogDescription {
            get {
                return ResourceManager.GetString("AboutDialogDescription", resourceCulture);
            }
        }
        
        public static string ActivateLicenseButton {
            get {
                return ResourceManager.GetString("ActivateLicenseButton", resourceCulture);
            }
        }
        
        public static string ActivateLicenseButtonEllipsis {
            get {
                return ResourceManager.GetString("ActivateLicenseButtonEllipsis", resourceCulture);
            }
        }
        
        public static string ActivateLicenseDescription {
            get {
                return ResourceManager.GetString("ActivateLicenseDescription", resourceCulture);
            }
        }
        
        public static string ActivateLicensePlaceholderText {
            get {
                return ResourceManager.GetString("ActivateLicensePlaceholderText", resourceCulture);
            }
        }
        
        public static string ActivateLicenseTitle {
            get {
                return ResourceManager.GetString("ActivateLicenseTitle", resourceCulture);
            }
        }
        
        public static string AddLoggingToCrashReport {
            get {
                return ResourceManager.GetString("AddLoggingToCrashReport", resourceCulture);
            }
        }
        
        public static string AlertCancel {
            get {
                return ResourceManager.GetString("AlertCancel", resourceCulture);
            }
        }
        
        public static string AlertDialogOptOut {
            get {
                return ResourceManager.GetString("AlertDialogOptOut", resourceCulture);
            }
        }
        
        public static string AlertDialogOptOutSession {
            get {
                return ResourceManager.GetString("AlertDialogOptOutSession", resourceCulture);
            }
        }
        
        public static string AlertDontSend {
            get {
                return ResourceManager.GetString("AlertDontSend", resourceCulture);
            }
        }
        
        public static string AlertMoreInfo {
            get {
                return ResourceManager.GetString("AlertMoreInfo", resourceCulture);
            }
        }
        
        public static string AlertNo {
            get {
                return ResourceManager.GetString("AlertNo", resourceCulture);
            }
        }
        
        public static string AlertOk {
            get {
                return ResourceManager.GetString("AlertOk", resourceCulture);
            }
        }
        
        public static string AlertSend {
            get {
                return ResourceManager.GetString("AlertSend", resourceCulture);
            }
        }
        
        public static string AlertYes {
            get {
                return ResourceManager.GetString("AlertYes", resourceCulture);
            }
        }
        
        public static string AlreadyActivatedDescription {
            get {
                return ResourceManager.GetString("AlreadyActivatedDescription", resourceCulture);
            }
        }
        
        public static string AlreadyActivatedTitle {
            get {
                return ResourceManager.GetString("AlreadyActivatedTitle", resourceCulture);
            }
        }
        
        public static string BinLockingActivated {
            get {
                return ResourceManager.GetString("BinLockingActivated", resourceCulture);
            }
        }
        
        public static string BinLockingDeactivated {
            get {
                return ResourceManager.GetString("BinLockingDeactivated", resourceCulture);
            }
        }
        
        public static string BinLockingNoVolumesFound {
            get {
                return ResourceManager.GetString("BinLockingNoVolumesFound", resourceCulture);
            }
        }
        
        public static string BlockedActivationKeyDescription {
            get {
                return ResourceManager.GetString("BlockedActivationKeyDescription", resourceCulture);
            }
        }
        
        public static string BlockedActivationKeyTitle {
            get {
                return ResourceManager.GetString("BlockedActivationKeyTitle", resourceCulture);
            }
        }
        
        public static string ButtonLogin {
            get {
                return ResourceManager.GetString("ButtonLogin", resourceCulture);
            }
        }
        
        public static string ButtonStartLocalLocking {
            get {
                return ResourceManager.GetString("ButtonStartLocalLocking", resourceCulture);
            }
        }
        
        public static string ButtonStartRemoteLocking {
            get {
                return ResourceManager.GetString("ButtonStartRemoteLocking", resourceCulture);
            }
        }
        
        public static string ButtonStopLocalLocking {
            get {
                return ResourceManager.GetString("ButtonStopLocalLocking", resourceCulture);
            }
        }
        
        public static string ButtonStopRemoteLocking {
            get {
                return ResourceManager.GetString("ButtonStopRemoteLocking", resourceCulture);
            }
        }
        
        public static string BuyLicenseButton {
            get {
                return ResourceManager.GetString("BuyLicenseButton", resourceCulture);
            }
        }
        
        public static string CueBannerDescribeCrash {
            get {
                return ResourceManager.GetString("CueBannerDescribeCrash", resourceCulture);
            }
        }
        
        public static string CueBannerEmail {
            get {
                return ResourceManager.GetString("CueBannerEmail", resourceCulture);
            }
        }
        
        public static string DeactivateLicenseButton {
            get {
                return ResourceManager.GetString("DeactivateLicenseButton", resourceCulture);
            }
        }
        
        public static string DeactivateLicenseDescription {
            get {
                return ResourceManager.GetString("DeactivateLicenseDescription", resourceCulture);
            }
        }
        
        public static string DeactivateLicenseTitle {
            get {
                return ResourceManager.GetString("DeactivateLicenseTitle", resourceCulture);
            }
        }
        
        public static string DisableLocalLockingError {
            get {
                return ResourceManager.GetString("DisableLocalLockingError", resourceCulture);
            }
        }
        
        public static string DisableLocalLockingSuccess {
            get {
                return ResourceManager.GetString("DisableLocalLockingSuccess", resourceCulture);
            }
        }
        
        public static string DisableRemoteLockingError {
            get {
                return ResourceManager.GetString("DisableRemoteLockingError", resourceCulture);
            }
        }
        
        public static string DisableRemoteLockingSucces {
            get {
                return ResourceManager.GetString("DisableRemoteLockingSucces", resourceCulture);
            }
        }
        
        public static string EnableLocalLockingError {
            get {
                return ResourceManager.GetString("EnableLocalLockingError", resourceCulture);
            }
        }
        
        public static string EnableLocalLockingNoPermission {
            get {
                return ResourceManager.GetString("EnableLocalLockingNoPermission", resourceCulture);
            }
        }
        
        public static string EnableLocalLockingSuccess {
            get {
                return ResourceManager.GetString("EnableLocalLockingSuccess", resourceCulture);
            }
        }
        
        public static string EnableRemoteLockingError {
            get {
                return ResourceManager.GetString("EnableRemoteLockingError", resourceCulture);
            }
        }
        
        public static string EnableRemoteLockingNoPermission {
            get {
                return ResourceManager.GetString("EnableRemoteLockingNoPermission", resourceCulture);
            }
        }
        
        public static string EnableRemoteLockingSucces {
            get {
                return ResourceManager.GetString("EnableRemoteLockingSucces", resourceCulture);
            }
        }
        
        public static string LicensedAddActivationsButton {
            get {
                return ResourceManager.GetString("LicensedAddActivationsButton", resourceCulture);
            }
        }
        
        public static string LicensedDeactivateButton {
            get {
                return ResourceManager.GetString("LicensedDeactivateButton", resourceCulture);
            }
        }
        
        public static string LicensedEmail {
            get {
                return ResourceManager.GetString("LicensedEmail", resourceCulture);
            }
        }
        
        public static string LicensedExtendButton {
            get {
                return ResourceManager.GetString("LicensedExtendButton", resourceCulture);
            }
        }
        
        public static string LicensedSubTitle {
            get {
                return ResourceManager.GetString("LicensedSubTitle", resourceCulture);
            }
        }
        
        public static string LicensedTitle {
            get {
                return ResourceManager.GetString("LicensedTitle", resourceCulture);
            }
        }
        
        public static string LicensedUpdatesUntil {
            get {
                return ResourceManager.GetString("LicensedUpdatesUntil", resourceCulture);
            }
        }
        
        public static string LicenseErrorDescription {
            get {
                return ResourceManager.GetString("LicenseErrorDescription", resourceCulture);
            }
        }
        
        public static string LicenseErrorOKButton {
            get {
                return ResourceManager.GetString("LicenseErrorOKButton", resourceCulture);
            }
        }
        
        public static string LicenseErrorTitle {
            get {
                return ResourceManager.GetString("LicenseErrorTitle", resourceCulture);
            }
        }
        
        public static string LoginErrorFalseCredentials {
            get {
                return ResourceManager.GetString("LoginErrorFalseCredentials", resourceCulture);
            }
        }
        
        public static string LoginErrorGeneralError {
            get {
                return ResourceManager.GetString("LoginErrorGeneralError", resourceCulture);
            }
        }
        
        public static string LoginErrorNotAllowed {
            get {
                return ResourceManager.GetString("LoginErrorNotAllowed", resourceCulture);
            }
        }
        
        public static string LoginErrorTimeout {
            get {
                return ResourceManager.GetString("LoginErrorTimeout", resourceCulture);
            }
        }
        
        public static string MenuAboutMimiq {
            get {
                return ResourceManager.GetString("MenuAboutMimiq", resourceCulture);
            }
        }
        
        public static string MenuCheckForUpdates {
            get {
                return ResourceManager.GetString("MenuCheckForUpdates", resourceCulture);
            }
        }
        
        public static string MenuHelp {
            get {
                return ResourceManager.GetString("MenuHelp", resourceCulture);
            }
        }
        
        public static string MenuHelpCollectLogs {
            get {
                return ResourceManager.GetString("MenuHelpCollectLogs", resourceCulture);
            }
        }
        
        public static string MenuLicense {
            get {
                return ResourceManager.GetString("MenuLicense", resourceCulture);
            }
        }
        
        public static string MenuLogout {
            get {
                return ResourceManager.GetString("MenuLogout", resourceCulture);
            }
        }
        
        public static string MenuQuit {
            get {
                return ResourceManager.GetString("MenuQuit", resourceCulture);
            }
        }
        
        public static string MimiqVersion {
            get {
                return ResourceManager.GetString("MimiqVersion", resourceCulture);
            }
        }
        
        public static string Missing {
            get {
                return ResourceManager.GetString("Missing", resourceCulture);
            }
        }
        
        public static string MissingLicenseInfoDescription {
            get {
                return ResourceManager.GetString("MissingLicenseInfoDescription", resourceCulture);
            }
        }
        
        public static string MissingLicenseInfoTitle {
            get {
                return ResourceManager.GetString("MissingLicenseInfoTitle", resourceCulture);
            }
        }
        
        public static string MissingLicenseInfoTryAgainButton {
            get {
                return ResourceManager.GetString("MissingLicenseInfoTryAgainButton", resourceCulture);
            }
        }
        
        public static string MissingMediaComposerDescription {
            get {
                return ResourceManager.GetString("MissingMediaComposerDescription", resourceCulture);
            }
        }
        
        public static string MissingMediaComposerTitle {
            get {
                return ResourceManager.GetString("MissingMediaComposerTitle", resourceCulture);
            }
        }
        
        public static string NoActivationsLeftAddActivationsButton {
            get {
                return ResourceManager.GetString("NoActivationsLeftAddActivationsButton", resourceCulture);
            }
        }
        
        public static string NoActivationsLeftDescription {
            get {
                return ResourceManager.GetString("NoActivationsLeftDescription", resourceCulture);
            }
        }
        
        public static string NoActivationsLeftOK {
            get {
                return ResourceManager.GetString("NoActivationsLeftOK", resourceCulture);
            }
        }
        
        public static string NoActivationsLeftTitle {
            get {
                return ResourceManager.GetString("NoActivationsLeftTitle", resourceCulture);
            }
        }
        
        public static string NoInternetButton {
            get {
                return ResourceManager.GetString("NoInternetButton", resourceCulture);
            }
        }
        
        public static string NoInternetDescription {
            get {
                return ResourceManager.GetString("NoInternetDescription", resourceCulture);
            }
        }
        
        public static string NoInternetTitle {
            get {
                return ResourceManager.GetString("NoInternetTitle", resourceCulture);
            }
        }
        
        public static string NotificationClosedToTray1 {
            get {
                return ResourceManager.GetString("NotificationClosedToTray1", resourceCulture);
            }
        }
        
        public static string NotificationClosedToTray2 {
            get {
                return ResourceManager.GetString("NotificationClosedToTray2", resourceCulture);
            }
        }
        
        public static string RequestTrialButton {
            get {
                return ResourceManager.GetString("RequestTrialButton", resourceCulture);
            }
        }
        
        public static string RibbonOneDayLeft {
            get {
                return ResourceManager.GetString("RibbonOneDayLeft", resourceCulture);
            }
        }
        
        public static string RibbonTrialExpired {
            get {
                return ResourceManager.GetString("RibbonTrialExpired", resourceCulture);
            }
        }
        
        public static string RibbonXDaysLeft {
            get {
                return ResourceManager.GetString("RibbonXDaysLeft", resourceCulture);
            }
        }
        
        public static string SaveSessionloggingDialogTitle {
            get {
                return ResourceManager.GetString("SaveSessionloggingDialogTitle", resourceCulture);
            }
        }
        
        public static string SingleLoginAlertButtonLogout {
            get {
                return ResourceManager.GetString("SingleLoginAlertButtonLogout", resourceCulture);
            }
        }
        
        public static string SingleLoginAlertButtonUnlock {
            get {
                return ResourceManager.GetString("SingleLoginAlertButtonUnlock", resourceCulture);
            }
        }
        
        public static string SingleLoginAlertDescription {
            get {
                return ResourceManager.GetString("SingleLoginAlertDescription", resourceCulture);
            }
        }
        
        public static string SingleLoginAlertTitle {
            get {
                return ResourceManager.GetString("SingleLoginAlertTitle", resourceCulture);
            }
        }
        
        public static string SparkleCannotDownloadAppcast {
            get {
                return ResourceManager.GetString("SparkleCannotDownloadAppcast", resourceCulture);
            }
        }
        
        public static string SparkleCheckingUpdates {
            get {
                return ResourceManager.GetString("SparkleCheckingUpdates", resourceCulture);
            }
        }
        
        public static string SparkleDownloadUpdate {
            get {
                return ResourceManager.GetString("SparkleDownloadUpdate", resourceCulture);
            }
        }
        
        public static string SparkleInstallUpdate {
            get {
                return ResourceManager.GetString("SparkleInstallUpdate", resourceCulture);
            }
        }
        
        public static string SparkleRemindMeLater {
            get {
                return ResourceManager.GetString("SparkleRemindMeLater", resourceCulture);
            }
        }
        
        public static string SparkleSkipThisVersion {
            get {
                return ResourceManager.GetString("SparkleSkipThisVersion", resourceCulture);
            }
        }
        
        public static string SparkleUnknownInstallerFormatMessage {
            get {
                return ResourceManager.GetString("SparkleUnknownInstallerFormatMessage", resourceCulture);
            }
        }
        
        public static string SparkleUpdateAvailable {
            get {
                return ResourceManager.GetString("SparkleUpdateAvailable", resourceCulture);
            }
        }
        
        public static string SparkleUpdateDescription {
            get {
                return ResourceManager.GetString("SparkleUpdateDescription", resourceCulture);
            }
        }
        
        public static string SparkleUpdates {
            get {
                return ResourceManager.GetString("SparkleUpdates", resourceCulture);
            }
        }
        
        public static string SparkleVersionIsUpToDate {
            get {
                return ResourceManager.GetString("SparkleVersionIsUpToDate", resourceCulture);
            }
        }
        
        public static string TrialExpiredDescription {
            get {
                return ResourceManager.GetString("TrialExpiredDescription", resourceCulture);
            }
        }
        
        public static string TrialExpiredTitle {
            get {
                return ResourceManager.GetString("TrialExpiredTitle", resourceCulture);
            }
        }
        
        public static string TrialExpires {
            get {
                return ResourceManager.GetString("TrialExpires", resourceCulture);
            }
        }
        
        public static string TrialLicenseDescription {
            get {
                return ResourceManager.GetString("TrialLicenseDescription", resourceCulture);
            }
        }
        
        public static string TrialLicenseTitle {
            get {
                return ResourceManager.GetString("TrialLicenseTitle", resourceCulture);
            }
        }
        
        public static string TrialRequestEmailPlaceholder {
            get {
                return ResourceManager.GetString("TrialRequestEmailPlaceholder", resourceCulture);
            }
        }
        
        public static string TrialRequestFirstNamePlaceholder {
            get {
                return ResourceManager.GetString("TrialRequestFirstNamePlaceholder", resourceCulture);
            }
        }
        
        public static string TrialRequestLastNamePlaceholder {
            get {
                return ResourceManager.GetString("TrialRequestLastNamePlaceholder", resourceCulture);
            }
        }
        
        public static string TrialRequestRequestedText {
            get {
                return ResourceManager.GetString("TrialRequestRequestedText", resourceCulture);
            }
        }
        
        public static string TrialRequestTitle {
            get {
                return ResourceManager.GetString("TrialRequestTitle", resourceCulture);
            }
        }
        
        public static string TrialRibbon1DayLeft {
            get {
                return ResourceManager.GetString("TrialRibbon1DayLeft", resourceCulture);
            }
        }
        
        public static string TrialRibbonDaysLeft {
            get {
                return ResourceManager.GetString("TrialRibbonDaysLeft", resourceCulture);
            }
        }
        
        public static string TrialRibbonExpired {
            get {
                return ResourceManager.GetString("TrialRibbonExpired", resourceCulture);
            }
        }
        
        public static string UnexpectedErrorDescription {
            get {
                return ResourceManager.GetString("UnexpectedErrorDescription", resourceCulture);
            }
        }
        
        public static string UnexpectedErrorTitle {
            get {
                return ResourceManager.GetString("UnexpectedErrorTitle", resourceCulture);
            }
        }
        
        public static string UpgradeMediaComposerButton {
            get {
                return ResourceManager.GetString("UpgradeMediaComposerButton", resourceCulture);
            }
        }
        
        public static string UpgradeMediaComposerDescription {
            get {
                return ResourceManager.GetString("UpgradeMediaComposerDescription", resourceCulture);
            }
        }
        
        public static string UpgradeMimiqButton {
            get {
                return ResourceManager.GetString("UpgradeMimiqButton", resourceCulture);
            }
        }
        
        public static string UpgradeMimiqDescription {
            get {
                return ResourceManager.GetString("UpgradeMimiqDescription", resourceCulture);
            }
        }
        
        public static string VirtualMachineDescription {
            get {
                return ResourceManager.GetString("VirtualMachineDescription", resourceCulture);
            }
        }
        
        public static string VirtualMachineTitle {
            get {
                return ResourceManager.GetString("VirtualMachineTitle", resourceCulture);
            }
        }
        
        public static string WatermarkPassword {
            get {
                return ResourceManager.GetString("WatermarkPassword", resourceCulture);
            }
        }
        
        public static string WatermarkUsername {
            get {
                return ResourceManager.GetString("WatermarkUsername", resourceCulture);
            }
        }
    }
}
