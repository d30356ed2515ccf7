using System.Drawing;

namespace IPCameraHelper
{
    partial class frm_ImageControls
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ImageControls));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.ImageControl = new System.Windows.Forms.TabPage();
            this.cmd_OnePushFocus = new System.Windows.Forms.Button();
            this.trackBar_gamma = new System.Windows.Forms.TrackBar();
            this.trackBar_expoffset = new System.Windows.Forms.TrackBar();
            this.trackBar_saturation = new System.Windows.Forms.TrackBar();
            this.lbl_ExpOffset = new System.Windows.Forms.Label();
            this.lbl_Gamma = new System.Windows.Forms.Label();
            this.lbl_Saturation = new System.Windows.Forms.Label();
            this.lbl_Sharpness = new System.Windows.Forms.Label();
            this.trackBar_sharpness = new System.Windows.Forms.TrackBar();
            this.txt_ExpOffset = new System.Windows.Forms.TextBox();
            this.txt_Gamma = new System.Windows.Forms.TextBox();
            this.txt_Saturation = new System.Windows.Forms.TextBox();
            this.txt_sharpness = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_refreshValues = new System.Windows.Forms.Timer(this.components);
            this.timer_checkNewValues = new System.Windows.Forms.Timer(this.components);
            this.cmd_iris_auto = new System.Windows.Forms.Button();
            this.cmd_iris_open = new System.Windows.Forms.Button();
            this.cmd_focus = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.ImageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_gamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_expoffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_sharpness)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ImageControl);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(786, 176);
            this.tabControl.TabIndex = 4;
            // 
            // ImageControl
            // 
            this.ImageControl.Controls.Add(this.trackBar_gamma);
            this.ImageControl.Controls.Add(this.trackBar_expoffset);
            this.ImageControl.Controls.Add(this.trackBar_saturation);
            this.ImageControl.Controls.Add(this.lbl_ExpOffset);
            this.ImageControl.Controls.Add(this.lbl_Gamma);
            this.ImageControl.Controls.Add(this.lbl_Saturation);
            this.ImageControl.Controls.Add(this.lbl_Sharpness);
            this.ImageControl.Controls.Add(this.trackBar_sharpness);
            this.ImageControl.Controls.Add(this.txt_ExpOffset);
            this.ImageControl.Controls.Add(this.txt_Gamma);
            this.ImageControl.Controls.Add(this.txt_Saturation);
            this.ImageControl.Controls.Add(this.txt_sharpness);
            this.ImageControl.Location = new System.Drawing.Point(4, 22);
            this.ImageControl.Name = "ImageControl";
            this.ImageControl.Padding = new System.Windows.Forms.Padding(3);
            this.ImageControl.Size = new System.Drawing.Size(778, 150);
            this.ImageControl.TabIndex = 1;
            this.ImageControl.Text = "ImageControl";
            this.ImageControl.UseVisualStyleBackColor = true;
            this.ImageControl.Click += new System.EventHandler(this.ImageControl_Click);
            // 
            // cmd_OnePushFocus
            // 
            this.cmd_OnePushFocus.Location = new System.Drawing.Point(190, 223);
            this.cmd_OnePushFocus.Name = "cmd_OnePushFocus";
            this.cmd_OnePushFocus.Size = new System.Drawing.Size(98, 23);
            this.cmd_OnePushFocus.TabIndex = 22;
            this.cmd_OnePushFocus.Text = "OnePushFocus";
            this.cmd_OnePushFocus.UseVisualStyleBackColor = true;
            this.cmd_OnePushFocus.Click += new System.EventHandler(this.cmd_OnePushFocus_Click);
            // 
            // trackBar_gamma
            // 
            this.trackBar_gamma.LargeChange = 1;
            this.trackBar_gamma.Location = new System.Drawing.Point(18, 69);
            this.trackBar_gamma.Maximum = 100;
            this.trackBar_gamma.Minimum = 50;
            this.trackBar_gamma.Name = "trackBar_gamma";
            this.trackBar_gamma.Size = new System.Drawing.Size(598, 42);
            this.trackBar_gamma.TabIndex = 21;
            this.trackBar_gamma.Value = 50;
            this.trackBar_gamma.Scroll += new System.EventHandler(this.trackBar_gamma_Scroll);
            // 
            // trackBar_expoffset
            // 
            this.trackBar_expoffset.LargeChange = 1;
            this.trackBar_expoffset.Location = new System.Drawing.Point(18, 105);
            this.trackBar_expoffset.Maximum = 100;
            this.trackBar_expoffset.Minimum = 50;
            this.trackBar_expoffset.Name = "trackBar_expoffset";
            this.trackBar_expoffset.Size = new System.Drawing.Size(598, 42);
            this.trackBar_expoffset.TabIndex = 20;
            this.trackBar_expoffset.Value = 50;
            this.trackBar_expoffset.Scroll += new System.EventHandler(this.trackBar_expoffset_Scroll);
            // 
            // trackBar_saturation
            // 
            this.trackBar_saturation.LargeChange = 1;
            this.trackBar_saturation.Location = new System.Drawing.Point(18, 37);
            this.trackBar_saturation.Maximum = 100;
            this.trackBar_saturation.Minimum = 50;
            this.trackBar_saturation.Name = "trackBar_saturation";
            this.trackBar_saturation.Size = new System.Drawing.Size(598, 42);
            this.trackBar_saturation.TabIndex = 19;
            this.trackBar_saturation.Value = 50;
            this.trackBar_saturation.Scroll += new System.EventHandler(this.trackBar_saturation_Scroll);
            // 
            // lbl_ExpOffset
            // 
            this.lbl_ExpOffset.AutoSize = true;
            this.lbl_ExpOffset.Location = new System.Drawing.Point(691, 108);
            this.lbl_ExpOffset.Name = "lbl_ExpOffset";
            this.lbl_ExpOffset.Size = new System.Drawing.Size(79, 13);
            this.lbl_ExpOffset.TabIndex = 15;
            this.lbl_ExpOffset.Text = "ExposureOffset";
            this.lbl_ExpOffset.Click += new System.EventHandler(this.lbl_ExpOffset_Click);
            // 
            // lbl_Gamma
            // 
            this.lbl_Gamma.AutoSize = true;
            this.lbl_Gamma.Location = new System.Drawing.Point(691, 72);
            this.lbl_Gamma.Name = "lbl_Gamma";
            this.lbl_Gamma.Size = new System.Drawing.Size(43, 13);
            this.lbl_Gamma.TabIndex = 14;
            this.lbl_Gamma.Text = "Gamma";
            this.lbl_Gamma.Click += new System.EventHandler(this.lbl_Gamma_Click);
            // 
            // lbl_Saturation
            // 
            this.lbl_Saturation.AutoSize = true;
            this.lbl_Saturation.Location = new System.Drawing.Point(691, 40);
            this.lbl_Saturation.Name = "lbl_Saturation";
            this.lbl_Saturation.Size = new System.Drawing.Size(55, 13);
            this.lbl_Saturation.TabIndex = 13;
            this.lbl_Saturation.Text = "Saturation";
            this.lbl_Saturation.Click += new System.EventHandler(this.lbl_Saturation_Click);
            // 
            // lbl_Sharpness
            // 
            this.lbl_Sharpness.AutoSize = true;
            this.lbl_Sharpness.Location = new System.Drawing.Point(691, 12);
            this.lbl_Sharpness.Name = "lbl_Sharpness";
            this.lbl_Sharpness.Size = new System.Drawing.Size(57, 13);
            this.lbl_Sharpness.TabIndex = 12;
            this.lbl_Sharpness.Text = "Sharpness";
            this.lbl_Sharpness.Click += new System.EventHandler(this.lbl_Sharpness_Click);
            // 
            // trackBar_sharpness
            // 
            this.trackBar_sharpness.LargeChange = 1;
            this.trackBar_sharpness.Location = new System.Drawing.Point(18, 6);
            this.trackBar_sharpness.Maximum = 100;
            this.trackBar_sharpness.Minimum = 50;
            this.trackBar_sharpness.Name = "trackBar_sharpness";
            this.trackBar_sharpness.Size = new System.Drawing.Size(598, 42);
            this.trackBar_sharpness.TabIndex = 6;
            this.trackBar_sharpness.Value = 50;
            this.trackBar_sharpness.Scroll += new System.EventHandler(this.trackBar_sharpness_Scroll);
            // 
            // txt_ExpOffset
            // 
            this.txt_ExpOffset.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txt_ExpOffset.Enabled = false;
            this.txt_ExpOffset.Location = new System.Drawing.Point(622, 105);
            this.txt_ExpOffset.Name = "txt_ExpOffset";
            this.txt_ExpOffset.Size = new System.Drawing.Size(54, 20);
            this.txt_ExpOffset.TabIndex = 10;
            // 
            // txt_Gamma
            // 
            this.txt_Gamma.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txt_Gamma.Enabled = false;
            this.txt_Gamma.Location = new System.Drawing.Point(622, 69);
            this.txt_Gamma.Name = "txt_Gamma";
            this.txt_Gamma.Size = new System.Drawing.Size(54, 20);
            this.txt_Gamma.TabIndex = 9;
            // 
            // txt_Saturation
            // 
            this.txt_Saturation.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txt_Saturation.Enabled = false;
            this.txt_Saturation.Location = new System.Drawing.Point(622, 37);
            this.txt_Saturation.Name = "txt_Saturation";
            this.txt_Saturation.Size = new System.Drawing.Size(54, 20);
            this.txt_Saturation.TabIndex = 8;
            // 
            // txt_sharpness
            // 
            this.txt_sharpness.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txt_sharpness.Enabled = false;
            this.txt_sharpness.Location = new System.Drawing.Point(622, 7);
            this.txt_sharpness.Name = "txt_sharpness";
            this.txt_sharpness.Size = new System.Drawing.Size(54, 20);
            this.txt_sharpness.TabIndex = 7;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 256);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(810, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(57, 17);
            this.toolStripStatusLabel1.Text = "connected";
            // 
            // timer_refreshValues
            // 
            this.timer_refreshValues.Enabled = true;
            this.timer_refreshValues.Interval = 20000;
            this.timer_refreshValues.Tick += new System.EventHandler(this.timer_refreshValues_Tick);
            // 
            // timer_checkNewValues
            // 
            this.timer_checkNewValues.Enabled = true;
            this.timer_checkNewValues.Interval = 1000;
            this.timer_checkNewValues.Tick += new System.EventHandler(this.timer_checkNewValues_Tick);
            // 
            // cmd_iris_auto
            // 
            this.cmd_iris_auto.Location = new System.Drawing.Point(16, 194);
            this.cmd_iris_auto.Name = "cmd_iris_auto";
            this.cmd_iris_auto.Size = new System.Drawing.Size(75, 23);
            this.cmd_iris_auto.TabIndex = 25;
            this.cmd_iris_auto.Text = "Iris Auto";
            this.cmd_iris_auto.UseVisualStyleBackColor = true;
            this.cmd_iris_auto.Click += new System.EventHandler(this.cmd_iris_auto_Click);
            // 
            // cmd_iris_open
            // 
            this.cmd_iris_open.Location = new System.Drawing.Point(16, 223);
            this.cmd_iris_open.Name = "cmd_iris_open";
            this.cmd_iris_open.Size = new System.Drawing.Size(75, 23);
            this.cmd_iris_open.TabIndex = 24;
            this.cmd_iris_open.Text = "Open Iris";
            this.cmd_iris_open.UseVisualStyleBackColor = true;
            this.cmd_iris_open.Click += new System.EventHandler(this.cmd_iris_open_Click);
            // 
            // cmd_focus
            // 
            this.cmd_focus.Location = new System.Drawing.Point(127, 223);
            this.cmd_focus.Name = "cmd_focus";
            this.cmd_focus.Size = new System.Drawing.Size(57, 23);
            this.cmd_focus.TabIndex = 30;
            this.cmd_focus.Text = "focus";
            this.cmd_focus.UseVisualStyleBackColor = true;
            this.cmd_focus.Visible = false;
            this.cmd_focus.Click += new System.EventHandler(this.cmd_focus_Click);
            // 
            // frm_ImageControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(810, 278);
            this.Controls.Add(this.cmd_focus);
            this.Controls.Add(this.cmd_iris_auto);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmd_iris_open);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmd_OnePushFocus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ImageControls";
            this.Text = "ImageControls";
            this.Load += new System.EventHandler(this.Form_ImageControls_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ImageControls_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.ImageControl.ResumeLayout(false);
            this.ImageControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_gamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_expoffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_sharpness)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage ImageControl;
        private System.Windows.Forms.TextBox txt_sharpness;
        private System.Windows.Forms.TextBox txt_ExpOffset;
        private System.Windows.Forms.TextBox txt_Gamma;
        private System.Windows.Forms.TextBox txt_Saturation;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TrackBar trackBar_sharpness;
        private System.Windows.Forms.Label lbl_ExpOffset;
        private System.Windows.Forms.Label lbl_Gamma;
        private System.Windows.Forms.Label lbl_Saturation;
        private System.Windows.Forms.Label lbl_Sharpness;
        private System.Windows.Forms.TrackBar trackBar_expoffset;
        private System.Windows.Forms.TrackBar trackBar_saturation;
        private System.Windows.Forms.TrackBar trackBar_gamma;
        private System.Windows.Forms.Timer timer_refreshValues;
        private System.Windows.Forms.Button cmd_OnePushFocus;
        private System.Windows.Forms.Timer timer_checkNewValues;
        private System.Windows.Forms.Button cmd_iris_auto;
        private System.Windows.Forms.Button cmd_iris_open;
        private System.Windows.Forms.Button cmd_focus;
    }
}
