namespace SOLRERO.LicenseService
{
    /// <summary>
    /// Names of licence values that Interface.GetLicenseKey and SetLicenseKey keep in the registry.
    /// </summary>
    public static class LicenseKeys
    {
        /// <summary>The computer ID the service generated for this machine.</summary>
        public const string GENERATED_COMPUTER_ID = "ComputerID";

        /// <summary>The stored access key; decrypted, its fields name the user and the customer.</summary>
        public const string REQUEST_LICENSE = "LICENSEKEY";
    }
}
