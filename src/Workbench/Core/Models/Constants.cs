namespace Workbench.Core.Models
{
    /// <summary>
    /// Fixed texts and configuration key names shared by the application.
    /// </summary>
    public static class Constants
    {
        public static class Logging
        {
            public const string StartBanner = "==================== Workbench start ====================";

            /// <summary>{0} company, {1} product name, {2} product version.</summary>
            public const string ApplicationStartupMessage_7 = "{0} {1} (version {2}) is starting.";
        }

        /// <summary>
        /// Key names in the appSettings section of the application's .config file.
        /// </summary>
        public static class AppSettings
        {
            public const string PrinterTimeout = "PrinterTimeout";
            public const string RefreshProconFilesMinutes = "RefreshProconFilesMinutes";
            public const string OperationLevel = "OperationLevel";

            // Lower case: they are compared with the lower-cased OperationLevel value.
            public const string OperationLevelAdvanced = "advanced";
            public const string OperationLevelStandard = "standard";
        }

        public static class Generic
        {
            public const string Restore = "Restore";
            public const string Exit = "Exit";

            /// <summary>{0} product name, {1} version; the tooltip shows HTML.</summary>
            public const string ProductNameVersionHyperLink = "<b>{0}</b> {1}";
        }
    }
}
