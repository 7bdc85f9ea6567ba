namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Parameter naming the tab the guild gift screen opens on.
    /// </summary>
    public class GuildGiftRootViewOpenParam : INodeViewParam
    {
        public GuildGiftRootTabType TabType;

        public GuildGiftRootViewOpenParam(GuildGiftRootTabType tabType)
        {
            TabType = tabType;
        }
    }
}
