/*
 * Builds ranking entries from explicit values or from a network Ranking record. Create makes a
 * plain BaseRankingData and, for the hero rating list, rebuilds it as a HeroRankingData whose hero
 * model is decoded from Value1. Callers go through Create, since the constructor is protected.
 */
using System.Collections.Generic;
namespace DalneLio.Px
{
    public class BaseRankingData
    {
        public string RoleId;
        public com.zenvovex.px.protocol.protobuf.RankingLists RankingType;
        public string RoleName;
        public bool IsPlayer;
        public int Ranking;
        public List<int> Value1;
        public int Value2;

        protected BaseRankingData(
            com.zenvovex.px.protocol.protobuf.RankingLists rankingType,  
            string name, 
            IList<int> value1, 
            int value2, 
            int ranking, 
            bool isPlayer, 
            string roleId)
        {
            RankingType = rankingType;
            RoleName = name;
            // Value1 is a fresh copy, so later changes to the caller's list don't reach this
            // entry; a null value1 makes the List constructor throw.
            Value1 = new List<int>(value1);
            if(Value1 == null)
                Value1 = new List<int>(){ 0 };
            Value2 = value2;
            Ranking = ranking;
            IsPlayer = isPlayer;
            RoleId = roleId;
        }

        public static BaseRankingData Create(
                com.zenvovex.px.protocol.protobuf.RankingLists rankingType,  
            string name, 
            IList<int> value1, 
            int value2, 
            int ranking, 
            bool isPlayer, 
            string roleId)
        {
            var baseRankingData = new BaseRankingData(rankingType, name, value1, value2, ranking, isPlayer, roleId);

            // Only HERO_RATING_RANKING gets a subclass; every other list type returns the base
            // object as built.
            switch (rankingType)
            {
                case com.zenvovex.px.protocol.protobuf.RankingLists.HERO_RATING_RANKING:
                    return new HeroRankingData(baseRankingData);
            }

            return baseRankingData;
        }

        public static BaseRankingData Create(
            com.zenvovex.px.protocol.protobuf.RankingLists rankingType,  
            com.zenvovex.px.protocol.protobuf.Ranking netData, 
            int ranking, 
            bool isPlayer,
        string rankindId)
        {
            // The caller's rankindId becomes RoleId, while the network record supplies the name
            // and both values.
            return Create(rankingType, netData.Name, netData.V1List, netData.V2, ranking, isPlayer, rankindId);
        }
    }

    public class HeroRankingData : BaseRankingData
    {
        public HeroModel Hero;

        /// <summary>
        /// Copies every field from h through the base constructor, then decodes the hero.
        /// </summary>
        public HeroRankingData(BaseRankingData h)
            : base(h.RankingType, h.RoleName, h.Value1, h.Value2, h.Ranking, h.IsPlayer, h.RoleId)
        {
            HeroModelConvert();
        }

        /// <summary>
        /// Value1 must hold at least four entries, in the order hero id, star count, quality count,
        /// level; fewer throws ArgumentOutOfRangeException.
        /// </summary>
        public void HeroModelConvert()
        {
            Hero = new HeroModel(Value1[0]);
            Hero.HeroData = new HeroData(Hero.Id)
            {
                StarCount = Value1[1],
                QualityCount = Value1[2],
                Level = Value1[3]
            };
        }
    }
}
