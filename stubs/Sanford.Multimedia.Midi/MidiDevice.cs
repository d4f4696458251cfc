// Stand-in for the MIDI ports of Sanford.Multimedia.Midi. A port is a device, so here device N is
// a file in the folder that the setting MIDI_DEVICES names: "in" + N for an input, "out" + N for
// an output. Like a port, a device can be open only once at a time.
using System;
using System.Collections.Generic;
using System.IO;

namespace Sanford.Multimedia.Midi
{
    public abstract class MidiDevice
    {
        private static readonly HashSet<string> openPaths = new HashSet<string>();
        private readonly string path;
        protected readonly FileStream stream;

        protected MidiDevice(string prefix, int deviceId, FileAccess access)
        {
            path = Path.GetFullPath(Path.Combine(Folder, prefix + deviceId));
            lock (openPaths)
            {
                if (openPaths.Contains(path))
                {
                    throw new InvalidOperationException(path + " is already open.");
                }
                stream = new FileStream(path, FileMode.Open, access, FileShare.ReadWrite, 1);
                openPaths.Add(path);
            }
        }

        internal static string Folder
        {
            get { return Environment.GetEnvironmentVariable("MIDI_DEVICES") ?? "midi-devices"; }
        }

        /// <summary>
        /// The numbers of the devices in the folder whose names start with prefix, in order.
        /// </summary>
        internal static int[] DeviceIds(string prefix)
        {
            List<int> ids = new List<int>();
            if (Directory.Exists(Folder))
            {
                foreach (string file in Directory.GetFiles(Folder, prefix + "*"))
                {
                    int id;
                    if (int.TryParse(Path.GetFileName(file).Substring(prefix.Length), out id))
                    {
                        ids.Add(id);
                    }
                }
            }
            ids.Sort();
            return ids.ToArray();
        }

        /// <summary>
        /// Releases the device so that it can be opened again.
        /// </summary>
        public virtual void Close()
        {
            stream.Dispose();
            lock (openPaths)
            {
                openPaths.Remove(path);
            }
        }
    }
}
