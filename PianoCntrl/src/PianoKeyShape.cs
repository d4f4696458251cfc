namespace PianoCntrl
{
    /// <summary>
    /// Lists the outline shapes a piano key can take.
    /// </summary>
    public enum PianoKeyShape : int
    {
        /// <summary>
        /// Numbering starts at zero, so a default-initialized field is LShape.
        /// </summary>
        LShape = 0,
        LShapeBackwards = 1,
        TShape = 2,
        RectShape = 3
    }
}
