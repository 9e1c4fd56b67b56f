/*
 * xUnit tests that drive OpenDMXUSB2 and MainForm, then check the frames read back from a
 * temporary file. Each test first points the OPENDMX_FRAME environment variable at a new path,
 * then polls that file with Frame until a predicate accepts it. MainForm's private controls and
 * handlers are reached through reflection, and the handlers are called directly instead of through
 * user input.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PelroVio.Enttec.OpenUSBControl;
using PelroVio.Enttec.OpenUSBControl.WinTest;
using Xunit;

public class Tests
{
    // Each test opens the stand-in device with its own frame file.
    static string NewFrameFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        Environment.SetEnvironmentVariable("OPENDMX_FRAME", path);
        return path;
    }

    // The newest frame that the stand-in received, once it fits, or after 5 s.
    static byte[] Frame(string path, Func<byte[], bool> fits)
    {
        byte[] frame = null;
        // Up to 100 reads, 50 ms apart, which is about 5 s. The loop stops as soon as a read
        // succeeds and fits accepts it. It returns null if no read ever succeeded.
        for (int i = 0; i < 100 && (frame == null || !fits(frame)); i++)
        {
            Thread.Sleep(50);
            // An IOException, such as when the file doesn't exist yet, just leads to another try
            // on the next pass.
            try { frame = File.ReadAllBytes(path); } catch (IOException) { }
        }
        return frame;
    }

    static T Field<T>(Form form, string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Run(Form form, string handler)
    {
        // The form itself is passed as the sender, with EventArgs.Empty as the event data.
        typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    [Fact]
    public void FrameCarriesStartCodeAndSlots()
    {
        string path = NewFrameFile();
        OpenDMXUSB2 dmx = new OpenDMXUSB2();
        dmx.Start();
        // Channel 511 maps to slot 512. Because it is set before channel 0, a frame showing 9 in
        // slot 1 is expected to also hold 7.
        dmx.SetDMXChannel(511, 7);
        dmx.SetDMXChannel(0, 9);
        byte[] frame = Frame(path, f => f.Length > 1 && f[1] == 9);
        byte[] expected = new byte[513];
        expected[1] = 9;
        expected[512] = 7;
        Assert.Equal(expected, frame);
    }

    [Fact]
    public void LevelSliderSetsChannelOne()
    {
        string path = NewFrameFile();
        using (MainForm form = new MainForm())
        {
            form.Show();
            TrackBar level = Field<TrackBar>(form, "trackBar1");
            level.Value = 200;
            Run(form, "trackBar1_Scroll");
            Assert.Equal(200, Frame(path, f => f[1] == 200)[1]);
            level.Value = 0;
            Run(form, "trackBar1_Scroll");
            Assert.Equal(0, Frame(path, f => f[1] == 0)[1]);
        }
    }

    [Fact]
    public void BlinkAlternatesLevelAndOff()
    {
        string path = NewFrameFile();
        using (MainForm form = new MainForm())
        {
            form.Show();
            System.Windows.Forms.Timer blink = Field<System.Windows.Forms.Timer>(form, "tmrBlink");
            Field<TrackBar>(form, "trackBar1").Value = 150;
            Field<CheckBox>(form, "chkBlinkEnable").Checked = true;
            // Checking the box must enable the timer. Its ticks are then run by hand, so the test
            // doesn't wait on the timer.
            Assert.True(blink.Enabled);
            Run(form, "tmrBlink_Tick");
            Assert.Equal(150, Frame(path, f => f[1] == 150)[1]);
            Run(form, "tmrBlink_Tick");
            Assert.Equal(0, Frame(path, f => f[1] == 0)[1]);
            Field<TrackBar>(form, "tbBlinkSpeed").Value = 500;
            Run(form, "tbBlinkSpeed_Scroll");
            Assert.Equal(500, blink.Interval);
        }
    }
}
