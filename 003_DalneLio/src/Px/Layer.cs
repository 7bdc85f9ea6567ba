namespace DalneLio.Px
{
    /// <summary>
    /// The project's render layers, by number.
    /// </summary>
    public enum Layer
    {
        UI = 5,
        PostProcessing = 8,
        WorldCoverMask = 9,
    }
}
