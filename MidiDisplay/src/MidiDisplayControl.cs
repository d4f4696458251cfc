/*
 * Shows one MIDI channel as a row: a bold channel label, a label for the instrument's name and a
 * piano keyboard. Messages come in through ProcessMidiMessage on another thread and are passed to
 * the control's own thread with BeginInvoke. There ShowMessage turns a Program Change into a name
 * from the table and hands every other message to the keyboard, which acts only on Note On and
 * Note Off. The control never checks a message's channel, so it shows whatever it is given.
 */
using System.Windows.Forms;
using Sanford.Multimedia.Midi;
using PianoCntrl;

namespace Midi_Display
{
    /// <summary>
    /// The panel of one MIDI channel: its number, its instrument and the notes held on it.
    /// </summary>
    public partial class MidiDisplayControl : UserControl
    {
        /// <summary>
        /// The General MIDI instrument of each program number, 0 to 127.
        /// </summary>
        private static readonly string[] programNames =
        {
            "Acoustic Grand Piano", "Bright Acoustic Piano", "Electric Grand Piano", "Honky-tonk Piano",
            "Electric Piano 1", "Electric Piano 2", "Harpsichord", "Clavinet",
            "Celesta", "Glockenspiel", "Music Box", "Vibraphone",
            "Marimba", "Xylophone", "Tubular Bells", "Dulcimer",
            "Drawbar Organ", "Percussive Organ", "Rock Organ", "Church Organ",
            "Reed Organ", "Accordion", "Harmonica", "Tango Accordion",
            "Acoustic Guitar (nylon)", "Acoustic Guitar (steel)", "Electric Guitar (jazz)", "Electric Guitar (clean)",
            "Electric Guitar (muted)", "Overdriven Guitar", "Distortion Guitar", "Guitar Harmonics",
            "Acoustic Bass", "Electric Bass (finger)", "Electric Bass (pick)", "Fretless Bass",
            "Slap Bass 1", "Slap Bass 2", "Synth Bass 1", "Synth Bass 2",
            "Violin", "Viola", "Cello", "Contrabass",
            "Tremolo Strings", "Pizzicato Strings", "Orchestral Harp", "Timpani",
            "String Ensemble 1", "String Ensemble 2", "Synth Strings 1", "Synth Strings 2",
            "Choir Aahs", "Voice Oohs", "Synth Voice", "Orchestra Hit",
            "Trumpet", "Trombone", "Tuba", "Muted Trumpet",
            "French Horn", "Brass Section", "Synth Brass 1", "Synth Brass 2",
            "Soprano Sax", "Alto Sax", "Tenor Sax", "Baritone Sax",
            "Oboe", "English Horn", "Bassoon", "Clarinet",
            "Piccolo", "Flute", "Recorder", "Pan Flute",
            "Blown Bottle", "Shakuhachi", "Whistle", "Ocarina",
            "Lead 1 (square)", "Lead 2 (sawtooth)", "Lead 3 (calliope)", "Lead 4 (chiff)",
            "Lead 5 (charang)", "Lead 6 (voice)", "Lead 7 (fifths)", "Lead 8 (bass + lead)",
            "Pad 1 (new age)", "Pad 2 (warm)", "Pad 3 (polysynth)", "Pad 4 (choir)",
            "Pad 5 (bowed)", "Pad 6 (metallic)", "Pad 7 (halo)", "Pad 8 (sweep)",
            "FX 1 (rain)", "FX 2 (soundtrack)", "FX 3 (crystal)", "FX 4 (atmosphere)",
            "FX 5 (brightness)", "FX 6 (goblins)", "FX 7 (echoes)", "FX 8 (sci-fi)",
            "Sitar", "Banjo", "Shamisen", "Koto",
            "Kalimba", "Bagpipe", "Fiddle", "Shanai",
            "Tinkle Bell", "Agogo", "Steel Drums", "Woodblock",
            "Taiko Drum", "Melodic Tom", "Synth Drum", "Reverse Cymbal",
            "Guitar Fret Noise", "Breath Noise", "Seashore", "Bird Tweet",
            "Telephone Ring", "Helicopter", "Applause", "Gunshot"
        };

        /// <summary>
        /// Kept apart from the label so that the getter returns the number itself; nothing limits
        /// its range.
        /// </summary>
        private int channel;

        public MidiDisplayControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The channel number shown on the panel, 1 to 16.
        /// </summary>
        public int Channel
        {
            get { return channel; }
            set
            {
                channel = value;
                // Setting 3 gives the label "Channel 3"; the designer leaves the label empty until
                // Channel is set.
                channelLabel.Text = "Channel " + value;
            }
        }

        /// <summary>
        /// Held only in the label's text, so it reads empty until a Program Change arrives or a
        /// caller sets it.
        /// </summary>
        public string ProgramName
        {
            get { return programLabel.Text; }
            set { programLabel.Text = value; }
        }

        /// <summary>
        /// Called on the input device's thread: the message is handled on the panel's own thread.
        /// </summary>
        public void ProcessMidiMessage(ChannelMessage message)
        {
            // BeginInvoke queues the call and returns at once, so the device's thread never waits
            // on the window, and queued calls run in the order they were posted; it throws if the
            // control's window handle has not been created yet.
            BeginInvoke(new DelegateProcessNote(ShowMessage), message);
        }

        private void ShowMessage(ChannelMessage message)
        {
            if (message.Command == ChannelCommand.ProgramChange)
            {
                // Data1 is a MIDI data byte, 0 to 127, which indexes the 128 names: 0x28, which is
                // 40, gives "Violin".
                ProgramName = programNames[message.Data1];
            }
            else
            {
                // Note On, Note Off and every other command go here; the keyboard ignores any that
                // is not Note On or Note Off.
                pianoControl.ProcessNote(message);
            }
        }
    }
}
