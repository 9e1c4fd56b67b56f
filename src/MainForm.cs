/*
 * Drives DMX channel 0 from the form. The level slider sets its value, and while blinking is
 * enabled a timer alternates it between the slider value and 0 at an interval set by the speed
 * slider. The device is started on form load, and every channel write goes through SetLightValue.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PelroVio.Enttec.OpenUSBControl.WinTest
{
    public partial class MainForm : Form
    {
        OpenDMXUSB2 odud = new OpenDMXUSB2();

        bool blinkOn = false;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            odud.Start();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            SetLightValue(trackBar1.Value);
        }

        private void tmrUpdateStats_Tick(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            txtStats.Text = sb.ToString();
        }

        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            // Flips each tick, so one on-off cycle spans two intervals; at 500 ms the light is on
            // for 500 ms, then off for 500 ms.
            blinkOn = !blinkOn;
            if (blinkOn)
                SetLightValue(trackBar1.Value);
            else
                SetLightValue(0);
        }

        private void SetLightValue(int value)
        {
            odud.SetDMXChannel(0, value);
        }

        private void tbBlinkSpeed_Scroll(object sender, EventArgs e)
        {
            // The slider's minimum of 25 keeps Interval above zero, which Timer requires.
            tmrBlink.Interval = tbBlinkSpeed.Value;
        }

        private void chkBlinkEnable_CheckedChanged(object sender, EventArgs e)
        {
            tmrBlink.Enabled = chkBlinkEnable.Checked;
        }

    }
}
