namespace FenleNex.Win.SharedDependencies.LicenseController.License
{
    /// <summary>
    /// The licence details that ILicenseController hands out.
    /// </summary>
    public class LicenseInformation
    {
    }
}
