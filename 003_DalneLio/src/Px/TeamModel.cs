/*
 * Keeps a fixed-size array of hero slots, where a null slot is empty, and fills, clears and reads
 * them. Constructors size the array, four by default, and can fill it from ids looked up in
 * HeroManagerModel; a negative id leaves its slot empty. Heros compacts the filled slots into a
 * new list in slot order. Rating, GetHeroIdList and the exp methods all work on that compacted
 * list, while NullableHeros keeps empty slots in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 队伍数据处理
    /// </summary>
    public class TeamModel : ModelBase
    {
        /// <summary>
        /// Slot index is the hero's position; the length is fixed when the team is built.
        /// </summary>
        private HeroModel[] _heros;

        /// <summary>
        /// Set by the constructor; changing it later does not resize _heros.
        /// </summary>
        public int MaxHeroNum = 4;

        public TeamModel(int heroSum)
        {
            MaxHeroNum = heroSum;
            _heros = new HeroModel[MaxHeroNum];
        }

        public TeamModel()
            : this(4)
        {

        }

        public TeamModel(IList<int> heroIdList, int heroSum)
            : this(heroSum)
        {
            // Ids map to slots by list position. For [3, -1, 7] with 4 slots, slots 1 and 3 stay
            // empty. An id that finds no hero is logged but still stored as null. Ids past heroSum
            // are logged by SetHero and dropped.
            for (int i = 0; i < heroIdList.Count; i++)
            {
                int id = heroIdList[i];
                if (id >= 0)
                {
                    var hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(id);
                    if (hero == null)
                    {
                        Debug.LogError("Add Hero " + id + " Is Null");
                    }
                    SetHero(i, hero);
                }
                //没有的英雄
                else
                {
                    SetHero(i, null);
                }
            }
        }

        public TeamModel(IList<int> heroIdList)
            : this(heroIdList, 4)
        {

        }

        /// <summary>
        /// 队伍英雄
        /// </summary>
        public List<HeroModel> Heros
        {
            // Builds a new list on each access, so changes to the returned list do not affect the
            // team, and loops that read Heros rebuild it each time.
            get
            {
                var list = new List<HeroModel>();
                for (int i = 0; i < _heros.Length; i++)
                {
                    if (_heros[i] != null)
                    {
                        list.Add(_heros[i]);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// 可空队伍英雄
        /// </summary>
        public List<HeroModel> NullableHeros { get { return _heros.ToList(); } }

        /// <summary>
        /// 队伍战斗力
        /// </summary>
        public int Rating
        {
            get
            {
                var rating = 0;
                for (int i = 0; i < Heros.Count; i++)
                {
                    rating += Heros[i].HeroData.CombatRating;
                }
                return rating;
            }
        }

        /// <summary>
        /// 添加英雄
        /// </summary>
        /// <param name="hero"></param>
        private void AddHero(HeroModel hero)
        {
            // Fills the first empty slot. When every slot is taken, the hero is dropped without
            // notice.
            for (int i = 0; i < _heros.Length; i++)
            {
                if (_heros[i] == null)
                {
                    _heros[i] = hero;
                    break;
                }
            }
        }

        /// <summary>
        /// 添加英雄
        /// </summary>
        /// <param name="id"></param>
        public void AddHeroById(int id)
        {
            var hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(id);
            AddHero(hero);
        }

        /// <summary>
        /// 撤下英雄
        /// </summary>
        /// <param name="id"></param>
        /// <returns>是否撤下什么</returns>
        public bool RemoveHeroById(int id)
        {
            // Clears only the first matching slot and leaves a gap; other heroes keep their
            // positions.
            for (int i = 0; i < _heros.Length; i++)
            {
                if (_heros[i] != null && _heros[i].Id == id)
                {
                    _heros[i] = null;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置英雄
        /// </summary>
        /// <param name="postion">第%号英雄位置</param>
        /// <param name="hero">英雄</param>
        public void SetHero(int postion, HeroModel hero)
        {
            // An out-of-range position is only logged; nothing is thrown.
            if (postion >= 0 && postion < _heros.Length)
            {
                _heros[postion] = hero;
            }
            else
            {
                Debug.LogError("TeamModel Set Hero Failed " + postion + "out of range");
            }
        }

        /// <summary>
        /// 清空英雄列表
        /// </summary>
        public void ClearHeros()
        {
            for (int i = 0; i < _heros.Length; i++)
            {
                _heros[i] = null;
            }
        }

        /// <summary>
        /// 设置队伍
        /// </summary>
        /// <param name="heroList"></param>
        public void ResetTeam(List<HeroModel> heroList)
        {
            // Copies heroes in order into the slots. Extra entries beyond the slot count are
            // ignored, and leftover slots are cleared; for example, 2 heroes in 4 slots leave
            // slots 2 and 3 empty.
            for (int i = 0; i < _heros.Length; i++)
            {
                if (i < heroList.Count)
                {
                    _heros[i] = heroList[i];
                }
                else
                {
                    _heros[i] = null;
                }
            }
        }

        /// <summary>
        /// 得到英雄Id列表
        /// </summary>
        public List<int> GetHeroIdList()
        {
            List<int> idList = new List<int>();
            for (int i = 0; i < Heros.Count; i++)
            {
                idList.Add(Heros[i].Id);
            }
            return idList;
        }

        /// <summary>
        /// 队伍经验增加
        /// </summary>
        /// <param name="expIncrement"></param>
        public void AddHerosExp(int expIncrement)
        {
            // An empty team only logs and gains nothing.
            if (Heros.Count == 0)
            {
                Debug.Log("No Hero Get Exp!");
                return;
            }
            for (int i = 0; i < Heros.Count; i++)
            {
                Heros[i].AddExp(expIncrement);
            }
        }

        /// <summary>
        /// 得到经验等级增加列表
        /// </summary>
        /// <param name="expIncrement"></param>
        public List<ExpLevelIncrement> GetExpIncrementList(int expIncrement)
        {
            // Returns null rather than an empty list when no hero is placed, so callers must
            // handle null.
            if (Heros.Count == 0)
            {
                return null;
            }
            // Takes the compacted list once so the loop works on a single snapshot.
            var heros = Heros;
            List<ExpLevelIncrement> list = new List<ExpLevelIncrement>();
            for (int i = 0; i < heros.Count; i++)
            {
                list.Add(ExpLevelIncrement.GetHeroExpLevelIncrement(expIncrement, heros[i].HeroData));
            }

            return list;
        }
    }
}
