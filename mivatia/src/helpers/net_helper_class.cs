using System;
using System.IO;
using System.Net;
using System.Threading;

namespace mivatia.helpers
{
    public class net_helper_class
    {
        private static object lock_obj = new object ( );
        private static DateTime last_call_time = DateTime.MinValue;

        /// <summary>
        /// HTTP GET of url with a 10-second timeout; returns the body, or "" on any error
        /// (response_code is then 0 or the server's error status). With throttle_flag calls
        /// start at least one second after the previous successful one. Every caller passes null
        /// for binding_ip, which is not used.
        /// </summary>
        public static string get_network_item_raw ( string url, string binding_ip, bool throttle_flag, bool keep_alive_flag, out int response_code )
        {
            response_code = 0;
            try
            {
                lock ( lock_obj )
                {
                    TimeSpan ts = DateTime.Now.Subtract ( last_call_time );
                    if ( throttle_flag && ts.TotalMilliseconds < 1000.0 )
                    {
                        Thread.Sleep ( ( int ) ( 1000.0 - ts.TotalMilliseconds ) );
                    }
                    HttpWebRequest request = ( HttpWebRequest ) WebRequest.Create ( url );
                    request.Timeout = 10000;
                    request.KeepAlive = keep_alive_flag;
                    using ( HttpWebResponse response = ( HttpWebResponse ) request.GetResponse ( ) )
                    using ( StreamReader sr = new StreamReader ( response.GetResponseStream ( ) ) )
                    {
                        response_code = ( int ) response.StatusCode;
                        string page = sr.ReadToEnd ( );
                        last_call_time = DateTime.Now;
                        return page;
                    }
                }
            }
            catch ( WebException we )
            {
                if ( we.Response is HttpWebResponse )
                {
                    response_code = ( int ) ( ( HttpWebResponse ) we.Response ).StatusCode;
                }
            }
            catch
            {
            }
            return "";
        }
    }
}
