// Stand-in for the maker's utility library (Solradex.CCT.Backend.Utility), which is not available:
// only the members the code calls (WebResourceDownloader.DownloadJSonFile, JavascriptSerializerHelper.Deserialize).
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Solradex.CCT.Backend.Utility.Helper
{
    public static class WebResourceDownloader
    {
        /// <summary>Downloads the text (UTF-8) found at the url.</summary>
        public static string DownloadJSonFile(string url)
        {
            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }

    public static class JavascriptSerializerHelper
    {
        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
