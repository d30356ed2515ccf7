using System;
using System.IO;
using System.Net;

namespace IPCameraHelper
{
    /// <summary>
    /// Sends the camera's CGI commands as HTTP GET requests.
    /// </summary>
    public class HTTPcommunication
    {
        /// <summary>
        /// Befehl senden und Antwort zurückgeben
        /// </summary>
        public string sendHTTPcommand_ReturnValue(string ipAddress, string command, bool showcommandinlog)
        {
            // Every failure comes back as a text containing "error" and the reason, never as an
            // exception: the form calls this from its timer ticks.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + ipAddress + ":" + variables.var_str_portnumber + command);
                request.Timeout = variables.var_int_webrequesttimeout;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd().Trim();
                }
            }
            catch (Exception ex)
            {
                return "error: " + ex.Message;
            }
        }

        /// <summary>
        /// Befehl senden, die Antwort wird nicht gebraucht
        /// </summary>
        public void sendHTTPcommand(string command, bool showcommandinlog, string ipAddress)
        {
            sendHTTPcommand_ReturnValue(ipAddress, command, showcommandinlog);
        }
    }
}
