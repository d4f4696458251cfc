/*
 * Tests that the piano control reacts to MIDI channel messages. The first test collects
 * KeyStateChanged events while notes go down and up. The second test draws the control to a bitmap
 * in each orientation and reads one pixel of middle C before and after that note goes down. Draw
 * turns the control into that bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using PianoCntrl;
using Sanford.Multimedia.Midi;
using Xunit;

namespace Midi_Display.Tests
{
    public class PianoControlTests
    {
        [Fact]
        public void NotesRaiseKeyStateChangedOnlyWhenAKeyGoesDownOrUp()
        {
            PianoControl piano = new PianoControl();
            List<string> changes = new List<string>();
            piano.KeyStateChanged += (sender, e) => changes.Add(e.Note + (e.IsDown ? " down" : " up"));
            // Binding ProcessNote to DelegateProcessNote makes the test call it through the same
            // delegate type that note sources use.
            DelegateProcessNote process = piano.ProcessNote;

            process(new ChannelMessage(ChannelCommand.NoteOn, 0, 60, 100));
            // A second NoteOn for key 60, which is already down, must raise no event.
            process(new ChannelMessage(ChannelCommand.NoteOn, 0, 60, 90));
            process(new ChannelMessage(ChannelCommand.NoteOff, 0, 60, 0));
            process(new ChannelMessage(ChannelCommand.NoteOn, 0, 62, 100));
            // A NoteOn with velocity 0 must count as the key going up.
            process(new ChannelMessage(ChannelCommand.NoteOn, 0, 62, 0));
            // A controller message with number 64 is not a note, so it must raise no event.
            process(new ChannelMessage(ChannelCommand.Controller, 0, 64, 127));

            Assert.Equal(new[] { "60 down", "60 up", "62 down", "62 up" }, changes);
        }

        /// <summary>
        /// 75 white keys 8 px wide, 40 px deep: middle C is white key 35, from x 280 to 288, and
        /// the pixel given lies near its front once turned.
        /// </summary>
        [Theory]
        [InlineData(PianoKeyOrientation.Vertical, 601, 41, 284, 36)]
        [InlineData(PianoKeyOrientation.HorizontalLeft, 41, 601, 4, 284)]
        [InlineData(PianoKeyOrientation.HorizontalRight, 41, 601, 36, 316)]
        public void KeysThatAreDownAreFilledInAnotherColour(PianoKeyOrientation orientation,
            int width, int height, int x, int y)
        {
            PianoControl piano = new PianoControl();
            piano.Orientation = orientation;
            piano.Size = new Size(width, height);
            Color up = Draw(piano).GetPixel(x, y);
            piano.ProcessNote(new ChannelMessage(ChannelCommand.NoteOn, 0, 60, 100));
            Color down = Draw(piano).GetPixel(x, y);

            Assert.Equal(Color.White.ToArgb(), up.ToArgb());
            Assert.Equal(Color.OrangeRed.ToArgb(), down.ToArgb());
        }

        private static Bitmap Draw(PianoControl piano)
        {
            Bitmap bitmap = new Bitmap(piano.Width, piano.Height);
            // The rectangle covers the whole control, so the bitmap's pixels line up with the
            // control's own coordinates.
            piano.DrawToBitmap(bitmap, new Rectangle(Point.Empty, piano.Size));
            return bitmap;
        }
    }
}
