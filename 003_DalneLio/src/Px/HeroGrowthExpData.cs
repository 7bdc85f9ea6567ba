namespace DalneLio.Px
{
    /// <summary>One hero's exp gain shown in a reward window.</summary>
    public class HeroGrowthExpData
    {
        public int HeroId;
        public ExpLevelIncrement ExpData;

        public HeroGrowthExpData(int heroId, ExpLevelIncrement expData)
        {
            HeroId = heroId;
            ExpData = expData;
        }
    }
}
