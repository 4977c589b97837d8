/*
 * Compile-time constants for the plugin: a license module number, a PIN key name, logging
 * endpoints and release identification strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        
        public const string IikoUserPin = "IIKO_USER_PIN";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/27";

        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Const values are copied into callers at compile time, so changing one means rebuilding
        /// every caller.
        /// </summary>
        public const string ReleaseVersion = "0.5.1.132";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
