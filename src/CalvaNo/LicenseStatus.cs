namespace CalvaNo
{
    /// <summary>
    /// The licence state of the current execution.
    /// </summary>
    public enum LicenseStatus
    {
        /// <summary>
        /// The state is not known yet (before InitLicense, or trial data that belong to another serial number).
        /// </summary>
        Unknown,
        /// <summary>
        /// The application runs in its trial period.
        /// </summary>
        Trial,
        /// <summary>
        /// The trial period is over.
        /// </summary>
        Expired,
        /// <summary>
        /// The application is registered.
        /// </summary>
        Registered
    }
}
