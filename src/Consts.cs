/*
 * Groups compile-time constants for the plugin: a license module id, a host user PIN,
 * error-reporting and log endpoint URLs, and release and project naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";

        public const string SentryDsn = "https://<sentry-key>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Const values are copied into callers at compile time, so changing one means rebuilding
        /// the code that uses it.
        /// </summary>
        public const string ReleaseVersion = "3.2.1.1";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
