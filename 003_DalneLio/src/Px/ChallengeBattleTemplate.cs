/*
 * Builds one challenge battle's settings from a config file. The constructor takes the row id and
 * reads the boss id, three boss ratings and three scores, each group into a three-slot array where
 * slot n comes from the key ending in n.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ChallengeBattleTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyBossId = "bossId";
        private const string JsonKeyBossRating0 = "rating0";
        private const string JsonKeyBossRating1 = "rating1";
        private const string JsonKeyBossRating2 = "rating2";
        //最外层中id

        public int Id;
        public int BossId;
        public int[] BossRating;
        public int[] Scores;

        public ChallengeBattleTemplate(int id, ConfigFile configFile)
        {
            // Id is copied from the argument here, not read from the row's own id field.
            Id = id;
            BossId = configFile.GetValue<int>(id, JsonKeyBossId);
            BossRating = new int[3];
            BossRating[0] = configFile.GetValue<int>(id, JsonKeyBossRating0);
            BossRating[1] = configFile.GetValue<int>(id, JsonKeyBossRating1);
            BossRating[2] = configFile.GetValue<int>(id, JsonKeyBossRating2);
            // Scores uses literal keys rather than constants, and its indexes 0 to 2 run parallel
            // to BossRating's slots.
            Scores = new int[3];
            Scores[0] = configFile.GetValue<int>(id, "score0");
            Scores[1] = configFile.GetValue<int>(id, "score1");
            Scores[2] = configFile.GetValue<int>(id, "score2");
        }
    }
}
