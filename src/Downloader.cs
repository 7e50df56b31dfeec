/*
 * Downloads the page at a URL with WebClient and returns its body decoded as UTF-8.
 */
using System.Net;
using System.Text;

namespace Http
{
    public static class Downloader
    {
        //-- fetch the page and return its text
        public static string Download(string url)
        {
            using (var client = new WebClient())
            {
                // Set before downloading so the body is decoded as UTF-8.
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }
}
