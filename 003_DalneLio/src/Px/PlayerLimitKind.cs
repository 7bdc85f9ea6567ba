namespace DalneLio.Px
{
    /// <summary>
    /// Values looked up in a switch limit's VIP and level lists; FE (1) is the value that opens the
    /// function, the same value the red packet send check looks for.
    /// </summary>
    public enum PlayerLimitKind
    {
        FE = 1
    }
}
