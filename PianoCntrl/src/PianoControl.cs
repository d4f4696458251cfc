using System.Drawing;
using System.Windows.Forms;
using Sanford.Multimedia.Midi;

namespace PianoCntrl
{
    /// <summary>
    /// A piano keyboard with a key for each MIDI note 0 to 127. Keys that are down are filled in
    /// another colour.
    /// </summary>
    public class PianoControl : Control
    {
        private const int KeyCount = 128;
        private const int WhiteKeyCount = 75;

        /// <summary>
        /// The shape of each key of an octave, from C to B: white keys are notched where the
        /// black keys beside them sit.
        /// </summary>
        private static readonly PianoKeyShape[] octaveShapes =
        {
            PianoKeyShape.LShape, PianoKeyShape.RectShape, PianoKeyShape.TShape,
            PianoKeyShape.RectShape, PianoKeyShape.LShapeBackwards, PianoKeyShape.LShape,
            PianoKeyShape.RectShape, PianoKeyShape.TShape, PianoKeyShape.RectShape,
            PianoKeyShape.TShape, PianoKeyShape.RectShape, PianoKeyShape.LShapeBackwards
        };

        private readonly bool[] keysDown = new bool[KeyCount];
        private PianoKeyOrientation orientation = PianoKeyOrientation.Vertical;

        public PianoControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event KeyStateChangedEventHandler KeyStateChanged;

        /// <summary>
        /// Vertical keys make a keyboard that runs from left to right. HorizontalLeft turns it so
        /// that the fronts of the keys face left, HorizontalRight so that they face right.
        /// </summary>
        public PianoKeyOrientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Takes a message in DelegateProcessNote's form: Note On with a velocity above 0 puts
        /// its key down, Note Off or Note On with velocity 0 lets it up.
        /// </summary>
        public void ProcessNote(ChannelMessage theMsg)
        {
            if (theMsg.Command == ChannelCommand.NoteOn || theMsg.Command == ChannelCommand.NoteOff)
            {
                SetKey(theMsg.Data1, theMsg.Command == ChannelCommand.NoteOn && theMsg.Data2 > 0);
            }
        }

        private void SetKey(int note, bool isDown)
        {
            if (keysDown[note] == isDown)
            {
                return;
            }
            keysDown[note] = isDown;
            Invalidate();
            if (KeyStateChanged != null)
            {
                KeyStateChanged(this, new KeyEventArgs(note, isDown));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The keys are laid out along "length" with the black keys at the back (0) and the
            // fronts at "depth", then turned as the orientation says.
            Graphics g = e.Graphics;
            float length = Width - 1;
            float depth = Height - 1;
            if (orientation != PianoKeyOrientation.Vertical)
            {
                bool left = orientation == PianoKeyOrientation.HorizontalLeft;
                g.TranslateTransform(left ? Width - 1 : 0, left ? 0 : Height - 1);
                g.RotateTransform(left ? 90 : -90);
                length = Height - 1;
                depth = Width - 1;
            }

            float whiteWidth = length / WhiteKeyCount;
            float blackWidth = whiteWidth * 0.6f;
            float blackDepth = depth * 0.6f;
            int white = 0;
            for (int note = 0; note < KeyCount; note++)
            {
                PianoKeyShape shape = octaveShapes[note % 12];
                float x = white * whiteWidth;
                PointF[] key;
                if (shape == PianoKeyShape.RectShape)
                {
                    key = KeyOutline(x - blackWidth / 2, x + blackWidth / 2, 0, 0, blackDepth, blackDepth);
                }
                else
                {
                    float notchLeft = shape == PianoKeyShape.LShape ? 0 : blackWidth / 2;
                    float notchRight = shape == PianoKeyShape.LShapeBackwards ? 0 : blackWidth / 2;
                    key = KeyOutline(x, x + whiteWidth, notchLeft, notchRight, blackDepth, depth);
                    white++;
                }
                Brush fill = shape == PianoKeyShape.RectShape ? Brushes.Black : Brushes.White;
                g.FillPolygon(keysDown[note] ? Brushes.OrangeRed : fill, key);
                g.DrawPolygon(Pens.Black, key);
            }
        }

        /// <summary>
        /// A key from left to right, cut back by a notch on either side down to notchDepth.
        /// </summary>
        private static PointF[] KeyOutline(float left, float right, float notchLeft,
            float notchRight, float notchDepth, float depth)
        {
            return new PointF[]
            {
                new PointF(left + notchLeft, 0), new PointF(right - notchRight, 0),
                new PointF(right - notchRight, notchDepth), new PointF(right, notchDepth),
                new PointF(right, depth), new PointF(left, depth),
                new PointF(left, notchDepth), new PointF(left + notchLeft, notchDepth)
            };
        }
    }
}
