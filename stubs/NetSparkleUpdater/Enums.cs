// Stand-in for NetSparkleUpdater, which NuGet does not serve here: the enums its callers use.
namespace NetSparkleUpdater.Enums
{
    public enum UpdateStatus
    {
        UpdateAvailable,
        UpdateNotAvailable,
        UserSkipped,
        CouldNotDetermine
    }

    public enum UpdateAvailableResult
    {
        None,
        InstallUpdate,
        SkipUpdate,
        RemindMeLater
    }

    /// <summary>
    /// OnlyVerifySoftwareDownloads: downloaded installers must be signed, the appcast is not checked.
    /// </summary>
    public enum SecurityMode
    {
        OnlyVerifySoftwareDownloads
    }
}
