/*
 * Compile-time constants for the plugin: a license module id, a user PIN, endpoints for error
 * reporting and log shipping, and release and naming metadata that identify this build.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://logs.vendor.example";
        public const string ReleaseVersion = "0.5.1.138";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-sample";
        public const string SourceName = "plugin";
        public const string PluginName = "SamplePlugin";
    }
}
