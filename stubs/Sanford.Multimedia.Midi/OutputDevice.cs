// Stand-in for the output port of Sanford.Multimedia.Midi: every message sent is appended, as
// its raw MIDI bytes, to the device's file (see MidiDevice.cs).
using System.IO;

namespace Sanford.Multimedia.Midi
{
    public class OutputDevice : MidiDevice
    {
        public OutputDevice(int deviceId) : base("out", deviceId, FileAccess.Write)
        {
            stream.Seek(0, SeekOrigin.End);
        }

        public void Send(MidiMessage message)
        {
            byte[] bytes = message.GetBytes();
            lock (stream)
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }
    }
}
