namespace DalneLio.Px
{
    /// <summary>What a node view is opened with (which tab, which item); each view reads its own kind.</summary>
    public interface INodeViewParam
    {
    }
}
