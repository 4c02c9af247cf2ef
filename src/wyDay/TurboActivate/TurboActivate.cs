using System;

namespace wyDay.TurboActivate
{
    /// <summary>
    /// The method TA will use to do your TA_GenuineCallback or your TA_UpdatesAndTrialCallback
    /// </summary>
    public delegate void TrialCallbackHandler(object sender, StatusArgs e);

    /// <summary>
    /// Carries the trial status to a TrialCallbackHandler.
    /// </summary>
    public class StatusArgs : EventArgs
    {
        public TA_TrialStatus Status;

        public StatusArgs(TA_TrialStatus status)
        {
            Status = status;
        }
    }

    /// <summary>
    /// These are bit flags that can be combined; the values skip 0x8, and TA_SYSTEM and TA_USER
    /// select where the activation is stored.
    /// </summary>
    [Flags]
    public enum TA_Flags : uint
    {
        /// <summary>
        /// Gets the system (ALL USERS) activation
        /// </summary>
        TA_SYSTEM = 0x1,

        /// <summary>
        /// Gets the user (CURRENT USER only) activation.
        /// Doesn't check the system (ALL USERS) activation first.
        /// </summary>
        TA_USER = 0x2,

        /// <summary>
        /// Does NOT allow virtual machines.
        /// </summary>
        TA_DISALLOW_VM = 0x4,

        /// <summary>
        /// Start an unverified trial.
        /// </summary>
        TA_UNVERIFIED_TRIAL = 0x10,

        /// <summary>
        /// Start a verified trial.
        /// </summary>
        TA_VERIFIED_TRIAL = 0x20,
    }

    /// <summary>
    /// Return result by IsGenuine or IsGenuineEx. Tells
    /// whether the product state is "genuine", or not genuine.
    /// </summary>
    public enum IsGenuineResult
    {
        /// <summary>
        /// If it's genuine.
        /// </summary>
        Genuine = 0,

        /// <summary>
        /// The return result is genuine, but not all the flags given were satisified.
        /// </summary>
        GenuineFeaturesChanged = 1,

        /// <summary>
        /// The Product Key is not valid.
        /// </summary>
        NotGenuine = 2,

        /// <summary>
        /// The computer is running in a virtual machine and virtual machines were disallowed.
        /// </summary>
        NotGenuineInVM = 3,

        /// <summary>
        /// There was an internet error and the activation data was not able to be
        /// verified (or the product couldn't be verified as not activated).
        /// </summary>
        InternetError = 4,
    }

    /// <summary>
    /// These are trial statuses reported through TrialCallbackHandler, with implicit values of 0
    /// and 1.
    /// </summary>
    public enum TA_TrialStatus : uint
    {
        TA_CB_EXPIRED,
        TA_CB_EXPIRED_FRAUD,
    }

    /// <summary>
    /// A single flag with the value 0x0001, used for date checks.
    /// </summary>
    [Flags]
    public enum TA_DateCheckFlags : uint
    {
        TA_HAS_NOT_EXPIRED = 0x0001,
    }
}
