/*
 * Lists the ways a piano key can be oriented when drawn.
 */
namespace PianoCntrl
{
    public enum PianoKeyOrientation : int
    {
        /// <summary>
        /// Explicit int values keep each member's number fixed when cast.
        /// </summary>
        Vertical = 0,
        HorizontalLeft = 1,
        HorizontalRight = 2
    }
}
