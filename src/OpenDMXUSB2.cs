/*
 * Drives one DMX512 universe through an FTDI device using the D2XX library. Start opens device 0,
 * sets up the serial line and starts a background thread that keeps sending a break and then the
 * whole 513-byte buffer, with a 25 ms pause between frames. SetDMXChannel writes into that same
 * buffer from the caller's thread, so a new level goes out in a later frame.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace PelroVio.Enttec.OpenUSBControl
{
    public class OpenDMXUSB2
    {
        // One DMX universe: start code 0, then 512 slots.
        byte[] buffer = new byte[513];
        IntPtr handle = IntPtr.Zero;

        public void Start()
        {
            // A nonzero status means the open failed; Start then returns without a thread, and
            // later SetDMXChannel calls only change the buffer.
            if (FT_Open(0, ref handle) != 0)
                return;
            // DMX512: 250000 baud, 8 data bits, 2 stop bits, no parity, no flow control.
            FT_SetBaudRate(handle, 250000);
            FT_SetDataCharacteristics(handle, 8, 2, 0);
            FT_SetFlowControl(handle, 0, 0, 0);
            FT_ClrRts(handle);
            // The mask 1 | 2 clears both the receive and the transmit buffers before the first
            // frame is sent.
            FT_Purge(handle, 1 | 2);
            Thread thread = new Thread(WriteData);
            thread.IsBackground = true;
            thread.Start();
        }

        public void SetDMXChannel(int channel, int value)
        {
            // Channel 0 lands in slot 1, after the start code. The cast keeps only the low byte,
            // so 300 becomes 44. Channels above 511 throw.
            buffer[channel + 1] = (byte)value;
        }

        void WriteData()
        {
            uint written = 0;
            while (true)
            {
                // Break, mark after break, then the frame.
                FT_SetBreakOn(handle);
                FT_SetBreakOff(handle);
                FT_Write(handle, buffer, (uint)buffer.Length, ref written);
                Thread.Sleep(25);
            }
        }

        [DllImport("FTD2XX.dll")]
        static extern uint FT_Open(int index, ref IntPtr handle);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_SetBaudRate(IntPtr handle, uint baudRate);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_SetDataCharacteristics(IntPtr handle, byte wordLength, byte stopBits, byte parity);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_SetFlowControl(IntPtr handle, ushort flowControl, byte xon, byte xoff);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_ClrRts(IntPtr handle);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_Purge(IntPtr handle, uint mask);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_SetBreakOn(IntPtr handle);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_SetBreakOff(IntPtr handle);
        [DllImport("FTD2XX.dll")]
        static extern uint FT_Write(IntPtr handle, byte[] buffer, uint count, ref uint written);
    }
}
