using System;

namespace PianoCntrl
{
    /// <summary>
    /// Tells which key of the piano changed and whether it is now down.
    /// </summary>
    public class KeyEventArgs : EventArgs
    {
        private readonly int note;
        private readonly bool isDown;

        public KeyEventArgs(int note, bool isDown)
        {
            this.note = note;
            this.isDown = isDown;
        }

        /// <summary>
        /// The key's MIDI note number, 0 to 127.
        /// </summary>
        public int Note
        {
            get { return note; }
        }

        public bool IsDown
        {
            get { return isDown; }
        }
    }
}
