// Stand-in for the messages of the C# MIDI toolkit Sanford.Multimedia.Midi, written from this
// project's callers: each message holds the raw MIDI bytes it was made of.
using System;

namespace Sanford.Multimedia.Midi
{
    public enum ChannelCommand
    {
        NoteOff = 0x80,
        NoteOn = 0x90,
        PolyPressure = 0xA0,
        Controller = 0xB0,
        ProgramChange = 0xC0,
        ChannelPressure = 0xD0,
        PitchWheel = 0xE0
    }

    public abstract class MidiMessage
    {
        private readonly byte[] bytes;

        protected MidiMessage(byte[] bytes)
        {
            this.bytes = bytes;
        }

        protected int Byte(int index)
        {
            return index < bytes.Length ? bytes[index] : 0;
        }

        public byte[] GetBytes()
        {
            return (byte[])bytes.Clone();
        }
    }

    public class ChannelMessage : MidiMessage
    {
        internal ChannelMessage(byte[] bytes) : base(bytes)
        {
        }

        public ChannelMessage(ChannelCommand command, int midiChannel, int data1, int data2)
            : this(DataLength((int)command) == 1
                ? new byte[] { (byte)((int)command | midiChannel), (byte)data1 }
                : new byte[] { (byte)((int)command | midiChannel), (byte)data1, (byte)data2 })
        {
        }

        /// <summary>
        /// Program Change and Channel Pressure carry one data byte, the others two.
        /// </summary>
        internal static int DataLength(int status)
        {
            int command = status & 0xF0;
            return command == 0xC0 || command == 0xD0 ? 1 : 2;
        }

        public ChannelCommand Command
        {
            get { return (ChannelCommand)(Byte(0) & 0xF0); }
        }

        /// <summary>
        /// The channel as sent, 0 to 15.
        /// </summary>
        public int MidiChannel
        {
            get { return Byte(0) & 0x0F; }
        }

        public int Data1
        {
            get { return Byte(1); }
        }

        public int Data2
        {
            get { return Byte(2); }
        }
    }

    /// <summary>
    /// From F0 to F7, both included.
    /// </summary>
    public class SysExMessage : MidiMessage
    {
        internal SysExMessage(byte[] bytes) : base(bytes)
        {
        }
    }

    /// <summary>
    /// MTC quarter frame, song position, song select or tune request, with its data bytes.
    /// </summary>
    public class SysCommonMessage : MidiMessage
    {
        internal SysCommonMessage(byte[] bytes) : base(bytes)
        {
        }
    }

    /// <summary>
    /// One status byte from F8 to FF.
    /// </summary>
    public class SysRealtimeMessage : MidiMessage
    {
        internal SysRealtimeMessage(byte[] bytes) : base(bytes)
        {
        }
    }

    /// <summary>
    /// What an input device raises for each message that arrives.
    /// </summary>
    public abstract class MessageEventArgs<T> : EventArgs where T : MidiMessage
    {
        protected MessageEventArgs(T message) { Message = message; }

        public T Message { get; private set; }
    }

    public class ChannelMessageEventArgs : MessageEventArgs<ChannelMessage>
    {
        public ChannelMessageEventArgs(ChannelMessage message) : base(message) { }
    }

    public class SysExMessageEventArgs : MessageEventArgs<SysExMessage>
    {
        public SysExMessageEventArgs(SysExMessage message) : base(message) { }
    }

    public class SysCommonMessageEventArgs : MessageEventArgs<SysCommonMessage>
    {
        public SysCommonMessageEventArgs(SysCommonMessage message) : base(message) { }
    }

    public class SysRealtimeMessageEventArgs : MessageEventArgs<SysRealtimeMessage>
    {
        public SysRealtimeMessageEventArgs(SysRealtimeMessage message) : base(message) { }
    }
}
