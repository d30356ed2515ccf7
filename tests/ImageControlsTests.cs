/*
 * Tests the image-controls form against a local HTTP camera from CameraStub, started on a free
 * loopback port, while the form runs on the static variables settings. The constructor resets
 * those settings for every test, so each test begins disconnected, and tests call Program.connect
 * before Open whenever the form must read the camera while it loads. Reflection reads the form's
 * private controls and invokes protected On* methods, which fires timer ticks and label clicks at
 * once without a message loop. camera.Requests logs every request, so tests note its count before
 * an action and check only the later entries.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using IPCameraHelper;
using Xunit;

public class ImageControlsTests : IDisposable
{
    /// <summary>
    /// Each row is trackbar, textbox and label field names, then the camera parameter key whose
    /// camera.Controls entry is {minimum, maximum, value}.
    /// </summary>
    private static readonly string[][] Controls =
    {
        new[] { "trackBar_sharpness", "txt_sharpness", "lbl_Sharpness", "ImageControls.Sharpness" },
        new[] { "trackBar_saturation", "txt_Saturation", "lbl_Saturation", "ImageControls.Saturation" },
        new[] { "trackBar_gamma", "txt_Gamma", "lbl_Gamma", "ImageControls.Gamma" },
        new[] { "trackBar_expoffset", "txt_ExpOffset", "lbl_ExpOffset", "ImageControls.ExposureOffset" },
    };

    private readonly CameraStub.Camera camera;
    /// <summary>
    /// Null until Open runs, which is why Dispose uses null-conditional calls for tests that never
    /// open the form.
    /// </summary>
    private frm_ImageControls form;

    // Sets variables as Main does, against a camera stand-in on a free local port.
    public ImageControlsTests()
    {
        int port = FreePort();
        camera = new CameraStub.Camera(port, true);
        camera.Start();
        variables.var_int_webrequesttimeout = 5000;
        variables.VAR_STR_PORTNUMBER = port.ToString();
        variables.VAR_STR_IPADDRESS = "127.0.0.1";
        variables.var_bool_connected = false;
        variables.var_str_camera_sys_info = null;
        variables.var_bool_openimagecontrol = true;
    }

    public void Dispose()
    {
        form?.Close();
        form?.Dispose();
        camera.Stop();
    }

    /// <summary>
    /// Listening on port 0 lets the system pick an unused port; stopping the listener releases it
    /// for the camera or, in the last test, leaves it with no listener at all.
    /// </summary>
    private static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private void Open()
    {
        form = new frm_ImageControls();
        form.Show();
    }

    /// <summary>
    /// Looks up a private instance field by its exact name; if the name does not exist, GetField
    /// returns null and the GetValue call throws.
    /// </summary>
    private T Field<T>(string name)
    {
        return (T)typeof(frm_ImageControls).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// On* methods are protected, so NonPublic lookup is needed; passing EventArgs.Empty raises the
    /// event as a real tick or click would.
    /// </summary>
    private static void Raise(object component, string method)
    {
        component.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(component, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Samples pixel (8, 8) of the status label image, which tests compare with green (0, 170, 0)
    /// when connected and red (200, 0, 0) when not.
    /// </summary>
    private int LedColour()
    {
        return ((Bitmap)Field<ToolStripStatusLabel>("toolStripStatusLabel1").Image).GetPixel(8, 8).ToArgb();
    }

    private string[] RequestsSince(int count)
    {
        return camera.Requests.Skip(count).ToArray();
    }

    /// <summary>
    /// For example, Set("ImageControls.Gamma", 5) yields var_str_param + "ImageControls.Gamma" +
    /// var_str_set + "5".
    /// </summary>
    private static string Set(string parameter, int value)
    {
        return variables.var_str_param + parameter + variables.var_str_set + value;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(null)]
    public void OpeningReadsTheCameraControls(bool? onePushEnabled)
    {
        camera.OnePushEnabled = onePushEnabled;
        Program.connect();
        Open();
        foreach (string[] control in Controls)
        {
            TrackBar trackBar = Field<TrackBar>(control[0]);
            Assert.Equal(camera.Controls[control[3]], new[] { trackBar.Minimum, trackBar.Maximum, trackBar.Value });
            Assert.Equal(trackBar.Value.ToString(), Field<TextBox>(control[1]).Text);
        }
        Assert.Equal(Color.FromArgb(0, 170, 0).ToArgb(), LedColour());
        Assert.Equal(camera.DeviceVersion, Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        // With null, onePushEnabled == true is false, so the button must be disabled, as for any
        // value other than true.
        Assert.Equal(onePushEnabled == true, Field<Button>("cmd_OnePushFocus").Enabled);
    }

    [Fact]
    public void NotConnectedShowsRedAndAsksNothing()
    {
        Open();
        Raise(Field<Timer>("timer_checkNewValues"), "OnTick");
        Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), LedColour());
        Assert.Empty(camera.Requests);
        foreach (string[] control in Controls)
        {
            TrackBar trackBar = Field<TrackBar>(control[0]);
            int opened = trackBar.Value;
            // With no connection, clicking a label must leave the slider where it was opened and,
            // per the earlier assertion, send nothing.
            Raise(Field<Label>(control[2]), "OnClick");
            Assert.Equal(opened, trackBar.Value);
        }
    }

    [Fact]
    public void AnErrorReplyStopsTheReadingAndSendsNothingUnread()
    {
        // Without a Gamma entry the camera cannot answer that read; Sharpness, read earlier, must
        // still hold its camera value.
        camera.Controls.Remove("ImageControls.Gamma");
        Program.connect();
        Open();
        Assert.Equal(camera.Controls["ImageControls.Sharpness"][2], Field<TrackBar>("trackBar_sharpness").Value);
        int count = camera.Requests.Count;
        Raise(Field<Timer>("timer_checkNewValues"), "OnTick");
        Raise(Field<Timer>("timer_refreshValues"), "OnTick");
        // Neither timer may send a set request after the read failed, so controls never read are
        // never written back.
        Assert.DoesNotContain(RequestsSince(count), request => request.Contains(variables.var_str_set));
    }

    [Fact]
    public void MovedSlidersAreSentOnceWithTheirFinalValue()
    {
        Program.connect();
        Open();
        int count = camera.Requests.Count;
        foreach (string[] control in Controls)
        {
            TrackBar trackBar = Field<TrackBar>(control[0]);
            // Two assignments make the value change twice even when it already sits at the
            // minimum; only one request carrying minimum + 1 may go out.
            trackBar.Value = trackBar.Minimum;
            trackBar.Value = trackBar.Minimum + 1;
        }
        Timer check = Field<Timer>("timer_checkNewValues");
        Raise(check, "OnTick");
        string[] sent = RequestsSince(count);
        foreach (string[] control in Controls)
        {
            int[] range = camera.Controls[control[3]];
            Assert.Equal(1, sent.Count(request => request.StartsWith(variables.var_str_param + control[3] + ".")));
            Assert.Contains(Set(control[3], range[0] + 1), sent);
            // range[2] now equals minimum + 1, showing the camera stored the sent value.
            Assert.Equal(range[0] + 1, range[2]);
        }
        count = camera.Requests.Count;
        // Nothing moved since the last tick, so a second tick must send no request.
        Raise(check, "OnTick");
        Assert.Empty(RequestsSince(count));
    }

    [Fact]
    public void ClickingALabelRestoresTheValueReadAtOpening()
    {
        Program.connect();
        Open();
        foreach (string[] control in Controls)
        {
            TrackBar trackBar = Field<TrackBar>(control[0]);
            int opened = trackBar.Value;
            // Moving to the opposite end guarantees the value differs from the opened one before
            // the label restores it.
            trackBar.Value = opened == trackBar.Minimum ? trackBar.Maximum : trackBar.Minimum;
            int count = camera.Requests.Count;
            Raise(Field<Label>(control[2]), "OnClick");
            Assert.Equal(opened, trackBar.Value);
            Assert.Equal(opened.ToString(), Field<TextBox>(control[1]).Text);
            // The restore must send exactly one set request with the opened value.
            Assert.Equal(new[] { Set(control[3], opened) }, RequestsSince(count));
        }
    }

    [Fact]
    public void ButtonsSendTheirCommands()
    {
        Program.connect();
        Open();
        int count = camera.Requests.Count;
        Field<Button>("cmd_iris_open").PerformClick();
        Assert.Equal("Open", camera.IrisMode);
        Field<Button>("cmd_iris_auto").PerformClick();
        Assert.Equal("Auto", camera.IrisMode);
        Field<Button>("cmd_OnePushFocus").PerformClick();
        // The three commands must reach the camera in the order the buttons were clicked.
        Assert.Equal(new[] { variables.URL_iris_open, variables.URL_iris_auto, variables.URL_OnePushFocus }, RequestsSince(count));
    }

    [Fact]
    public void LeavingCttModeReachesTheCamera()
    {
        new HTTPcommunication().sendHTTPcommand(variables.URL_CTT_ModeExit, false, variables.VAR_STR_IPADDRESS);
        Assert.Equal(new[] { variables.URL_CTT_ModeExit }, camera.Requests);
    }

    [Fact]
    public void ConnectingReadsTheDeviceInfo()
    {
        Program.connect();
        Assert.True(variables.var_bool_connected);
        Assert.Equal(camera.DeviceVersion, variables.var_str_camera_sys_info);
    }

    [Fact]
    public void UnreachableCameraGivesAnErrorAndNoConnection()
    {
        // A fresh free port has no listener, so every request fails to connect.
        variables.VAR_STR_PORTNUMBER = FreePort().ToString();
        HTTPcommunication HComm = new HTTPcommunication();
        Assert.Contains("error", HComm.sendHTTPcommand_ReturnValue("127.0.0.1", variables.URL_GetDeviceInfo, false));
        // Called without an assertion; the test fails only if this call throws.
        HComm.sendHTTPcommand(variables.URL_OnePushFocus, false, "127.0.0.1");
        Program.connect();
        Assert.False(variables.var_bool_connected);
    }
}
