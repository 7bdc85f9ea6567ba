/*
 * Runtime state of one hero tech node: id, current level, its static template and the ordered
 * per-level templates, with MaxLevel equal to that list's count. Level 0 means not learned and has
 * no current template; level n reads entry n-1, and next-level costs read entry n clamped to the
 * last. Availability combines the player's level with either a prerequisite tree point total or a
 * prerequisite tech level, both found through the HeroTechModel singleton.
 */
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class HeroTechData
    {
        public int Id;
        public int Level;
        public int MaxLevel { get; set; }
        public HeroTechTemplate Template;
        private CharacterTypes _heroType;
        private readonly List<HeroTechLevelTemplate> _levelTemplates;

        /// <summary>
        /// Both template lookups use Id; Level is stored as given and not checked against MaxLevel.
        /// </summary>
        public HeroTechData(int id, int level)
        {
            Id = id;
            Level = level;
            Template = SingletonBase<TemplateCenter>.Instance.HeroTechDic[Id];
            _levelTemplates = SingletonBase<TemplateCenter>.Instance.HeroTechLevelDic[Id];
            MaxLevel = _levelTemplates.Count;
        }

        public string Name
        {
            get
            {
                return Template.Name;
            }
        }
        /// <summary>
        /// 当前加成值
        /// </summary>
        public double[] TotalIncrement
        {
            get
            {
                // At level 0 CurrentLevelTemplate is null, so Level must be above 0 before this is
                // read.
                return CurrentLevelTemplate.Values;
            }
        }

        public PropertyType[] PropertyTypes
        {
            get
            {
                return Template.Properties;
            }
        }
        /// <summary>
        /// 说明Id
        /// </summary>
        public string LevelUpInfo
        {
            get
            {
                return Template.LevelUpInfo;
            }
        }

        public string LevelUpSummary
        {
            get
            {
                return Template.LevelUpSummary;
            }
        }

        private bool IsPercent
        {
            get
            {
                return Template.IsPercent;
            }
        }

        public bool IsOpen
        {
            get
            {
                // Player level gates first; then, when the template requires tree points above 0,
                // the tree total decides, otherwise the prerequisite tech must reach PreTechLevel.
                // E.g. PreTreePoints 10 with a tree total of 12 opens the node whatever PreTech's
                // level is.
                if (SingletonBase<PlayerModel>.Instance.Level< OpenLevel)
                {
                    return false;
                }
                return PreTree == null ? PreTech.Level >= PreTechLevel : PreTree.TotalPoint >= PreTreePoints;
            }
        }
        /// <summary>
        /// 开放等级
        /// </summary>
        public int OpenLevel
        {
            get
            {
                return Template.OpenLevel;
            }
        }
        /// <summary>
        /// 前置科技
        /// </summary>
        public HeroTechData PreTech
        {
            get
            {
                // Found in AllTechDataDic by the template's PreTech id; IsOpen reads it only when
                // no tree requirement applies.
                return SingletonBase<HeroTechModel>.Instance.AllTechDataDic[Template.PreTech];
            }
        }
        /// <summary>
        /// 前置科技等级
        /// </summary>
        public int PreTechLevel
        {
            get
            {
                return Template.PreTechLevel;
            }
        }
        /// <summary>
        /// 前置科技树
        /// </summary>
        public HeroTechTreeData PreTree
        {
            get
            {
                // PreTreePoints of 0 or less yields null, and IsOpen uses that null to fall back
                // to the tech prerequisite.
                return Template.PreTreePoints > 0 ? SingletonBase<HeroTechModel>.Instance.AllTechTreeList[Template.PreTree] : null;
            }
        }
        /// <summary>
        /// 前置科技树点数
        /// </summary>
        public int PreTreePoints
        {
            get
            {
                return Template.PreTreePoints;
            }
        }
        /// <summary>
        /// 下级点数
        /// </summary>
        public int CostPoint
        {
            get
            {
                // At max level NextLevelTemplate repeats the last entry, so this returns the last
                // level's points rather than 0.
                return NextLevelTemplate.Points;
            }
        }
        /// <summary>
        /// 下级花费
        /// </summary>
        public int CostGold
        {
            get
            {
                return NextLevelTemplate.Gold;
            }
        }
        /// <summary>
        /// 下一级
        /// </summary>
        private HeroTechLevelTemplate NextLevelTemplate
        {
            get
            {
                // Clamps at the top: with 5 level templates, Level 4 reads index 4 and Level 5 or
                // higher also reads index 4.
                if (Level>=_levelTemplates.Count)
                {
                    return _levelTemplates[_levelTemplates.Count - 1];
                }
                return _levelTemplates[Level];
            }
        }
        /// <summary>
        /// 当前级
        /// </summary>
        public HeroTechLevelTemplate CurrentLevelTemplate
        {
            get
            {
                // Level 0 means unlearned, so there is no current template; Level 3 reads index 2.
                if (Level==0)
                {
                    return null;
                }
                else
                {
                    return _levelTemplates[Level - 1];
                }
            }
            
        }

    }
}
