/*
 * Reads four camera image settings (saturation, sharpness, gamma, exposure offset) over HTTP into
 * sliders and sends slider changes back to the camera. getvalues asks the camera for each
 * setting's minimum, maximum and current value, then sets the slider's range and position and the
 * matching *_value field. Load runs it once and keeps the results as defaults, which a click on a
 * setting's label restores. Moving a slider only updates its text box. The one-second check timer
 * sends a set command for each slider that differs from its stored value and then restarts the
 * 20-second refresh timer, which otherwise re-reads everything through getvalues.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IPCameraHelper
{
    public partial class frm_ImageControls : Form
    {
        // variablen
        private int sharpness_min;
        /// <summary>
        /// The min and max fields hold the camera's replies and are used only to set the slider
        /// ranges in getvalues.
        /// </summary>
        private int sharpness_max;
        /// <summary>
        /// Last value taken to match the camera. It is set by getvalues and by the check tick after
        /// it sends. The check tick sends a slider position only when the position differs from
        /// this field.
        /// </summary>
        private int sharpness_value;
        
        private int gamma_min;
        private int gamma_max;
        private int gamma_value;

        private int saturation_min;
        private int saturation_max;
        private int saturation_value;

        private int exposureoffset_min;
        private int exposureoffset_max;
        private int exposureoffset_value;

        /// <summary>
        /// Captured only in setDefaultValues, which only Load calls. Later refreshes leave these
        /// alone, so a label click returns to the value from the first read, or to the slider's
        /// position if that read did not happen.
        /// </summary>
        private int sharpness_DefaultValue;
        private int gamma_Defaultvalue;
        private int saturation_DefaultValue;
        private int exposureoffset_DefaultValue;

        /// <summary>
        /// Backing field of OPF. Set it through OPF so the button's Enabled state follows it.
        /// </summary>
        private bool opf;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frm_ImageControls()
        {
            InitializeComponent();
        }

        #region workingAreaEvents

            /// <summary>
            /// Form_ImageControls beim Laden
            /// </summary>
            private void Form_ImageControls_Load(object sender, EventArgs e)
            {
                // The button stays off until getvalues reads the one-push-focus check and sets
                // OPF.
                cmd_OnePushFocus.Enabled = false;
                // getvalues must run before setDefaultValues, which copies the values it just
                // read. A slider not read (not connected, or the reading stopped) keeps its
                // position, and that position becomes its value, so the check tick sends nothing
                // and its label resets it to a value within its range.
                getvalues();
                sharpness_value = trackBar_sharpness.Value;
                gamma_value = trackBar_gamma.Value;
                saturation_value = trackBar_saturation.Value;
                exposureoffset_value = trackBar_expoffset.Value;
                setDefaultValues();
            }

            /// <summary>
            /// Form_ImageControls beim Schliessen
            /// </summary>
            private void Form_ImageControls_FormClosing(object sender, EventArgs e)
            {
              // Clears the shared flag in variables that marks this window as open.
              variables.var_bool_openimagecontrol = false;
            }

            /// <summary>
            /// Default-Werte speichern
            /// </summary>
            private void setDefaultValues()
            {
                sharpness_DefaultValue = sharpness_value;
                gamma_Defaultvalue = gamma_value;
                saturation_DefaultValue = saturation_value;
                exposureoffset_DefaultValue = exposureoffset_value;
            }

            /// <summary>
            /// aktueller Wert für Slider abfragen
            /// </summary>
            private void getvalues()
            {
                // The status icon is set on every call, including each 20-second refresh, so it
                // follows the connection flag even when nothing is read.
                if (variables.var_bool_connected)
                {
                    toolStripStatusLabel1.Image = IPCameraHelper.Properties.Resources.led_circle_green_md;
                }
                else
                {
                    toolStripStatusLabel1.Image = IPCameraHelper.Properties.Resources.led_circle_red_md;
                }

                if (variables.var_bool_connected == true)
                {
                    try
                    {

                        // Any reply that is not a whole number makes Int32.Parse throw a
                        // FormatException, which ends the reading at that point. Values read before
                        // it are already applied.
                        HTTPcommunication HComm = new HTTPcommunication();
                        // Reads go to VAR_STR_IPADDRESS through
                        // sendHTTPcommand_ReturnValue(address, command, flag). The set commands
                        // elsewhere use var_str_ipaddress and pass the command first and the
                        // address last.
                        String param = variables.var_str_param;
                        string sURL = variables.VAR_STR_IPADDRESS;
                        toolStripStatusLabel1.Text = variables.var_str_camera_sys_info;
                        // get saturation
                        saturation_min = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_saturation + variables.var_str_min, false));
                        // Each setting takes three queries: param plus the setting's path plus the
                        // min, max and get suffix. The range is applied before the value is
                        // assigned.
                        trackBar_saturation.Minimum = saturation_min;
                        saturation_max = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_saturation + variables.var_str_max, false));
                        trackBar_saturation.Maximum = saturation_max;
                        saturation_value = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_saturation + variables.var_str_get, false));
                        // The slider and saturation_value both take the camera's value. The next
                        // check tick therefore finds no difference and sends nothing back. Setting
                        // Value in code does not raise the Scroll event.
                        trackBar_saturation.Value = saturation_value;
                        txt_Saturation.Text = trackBar_saturation.Value.ToString();

                        // get sharpness
                        sharpness_min = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_sharpness + variables.var_str_min, false));
                        trackBar_sharpness.Minimum = sharpness_min;
                        sharpness_max = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_sharpness + variables.var_str_max, false));
                        trackBar_sharpness.Maximum = sharpness_max;
                        sharpness_value = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_sharpness + variables.var_str_get, false));
                        trackBar_sharpness.Value = sharpness_value;
                        txt_sharpness.Text = trackBar_sharpness.Value.ToString();

                        // get gamma
                        gamma_min = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_gamma + variables.var_str_min, false));
                        trackBar_gamma.Minimum = gamma_min;
                        gamma_max = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_gamma + variables.var_str_max, false));
                        trackBar_gamma.Maximum = gamma_max;
                        gamma_value = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_gamma + variables.var_str_get, false));
                        trackBar_gamma.Value = gamma_value;
                        txt_Gamma.Text = trackBar_gamma.Value.ToString();

                        // get exposureoffset
                        exposureoffset_min = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_exposureoffset + variables.var_str_min, false));
                        trackBar_expoffset.Minimum = exposureoffset_min;
                        exposureoffset_max = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_exposureoffset + variables.var_str_max, false));
                        trackBar_expoffset.Maximum = exposureoffset_max;
                        exposureoffset_value = Int32.Parse(HComm.sendHTTPcommand_ReturnValue(sURL, param + variables.URL_exposureoffset + variables.var_str_get, false));
                        trackBar_expoffset.Value = exposureoffset_value;
                        txt_ExpOffset.Text = trackBar_expoffset.Value.ToString();

                        // onepushfocus
                        string result = HComm.sendHTTPcommand_ReturnValue(sURL, variables.URL_OnePushFocusCheck, false);
                        // A reply containing "error" turns the button off. Otherwise Boolean.Parse
                        // accepts only "true" or "false", in any case and with surrounding spaces
                        // ignored. Any other reply throws FormatException, which the catch below
                        // takes, and OPF keeps its previous state.
                        if (result.Contains("error"))
                        {
                            OPF = false;
                        }
                        else
                        {
                            OPF = Boolean.Parse(result);
                        }
                    }
                    catch (FormatException)
                    {
                        // The sliders not read yet keep their positions.
                    }
                }
            }

            /// <summary>
            /// Timer kurz neu starten wenn Slider bewegt wird
            /// </summary>
            private void reset(Timer timer)
            {
                // Stopping and starting restarts the full interval. After a change at second 15 of
                // the 20-second cycle, the next refresh comes 20000 ms after the change instead of
                // 5000 ms later.
                timer.Stop();
                timer.Start();
            }

        #endregion

        #region controlEvents
            /// <summary>
            /// ScrollBar Sharpness - Scroll
            /// </summary>
            /// 
            private void ScrollBar_Sharpness_Scroll(object sender, ScrollEventArgs e)
            {
                reset(timer_refreshValues);

                // This handler sends the new position at once, one set command per scroll event.
                // Its query is param plus the path plus the set suffix plus the value, so NewValue
                // 70 ends the query with 70.
                string x = e.NewValue.ToString();
                this.txt_sharpness.Text = x;
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_sharpness + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// ScrollBar Saturation - Scroll
            /// </summary>
            private void ScrollBar_Saturation_Scroll(object sender, ScrollEventArgs e)
            {
                reset(timer_refreshValues);

                string x = e.NewValue.ToString();
                this.txt_Saturation.Text = x;
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_saturation + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// ScrollBar Gamma - Scroll
            /// </summary>
            private void ScrollBar_Gamma_Scroll(object sender, ScrollEventArgs e)
            {
                reset(timer_refreshValues);

                string x = e.NewValue.ToString();
                this.txt_Gamma.Text = x;
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_gamma + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// ScrollBar ExpOffset - Scroll
            /// </summary>
            private void ScrollBar_ExpOffset_Scroll(object sender, ScrollEventArgs e)
            {
                // Only mirrors the position in the text box. Nothing is sent from here.
                txt_ExpOffset.Text = trackBar_expoffset.Value.ToString();
            }


            /// <summary>
            /// Only mirrors the position. The one-second check tick sends the value, so a drag from
            /// 60 to 75 within one second sends just 75.
            /// </summary>
            private void trackBar_sharpness_Scroll(object sender, EventArgs e)
            {
                txt_sharpness.Text = trackBar_sharpness.Value.ToString();
            }

            private void trackBar_saturation_Scroll(object sender, EventArgs e)
            {
                txt_Saturation.Text = trackBar_saturation.Value.ToString();
            }

            private void trackBar_expoffset_Scroll(object sender, EventArgs e)
            {
                txt_ExpOffset.Text = trackBar_expoffset.Value.ToString();
            }

            private void trackBar_gamma_Scroll(object sender, EventArgs e)
            {
                txt_Gamma.Text = trackBar_gamma.Value.ToString();
            }

            /// <summary>
            /// Label Sharpness - Click to default value
            /// </summary>
            private void lbl_Sharpness_Click(object sender, EventArgs e)
            {
                reset(timer_refreshValues);

                // sharpness_value is left as it was. Unless it already equals the default, the
                // next check tick sees the slider differ from it, sends the same value again and
                // stores it.
                string x = sharpness_DefaultValue.ToString();
                this.txt_sharpness.Text = x.ToString();
                // Value must lie within the slider's current range or TrackBar throws.
                this.trackBar_sharpness.Value = Int32.Parse(x);
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_sharpness + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// Label Saturation - Click to default value
            /// </summary>
            private void lbl_Saturation_Click(object sender, EventArgs e)
            {
                reset(timer_refreshValues);

                // Same steps as the sharpness label, using the saturation default and path.
                string x = saturation_DefaultValue.ToString();
                this.txt_Saturation.Text = x.ToString();
                this.trackBar_saturation.Value = Int32.Parse(x);
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_saturation + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// Label Gamma - Click to default value
            /// </summary>
            private void lbl_Gamma_Click(object sender, EventArgs e)
            {
                reset(timer_refreshValues);

                // Same steps as the sharpness label, using the gamma default and path.
                string x = gamma_Defaultvalue.ToString();
                this.txt_Gamma.Text = x.ToString();
                this.trackBar_gamma.Value = Int32.Parse(x);
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_gamma + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// Label ExpOffset - Click to default value
            /// </summary>
            private void lbl_ExpOffset_Click(object sender, EventArgs e)
            {
                reset(timer_refreshValues);

                // Same steps as the sharpness label, using the exposure offset default and path.
                string x = exposureoffset_DefaultValue.ToString();
                this.txt_ExpOffset.Text = x.ToString();
                this.trackBar_expoffset.Value = Int32.Parse(x);
                HTTPcommunication HComm = new HTTPcommunication();
                string param = variables.var_str_param + variables.URL_exposureoffset + variables.var_str_set + x;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
            }

            /// <summary>
            /// Timer refresh
            /// </summary>
            private void timer_refreshValues_Tick(object sender, EventArgs e)
            {
                // Re-reads ranges, values and the focus check from the camera every 20000 ms,
                // unless a change has restarted the timer. The defaults are not touched.
                getvalues();
            }

            #region Buttons

            private void cmd_OnePushFocus_Click(object sender, EventArgs e)
            {
                // Sends the one-push-focus command path with logging off. The button is only
                // enabled while OPF is true.
                comm(variables.URL_OnePushFocus, false);
            }

            /// <summary>
            /// Send helper that addresses var_str_ipaddress. In this form only the one-push-focus
            /// button uses it.
            /// </summary>
            private void comm(string command, bool showcommandinlog)
            {
                HTTPcommunication HComm = new HTTPcommunication();
                HComm.sendHTTPcommand(command, showcommandinlog, variables.var_str_ipaddress);
            }

            private void cmd_iris_open_Click(object sender, EventArgs e)
            {
                HTTPcommunication HComm = new HTTPcommunication();
                // Sends the iris command to VAR_STR_IPADDRESS, the same address getvalues reads
                // from.
                HComm.sendHTTPcommand(variables.URL_iris_open, false, variables.VAR_STR_IPADDRESS);
            }

            private void cmd_iris_auto_Click(object sender, EventArgs e)
            {
                HTTPcommunication HComm = new HTTPcommunication();
                HComm.sendHTTPcommand(variables.URL_iris_auto, false, variables.VAR_STR_IPADDRESS);
            }

            private void cmd_focus_Click(object sender, EventArgs e)
            {
                // Reuses the iris-open handler. The designer creates this button hidden.
                cmd_iris_open_Click(null, null);
            }

            #endregion

            /// <summary>
            /// The setter keeps cmd_OnePushFocus.Enabled equal to the flag. Writing opf directly
            /// would leave the button out of step with it.
            /// </summary>
            public bool OPF
            {
                get
                {
                    return opf;
                }
                set
                {
                    opf = value;
                    cmd_OnePushFocus.Enabled = opf;
                }
            }

           
        #endregion

        /// <summary>
        /// Runs every 1000 ms and pushes each slider position that differs from its stored value,
        /// in the order exposure offset, sharpness, gamma, saturation. For example, sharpness_value
        /// 60 with the slider at 75 sends set 75, stores 75 and sets bestaetigung.
        /// </summary>
        private void timer_checkNewValues_Tick(object sender, EventArgs e)
        {
            HTTPcommunication HComm = new HTTPcommunication();
            string newvalue;
            string param;
            bool bestaetigung = false;

            // check exposureoffset
            newvalue = trackBar_expoffset.Value.ToString();
            // Parsing the string form of an int always succeeds, so this simply compares the
            // position with exposureoffset_value.
            if (int.Parse(newvalue) != exposureoffset_value)
            {
                txt_ExpOffset.Text = newvalue;
                exposureoffset_value = int.Parse(newvalue);
                param = variables.var_str_param + variables.URL_exposureoffset + variables.var_str_set + newvalue;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
                bestaetigung = true;
            }

            // check sharpness
            newvalue = trackBar_sharpness.Value.ToString();
            if (int.Parse(newvalue) != sharpness_value)
            {
                txt_sharpness.Text = newvalue;
                sharpness_value = int.Parse(newvalue);
                param = variables.var_str_param + variables.URL_sharpness + variables.var_str_set + newvalue;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
                bestaetigung = true;
            }

            // check gamma
            newvalue = trackBar_gamma.Value.ToString();
            if (int.Parse(newvalue) != gamma_value)
            {
                txt_Gamma.Text = newvalue;
                gamma_value = int.Parse(newvalue);
                param = variables.var_str_param + variables.URL_gamma + variables.var_str_set + newvalue;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
                bestaetigung = true;
            }

            // check saturation
            newvalue = trackBar_saturation.Value.ToString();
            if (int.Parse(newvalue) != saturation_value)
            {
                txt_Saturation.Text = newvalue;
                saturation_value = int.Parse(newvalue);
                HComm = new HTTPcommunication();
                param = variables.var_str_param + variables.URL_saturation + variables.var_str_set + newvalue;
                HComm.sendHTTPcommand(param, false, variables.var_str_ipaddress);
                bestaetigung = true;
            }

            
            
            // Any push restarts the refresh timer, so the camera is not re-read until 20000 ms
            // after the last change. With no change, the refresh keeps its schedule.
            if (bestaetigung == true) reset(timer_refreshValues);
        }

        private void ImageControl_Click(object sender, EventArgs e)
        {

        }

    }
}
