namespace DalneLio.Px
{
    /// <summary>The gold and the player's exp gain shown in a reward window.</summary>
    public class PlayerGoldExpGrowthData
    {
        public int Gold;
        public ExpLevelIncrement PlayerExpData;

        public PlayerGoldExpGrowthData(int gold, ExpLevelIncrement playerExpData)
        {
            Gold = gold;
            PlayerExpData = playerExpData;
        }
    }
}
