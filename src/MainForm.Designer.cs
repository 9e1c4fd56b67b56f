using System;
using System.Windows.Forms;

namespace PelroVio.Enttec.OpenUSBControl.WinTest
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.tmrUpdateStats = new System.Windows.Forms.Timer(this.components);
            this.txtStats = new System.Windows.Forms.TextBox();
            this.chkBlinkEnable = new System.Windows.Forms.CheckBox();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.tbBlinkSpeed = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlinkSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(24, 67);
            this.trackBar1.Maximum = 255;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(694, 45);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // tmrUpdateStats
            // 
            this.tmrUpdateStats.Enabled = true;
            this.tmrUpdateStats.Interval = 500;
            this.tmrUpdateStats.Tick += new System.EventHandler(this.tmrUpdateStats_Tick);
            // 
            // txtStats
            // 
            this.txtStats.Location = new System.Drawing.Point(13, 118);
            this.txtStats.Multiline = true;
            this.txtStats.Name = "txtStats";
            this.txtStats.Size = new System.Drawing.Size(727, 376);
            this.txtStats.TabIndex = 1;
            // 
            // chkBlinkEnable
            // 
            this.chkBlinkEnable.AutoSize = true;
            this.chkBlinkEnable.Location = new System.Drawing.Point(24, 12);
            this.chkBlinkEnable.Name = "chkBlinkEnable";
            this.chkBlinkEnable.Size = new System.Drawing.Size(49, 17);
            this.chkBlinkEnable.TabIndex = 2;
            this.chkBlinkEnable.Text = "Blink";
            this.chkBlinkEnable.UseVisualStyleBackColor = true;
            this.chkBlinkEnable.CheckedChanged += new System.EventHandler(this.chkBlinkEnable_CheckedChanged);
            // 
            // tmrBlink
            // 
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // tbBlinkSpeed
            // 
            this.tbBlinkSpeed.LargeChange = 1000;
            this.tbBlinkSpeed.Location = new System.Drawing.Point(242, 12);
            this.tbBlinkSpeed.Maximum = 2000;
            this.tbBlinkSpeed.Minimum = 25;
            this.tbBlinkSpeed.Name = "tbBlinkSpeed";
            this.tbBlinkSpeed.Size = new System.Drawing.Size(279, 45);
            this.tbBlinkSpeed.SmallChange = 500;
            this.tbBlinkSpeed.TabIndex = 3;
            this.tbBlinkSpeed.TickFrequency = 50;
            this.tbBlinkSpeed.Value = 100;
            this.tbBlinkSpeed.Scroll += new System.EventHandler(this.tbBlinkSpeed_Scroll);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 506);
            this.Controls.Add(this.tbBlinkSpeed);
            this.Controls.Add(this.chkBlinkEnable);
            this.Controls.Add(this.txtStats);
            this.Controls.Add(this.trackBar1);
            this.Name = "MainForm";
            this.Text = "DMX Testing";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlinkSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TrackBar trackBar1;
        private Timer tmrUpdateStats;
        private TextBox txtStats;
        private CheckBox chkBlinkEnable;
        private Timer tmrBlink;
        private TrackBar tbBlinkSpeed;
    }
}
