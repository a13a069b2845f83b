namespace SymeRio.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame ends at a join.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
