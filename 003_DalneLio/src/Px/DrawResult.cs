/*
 * Turns draw rewards into DrawResult values that wrap an ItemModel. Server Article lists are
 * converted one by one through the implicit operator, and hero rewards are built from a role id
 * and a star count. The conversion sets IsConvertShard when the hero manager already holds
 * HeroData for a drawn hero.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 抽奖结果数据
    /// </summary>
    public struct DrawResult
    {
        /// <summary>
        /// Resolved from id on every access; the factory methods here fill Item but leave id at 0.
        /// </summary>
        public HeroTemplate HeroTemplate => SingletonBase<HeroManagerModel>.Instance.GetHeroTemplateById(id);
        public bool IsConvertShard;

        public ItemModel Item;

        //转换碎片相关
        public bool isShard;
        public int id;
        public int shardId;
        public int shardNum;
        public HeroData hero;
        
        public static List<DrawResult> GetDrawResultByArticles(List<Article> articles)
        {
            List<DrawResult> result = new List<DrawResult>();
            for (int i = 0; i < articles.Count; i++)
            {
                result.Add(articles[i]);
            }
            return result;
        }

        public static DrawResult GetHeroDrawResult(int roleId, int star = -1)
        {
            // A negative star, including the default -1, falls back to the template's default star
            // count for roleId.
            if (star < 0)
                star = SingletonBase<TemplateCenter>.Instance.GetHeroDefaultStarCount(roleId);

            return new DrawResult()
            {
                Item = HeroItemModel.Create(roleId, star)
            };
        }

        public static DrawResult GetHeroDrawResult(HeroItemModel hero)
        {
            return GetHeroDrawResult(hero.Id, hero.Star);
        }

        public static implicit operator DrawResult(Article data)
        {
            ItemModel item = data;

            DrawResult result = new DrawResult();
            result.Item = item;

            //判定是否转化成碎片
            if (item.Type == ItemType.Hero &&
                        SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(item.Id).HeroData != null)
            {
                result.IsConvertShard = true;
            }
            return result;
        }
    }
}
