/*
 * Sends a GET for a path appended to the configured server URL, carrying the token as a header,
 * and returns the whole response body read as UTF-8 text.
 */
using System.IO;
using System.Net;
using System.Text;

namespace ParkingCount
{
    public class BaseStream
    {
        public string GetStream(string path, string token)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseSettimg.serverUrl + path);
            request.Method = "GET";
            request.Headers.Add("token", token);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
