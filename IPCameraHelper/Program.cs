using System;
using System.Windows.Forms;
using IPCameraHelper.Properties;

namespace IPCameraHelper
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung: IPCameraHelper.exe [ipaddress] [port]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            variables.var_int_webrequesttimeout = Settings.Default.WebRequestTimeOut;
            // The port comes first: each setter rebuilds var_str_camera_connection from the other.
            variables.VAR_STR_PORTNUMBER = args.Length > 1 ? args[1] : "80";
            variables.VAR_STR_IPADDRESS = args.Length > 0 ? args[0] : Settings.Default.default_ip;
            connect();
            // frm_ImageControls clears the flag when it closes.
            variables.var_bool_openimagecontrol = true;
            Application.Run(new frm_ImageControls());
        }

        /// <summary>
        /// Kamera abfragen: a reply to the device info request marks the camera as connected.
        /// </summary>
        internal static void connect()
        {
            HTTPcommunication HComm = new HTTPcommunication();
            string result = HComm.sendHTTPcommand_ReturnValue(variables.VAR_STR_IPADDRESS, variables.URL_GetDeviceInfo, false);
            if (!result.Contains("error"))
            {
                variables.var_bool_connected = true;
                variables.var_str_camera_sys_info = result;
            }
        }
    }
}
