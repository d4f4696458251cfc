/*
 * Defines a callback type that receives a single MIDI channel message.
 */
using Sanford.Multimedia.Midi;

namespace PianoCntrl
{
    public delegate void DelegateProcessNote(ChannelMessage theMsg);
}
