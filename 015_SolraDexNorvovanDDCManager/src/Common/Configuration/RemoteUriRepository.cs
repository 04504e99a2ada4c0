/*
 * Keeps two fixed remote addresses as static read-only strings, one for an online notice page and
 * one for a remote configuration file.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    public static class RemoteUriRepository
    {
        public static readonly string REMOTE_DISCLAIMER_ONLINE = "https://cct-test.portal.example/DirectoryAnalyzer/test_env_popupavviso.html";
        public static readonly string REMOTE_CONFIGURATION_V4_0_0 = "https://cct-test.portal.example/DirectoryAnalyzer/remoteConfiguration_v4.0.0.json";
    }
}
