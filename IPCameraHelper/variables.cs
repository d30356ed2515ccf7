/*
 * Holds one camera's address, port and base URL, plus the relative request strings that are
 * appended to that base URL. Setting VAR_STR_IPADDRESS or VAR_STR_PORTNUMBER rebuilds
 * var_str_camera_connection, so a full request is var_str_camera_connection followed by one of the
 * path strings. Parameter requests are built from three parts: var_str_param, a bare parameter
 * name and a suffix such as var_str_get. All members are static and writable, so any assignment is
 * seen by every reader.
 */
using System.Windows.Forms;
using System.IO;

namespace IPCameraHelper
{
    /// <summary>
    /// Shared static state for one camera at a time; every form reads and writes the same values.
    /// </summary>
    public static class variables
    {
        /// <summary>
        /// Backing field for VAR_STR_IPADDRESS; assigning it directly leaves
        /// var_str_camera_connection unchanged.
        /// </summary>
        public static string var_str_ipaddress = null;
        public static string var_str_portnumber = null;
        public static string var_str_camera_connection = null;
        public static int var_int_webrequesttimeout = 0;
        public static string var_str_camera_sys_info;

        public static int var_int_maxStreams = 0;
        public static string VAR_STR_IPADDRESS
        {
            get { return var_str_ipaddress; }
            set
            {
                var_str_ipaddress = value;
                var_str_camera_connection = "http://" + value + ":" + var_str_portnumber;
              
            }
        }

        public static string VAR_STR_PORTNUMBER
        {
            get { return var_str_portnumber; }
            set
            {
                var_str_portnumber = value;
                var_str_camera_connection = "http://" + VAR_STR_IPADDRESS + ":" + value;
                
            }
        }

        /// <summary>
        /// Relative path, so it is only usable after the base URL has been prefixed to it.
        /// </summary>
        public static string URL_GetDeviceInfo = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=SysInfo.DeviceVersion.GetValue";
        public static string URL_GetImage = "/cgi-bin/stream.cgi?mode=single&type=jpeg&session_id=0&buffer=0&prio=high&frame=2";
        public static string URL_GetImage_8bitRAW = "/cgi-bin/raw_png.cgi";

        public static string URL_iris_open = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=ImageControls.IrisMode.SetStringValue&Parameter_0_0=Open";
        public static string URL_iris_auto = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=ImageControls.IrisMode.SetStringValue&Parameter_0_0=Auto";
    
        /// <summary>
        /// The date/time value is appended directly after "Parameter_0_0=".
        /// </summary>
        public static string URLSetDateTime = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=System.SetDateTime.SetValue&Parameter_0_0=";
        public static string URL_OnePushFocus = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=Focus.OnePush.Execute";
        public static string URL_OnePushFocusCheck = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=Focus.OnePush.IsEnabled";
        public static string URL_GetHostName = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=Network.HostName.GetValue";

        /// <summary>
        /// These are bare parameter names, not paths. Joined as var_str_param + URL_sharpness +
        /// var_str_get they give
        /// "/cgi-bin/param_if.cgi?NumActions=1&amp;Action_0=ImageControls.Sharpness.GetValue".
        /// </summary>
        public static string URL_sharpness = "ImageControls.Sharpness";
        public static string URL_saturation = "ImageControls.Saturation";
        public static string URL_gamma = "ImageControls.Gamma";
        public static string URL_exposureoffset = "ImageControls.ExposureOffset";
        public static string URL_StreamSelector = "Stream.StreamSelector";
        public static string URL_StreamEncoder = "Stream.EncoderType";

        public static string URL_MaintenancePage = "/maintenance.html";
        public static string URL_Reset = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=System.Reboot.Execute";
        public static string URL_ClickSeeSmile = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=Global.FactoryMode.SetValue&Parameter_0_0=click.see.smile!";
        public static string URL_CustomWeb = "/cgi-bin/custom_web.cgi";

        /// <summary>
        /// One request carries two actions, so NumActions=2 has to match the Action_0 and Action_1
        /// entries.
        /// </summary>
        public static string URL_CTT_Mode = "/cgi-bin/param_if.cgi?NumActions=2&Action_0=Global.FactoryMode.SetValue&Parameter_0_0=click.see.smile!&Action_1=Global.OperationMode.SetValue&Parameter_1_0=CTT_8Bit";
        public static string URL_CTT_ModeExit = "/cgi-bin/param_if.cgi?NumActions=2&Action_0=Global.FactoryMode.SetValue&Parameter_0_0=click.see.smile!&Action_1=Global.OperationMode.SetValue&Parameter_1_0=Normal";

        public static string URL_Reset2Factory_keep_Network = "/cgi-bin/factory-reset.cgi?soft&session_id=0&session_id=0";
        public static string URL_Reset2Factory = "/cgi-bin/factory-reset.cgi?session_id=0";
        

        /// <summary>
        /// Every single-action parameter request starts with this prefix. It is followed by a
        /// parameter name and then by one suffix.
        /// </summary>
        public static string var_str_param = "/cgi-bin/param_if.cgi?NumActions=1&Action_0=";
        public static string var_str_get = ".GetValue";
        /// <summary>
        /// The new value must be appended right after this suffix.
        /// </summary>
        public static string var_str_set = ".SetValue&Parameter_0_0=";

        /// <summary>
        /// The range suffixes build range requests the same way as reads. For example,
        /// var_str_param + URL_gamma + var_str_max gives
        /// "/cgi-bin/param_if.cgi?NumActions=1&amp;Action_0=ImageControls.Gamma.GetMax".
        /// </summary>
        public static string var_str_min = ".GetMin";
        public static string var_str_max = ".GetMax";
        /// <summary>
        /// Use this suffix instead of var_str_get when the parameter's value is needed as text.
        /// </summary>
        public static string var_str_GetStringValue = ".GetStringValue";
        
        /// <summary>
        /// Starts false and is only ever changed by assignment from outside this class.
        /// </summary>
        public static bool var_bool_connected = false;
        public static bool var_bool_openimagecontrol = false;

        /// <summary>
        /// Fixed at ten slots; more encoder entries would not fit.
        /// </summary>
        public static string[] var_strArray_StreamEncoder = new string[10];

    }

   
}
