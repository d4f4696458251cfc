// Stand-in for the input port of Sanford.Multimedia.Midi: while recording, a background thread
// reads the raw MIDI bytes appended to the device's file (see MidiDevice.cs) and raises an event
// on that thread for each message they make, as a real port does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Sanford.Multimedia.Midi
{
    public class InputDevice : MidiDevice
    {
        private readonly List<byte> message = new List<byte>();
        private int runningStatus;
        private volatile bool recording;
        private Thread reader;

        public InputDevice(int deviceId) : base("in", deviceId, FileAccess.Read)
        {
        }

        public event EventHandler<ChannelMessageEventArgs> ChannelMessageReceived;
        public event EventHandler<SysExMessageEventArgs> SysExMessageReceived;
        public event EventHandler<SysCommonMessageEventArgs> SysCommonMessageReceived;
        public event EventHandler<SysRealtimeMessageEventArgs> SysRealtimeMessageReceived;

        /// <summary>
        /// Reads the bytes appended from now on.
        /// </summary>
        public void StartRecording()
        {
            if (recording)
            {
                return;
            }
            stream.Seek(0, SeekOrigin.End);
            recording = true;
            reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        public void StopRecording()
        {
            recording = false;
            if (reader != null && reader != Thread.CurrentThread)
            {
                reader.Join();
            }
        }

        public void Reset()
        {
            StopRecording();
            message.Clear();
            runningStatus = 0;
        }

        public override void Close()
        {
            StopRecording();
            base.Close();
        }

        private void Read()
        {
            byte[] buffer = new byte[256];
            while (recording)
            {
                int count = stream.Read(buffer, 0, buffer.Length);
                if (count == 0)
                {
                    Thread.Sleep(5);
                }
                for (int i = 0; i < count; i++)
                {
                    Parse(buffer[i]);
                }
            }
        }

        /// <summary>
        /// Realtime bytes may come anywhere; a channel status byte is kept for the data bytes
        /// that follow without one (running status); SysEx runs from F0 to F7.
        /// </summary>
        private void Parse(byte b)
        {
            if (b >= 0xF8)
            {
                Raise(new byte[] { b });
                return;
            }
            if (b == 0xF7 && message.Count > 0 && message[0] == 0xF0)
            {
                message.Add(b);
                Raise(message.ToArray());
                message.Clear();
                return;
            }
            if (b >= 0x80)
            {
                message.Clear();
                runningStatus = b < 0xF0 ? b : 0;
            }
            else if (message.Count == 0)
            {
                if (runningStatus == 0)
                {
                    return;
                }
                message.Add((byte)runningStatus);
            }
            message.Add(b);

            int expected = DataLength(message[0]);
            if (expected < 0)
            {
                message.Clear();
            }
            else if (message.Count == expected + 1)
            {
                Raise(message.ToArray());
                message.Clear();
            }
        }

        /// <summary>
        /// How many data bytes follow a status byte; -1 for one that starts no message here.
        /// </summary>
        private static int DataLength(int status)
        {
            if (status < 0xF0)
            {
                return ChannelMessage.DataLength(status);
            }
            switch (status)
            {
                case 0xF0: return int.MaxValue;
                case 0xF1: case 0xF3: return 1;
                case 0xF2: return 2;
                case 0xF6: return 0;
                default: return -1;
            }
        }

        private void Raise(byte[] bytes)
        {
            if (bytes[0] < 0xF0)
            {
                Raise(ChannelMessageReceived, new ChannelMessageEventArgs(new ChannelMessage(bytes)));
            }
            else if (bytes[0] == 0xF0)
            {
                Raise(SysExMessageReceived, new SysExMessageEventArgs(new SysExMessage(bytes)));
            }
            else if (bytes[0] >= 0xF8)
            {
                Raise(SysRealtimeMessageReceived, new SysRealtimeMessageEventArgs(new SysRealtimeMessage(bytes)));
            }
            else
            {
                Raise(SysCommonMessageReceived, new SysCommonMessageEventArgs(new SysCommonMessage(bytes)));
            }
        }

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
