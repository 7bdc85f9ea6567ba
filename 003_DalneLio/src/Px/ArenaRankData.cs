/*
 * Holds the player's ranking and the server's ranked list, turned into opponent entries.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaRankData
    {
        #region Fields

        public int PlayerRanking;

        public List<ArenaOpponentData> Opponents;

        #endregion

        #region Constructors

        public ArenaRankData(int Ranking, IList<ArenaRank> ilar)
        {
            PlayerRanking = Ranking;
            Opponents = new List<ArenaOpponentData>();
            for (int i = 0; i < ilar.Count; i++)
            {
                // List position i serves as both Index and ranking, so the first entry has ranking
                // 0.
                Opponents.Add(new ArenaOpponentData(i, i, ilar[i]));
            }
        }

        #endregion
    }
}
