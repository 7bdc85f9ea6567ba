/*
 * Describes one arena opponent: name, head, guild, rating, ranking, list position and user id,
 * built from raw values or from the ArenaOpponent or ArenaRank protobuf messages, both of which
 * forward to the first constructor.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaOpponentData
    {
        #region Fields

        public string UserId;

        public string Name;

        public int Head;

        public HeroModel FirstHeroModel;

        public int CombatRating;

        public int Ranking;

        public int Index;

        public string GuildName;

        #endregion

        #region Constructors


        public ArenaOpponentData(int index, string name, int head, int combatRating, int ranking, string guildName,
                                 string id)
        {
            Name = name;
            Head = head;
            // The head value doubles as the hero id for HeroManagerModel's lookup, so
            // FirstHeroModel follows Head.
            FirstHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Head);
            CombatRating = combatRating;
            Ranking = ranking;
            Index = index;
            GuildName = guildName;
            UserId = id;
        }

        /// <summary>
        /// Ranking here is the message's Ranking plus one, e.g. 4 becomes 5.
        /// </summary>
        public ArenaOpponentData(int index, ArenaOpponent ao) : this(index, ao.Rank.Name, ao.Rank.Head, ao.Rank.Rating,
                                                                     ao.Ranking + 1, ao.Rank.GuildName,
                                                                     ao.Rank.RoleId)
        {
        }

        /// <summary>
        /// Unlike the ArenaOpponent form, this one takes ranking as given with no adjustment.
        /// </summary>
        public ArenaOpponentData(int index, int ranking, ArenaRank ar) : this(index, ar.Name, ar.Head, ar.Rating, ranking,
                                                                              ar.GuildName, ar.RoleId)
        {
        }

        #endregion
    }
}
