namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Parameter naming the tab the guild hall opens on.
    /// </summary>
    public class GuildHallRootViewOpenParam : INodeViewParam
    {
        public GuildHallViewTabType TabType;

        public GuildHallRootViewOpenParam(GuildHallViewTabType tabType)
        {
            TabType = tabType;
        }
    }
}
