namespace DalneLio.Px
{
    /// <summary>
    /// Slots of the player's client record list kept on the server. Slots 0 and 1 hold the last
    /// normal and hard story chapters seen.
    /// </summary>
    public enum ClientRecords
    {
        ClientStoryGuideStep = 2,
    }
}
