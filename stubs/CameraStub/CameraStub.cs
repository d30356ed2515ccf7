// Stand-in for the network camera, which is a device and not rebuilt here. It answers the
// camera's HTTP CGI interface (/cgi-bin/param_if.cgi) on 127.0.0.1 so that IPCameraHelper runs
// without one: it keeps the image controls' ranges and values, the iris mode and the one-push
// focus state, and prints every request with its answer.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace CameraStub
{
    public class Camera
    {
        /// <summary>Minimum, maximum and value of each image control, by its parameter name.</summary>
        public readonly Dictionary<string, int[]> Controls = new Dictionary<string, int[]>
        {
            { "ImageControls.Sharpness", new[] { 0, 255, 128 } },
            { "ImageControls.Saturation", new[] { 0, 200, 100 } },
            { "ImageControls.Gamma", new[] { 10, 40, 22 } },
            { "ImageControls.ExposureOffset", new[] { -10, 10, 0 } },
        };

        /// <summary>Whether one-push focus is enabled; null is a camera without it, which answers an error.</summary>
        public bool? OnePushEnabled;
        public string IrisMode = "Auto";
        public string DeviceVersion = "CameraStub 1.0 (stand-in)";
        private readonly List<string> requests = new List<string>();
        private readonly HttpListener listener = new HttpListener();

        public Camera(int port, bool? onePushEnabled)
        {
            OnePushEnabled = onePushEnabled;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>The path and query of every request received, in order.</summary>
        public List<string> Requests
        {
            get { lock (requests) return new List<string>(requests); }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string request = context.Request.Url.PathAndQuery;
                string answer;
                lock (requests)
                {
                    requests.Add(request);
                    answer = context.Request.Url.AbsolutePath == "/cgi-bin/param_if.cgi"
                        ? Answer(context.Request.QueryString["Action_0"], context.Request.QueryString["Parameter_0_0"])
                        : "error: unknown path";
                }
                Console.WriteLine(request + " -> " + answer);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string Answer(string action, string parameter)
        {
            int dot = action == null ? -1 : action.LastIndexOf('.');
            string name = dot < 0 ? "" : action.Substring(0, dot);
            string function = dot < 0 ? "" : action.Substring(dot + 1);
            int[] control;
            if (Controls.TryGetValue(name, out control))
            {
                switch (function)
                {
                    case "GetMin": return control[0].ToString();
                    case "GetMax": return control[1].ToString();
                    case "GetValue": return control[2].ToString();
                    case "SetValue":
                        int value;
                        if (!int.TryParse(parameter, out value) || value < control[0] || value > control[1])
                            return "error: " + parameter + " is not a whole number from " + control[0] + " to " + control[1];
                        control[2] = value;
                        return "OK";
                }
            }
            else if (action == "Focus.OnePush.IsEnabled" && OnePushEnabled.HasValue)
                return OnePushEnabled.Value ? "true" : "false";
            else if (action == "Focus.OnePush.Execute" && OnePushEnabled.HasValue)
                return "OK";
            else if (action == "ImageControls.IrisMode.SetStringValue" && (parameter == "Open" || parameter == "Auto"))
            {
                IrisMode = parameter;
                return "OK";
            }
            else if (action == "SysInfo.DeviceVersion.GetValue")
                return DeviceVersion;
            return "error: unknown action " + action;
        }

        /// <summary>CameraStub.exe port [onepush: true, false or none] serves until it is stopped.</summary>
        public static void Main(string[] args)
        {
            string onePush = args.Length > 1 ? args[1] : "true";
            new Camera(int.Parse(args[0]), onePush == "none" ? (bool?)null : onePush == "true").Start();
            Console.WriteLine("Camera stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
