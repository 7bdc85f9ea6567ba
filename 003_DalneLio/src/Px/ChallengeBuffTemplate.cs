/*
 * Reads one challenge buff row from a config file by id: three star costs as ints and three buff
 * amounts as doubles. Each array's size comes from its static key table, so adding a key to a
 * table grows the matching array with no other change.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ChallengeBuffTemplate
    {
        private const string JsonKeyId = "id";
        private static readonly string[] JsonKeyCostStars = new string[] { "costStar0", "costStar1", "costStar2" };
        private static readonly string[] JsonKeyBuffAmounts = new[] { "buffAtk", "buffDef", "heal" };
        //最外层中id
        public int Id;
        public int[] CostStars;
        public double[] BuffAmounts;

        public ChallengeBuffTemplate(int id, ConfigFile configFile)
        {
            Id = id;
            CostStars = new int[JsonKeyCostStars.Length];
            for (int i = 0; i < CostStars.Length; i++)
            {
                CostStars[i] = configFile.GetValue<int>(id, JsonKeyCostStars[i]);
            }
            BuffAmounts = new double[JsonKeyBuffAmounts.Length];
            for (int i = 0; i<BuffAmounts.Length; i++)
            {
                BuffAmounts[i] = configFile.GetValue<double>(id, JsonKeyBuffAmounts[i]);
            }
        }
    }
}
