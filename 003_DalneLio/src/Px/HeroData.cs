/*
 * Per-hero runtime state: level, exp, stars, quality, four equipment slots and a skill list, built
 * either from a server Hero message or as a fresh hero from templates. Stat getters recompute from
 * scratch on each read: base stats from the hero template, quality, level and stars, then skill,
 * karma, tech-tree and hollywood bonuses, then equipment and the global hollywood bonus. The hero
 * must already be registered with the hero manager, because stats, skills and max exp fetch its
 * HeroModel by Id. Combat rating is cached; one getter fills the cache once, the other always
 * refreshes it.
 */
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class HeroData
    {
        public int Id;
        public int Level;
        public int CurrentExp;
        public int StarCount;
        public int QualityCount;

        /// <summary>
        /// 英雄装备 0武器 1衣服 2裤子 3首饰
        /// </summary>
        public EquipModel[] EquipModels;
        /// <summary>
        /// The four named slots are filled in the constructors and then placed into EquipModels by
        /// their Equips index in InitEquipModelArray.
        /// </summary>
        public EquipModel WeaponEquip;
        public EquipModel TopEquip;
        public EquipModel BottomEquip;
        public EquipModel JewelryEquip;
        public bool IsTrain;

        /// <summary>
        /// Restores a hero from a server message; InitEquipModelArray must run after the four slots
        /// are set, and hero.SkillLevelList must hold at least five levels.
        /// </summary>
        public HeroData(int id, Hero hero)
        {
            Id = id;
            WeaponEquip = new EquipModel(id, hero.Weapon);
            TopEquip = new EquipModel(id, hero.Top);
            BottomEquip = new EquipModel(id, hero.Bottom);
            JewelryEquip = new EquipModel(id, hero.Jewelry);
            InitEquipModelArray();
            Level = hero.Level;
            CurrentExp = hero.Exp;
            StarCount = hero.Star;
            QualityCount = hero.Quality;
            InitSkillWithSkillLevels(hero.SkillLevelList);
        }

        /// <summary>
        /// Delegates to the star-count constructor using the template center's default star count
        /// for this hero id.
        /// </summary>
        public HeroData(int id)
            : this(id, SingletonBase<TemplateCenter>.Instance.GetHeroDefaultStarCount(id))
        {

        }

        /// <summary>
        /// Creates a fresh hero at level 1 with zero exp and quality 1, with equipment from the
        /// per-slot templates and skills unlocked by star count.
        /// </summary>
        public HeroData(int id, int starCount)
        {
            Id = id;
            WeaponEquip = new EquipModel(id, SingletonBase<TemplateCenter>.Instance.GetEquipTemplate(id, (int)Equips.WEAPON));
            TopEquip = new EquipModel(id, SingletonBase<TemplateCenter>.Instance.GetEquipTemplate(id, (int)Equips.CLOTHES));
            BottomEquip = new EquipModel(id, SingletonBase<TemplateCenter>.Instance.GetEquipTemplate(id, (int)Equips.TROUSERS));
            // JewelryEquip uses the template stored under Equips.SHOES, matching the SHOES index
            // it gets in EquipModels.
            JewelryEquip = new EquipModel(id, SingletonBase<TemplateCenter>.Instance.GetEquipTemplate(id, (int)Equips.SHOES));
            InitEquipModelArray();
            Level = 1;
            CurrentExp = 0;
            StarCount = starCount;
            QualityCount = 1;
            InitSkillWithStarCount(StarCount);
        }

        /// <summary>
        /// Each stat getter builds a whole TotalAttributeData, so reading several stats repeats the
        /// full calculation; reading TotalAttributeData once is cheaper when many are needed.
        /// </summary>
        public int Hp
        {
            get { return TotalAttributeData.Hp; }
        }

        public int Atk
        {
            get { return TotalAttributeData.Atk; }
        }

        public int Def
        {
            get { return TotalAttributeData.Def; }
        }

        public int Spd
        {
            get { return TotalAttributeData.Spd; }
        }

        public float CriRate
        {
            get { return TotalAttributeData.CriRate; }
        }

        public float CriHurt
        {
            get { return TotalAttributeData.CriHurt; }
        }

        public float CriHurtReduce
        {
            get { return TotalAttributeData.CriHurtReduce; }
        }

        public float CriRateReduce
        {
            get { return TotalAttributeData.CriRateReduce; }
        }

        public float HurtAdd
        {
            get { return TotalAttributeData.HurtAdd; }
        }

        public float HurtReduce
        {
            get { return TotalAttributeData.HurtReduce; }
        }

        public AttributeData TotalAttributeData
        {
            get
            {
                // Adds the hero's own attributes, each equipment slot's attributes and the
                // HollywoodModel singleton's TotalAddtional through AttributeData's + operator.
                AttributeData result = OrginAttributeData +
                                       WeaponEquip.AttributeData +
                                       JewelryEquip.AttributeData +
                                       TopEquip.AttributeData +
                                       BottomEquip.AttributeData +
                                       SingletonBase<HollywoodModel>.Instance.TotalAddtional;
                return result;
            }
        }

        public AttributeData OrginAttributeData
        {
            get
            {
                // The hero model supplies the template, karma list and hollywood data;
                // HeroInitalTemplateDic is keyed by the template's Inital value.
                HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id);
                HeroTemplate heroTemplate = model.HeroTemplate;
                HeroInitalTemplate initalTemplate = SingletonBase<TemplateCenter>.Instance.HeroInitalTemplateDic[heroTemplate.Inital];
                // Base attributes depend on template, quality, level and star count; the advanced
                // crit and hurt values come straight from the initial template, with its double
                // fields cast to float.
                AttributeData heroAttribute = new AttributeData(heroTemplate,
                    QualityCount,
                    Level,
                    StarCount);
                heroAttribute.AdvancedData = new AdvancedAttributeData
                {
                    CriHurt = (float)initalTemplate.CriHurt,
                    CriHurtReduce = (float)initalTemplate.CriHurtReduce,
                    CriRate = (float)initalTemplate.CriRate,
                    CriRateReduce = initalTemplate.CtiRateReduce,
                    HurtAdd = (float)initalTemplate.HurtAdd,
                    HurtReduce = (float)initalTemplate.HurtReduce
                };
                AttributeData skillAddAttr = new AttributeData();
                // Skills at level 0 are skipped; each unlocked skill gets heroAttribute before any
                // bonus has been added to it, and a null increment contributes nothing.
                for (int i = 0; i < SkillList.Count; i++)
                {
                    if (SkillList[i].Level > 0)
                    {
                        AttributeData skillIncrement = SkillList[i].HandlerAttributeData(heroAttribute);
                        if (skillIncrement != null)
                        {
                            skillAddAttr += skillIncrement;
                        }
                    }
                }

                //羁绊属性增益
                AttributeData karmaIncrement = new AttributeData();
                List<KarmaData> allKarma = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).Karmas;
                // Null or unreached karma entries are skipped; reached ones also work from
                // heroAttribute before any bonus is added.
                for (int i = 0; i < allKarma.Count; i++)
                {
                    if (allKarma[i] != null && allKarma[i].IsReach)
                    {
                        karmaIncrement += allKarma[i].HandlerKarmaData(heroAttribute);
                    }
                }

                //科技树属性增益
                AttributeData techIncrement = heroAttribute.HandlerIncrement(SingletonBase<HeroTechModel>.Instance.GetAdditionalsDic((CharacterTypes)heroTemplate.Type, HeroTechAdditonalType.Percent), true);
                // Tech-tree bonuses for the hero's character type come from two dictionaries,
                // percent entries passed with true and fixed entries with false, and both results
                // are summed.
                techIncrement += heroAttribute.HandlerIncrement(SingletonBase<HeroTechModel>.Instance.GetAdditionalsDic((CharacterTypes)heroTemplate.Type, HeroTechAdditonalType.Fixed), false);

                // All bonus groups are added to the base in one step at the end, together with the
                // hero model's hollywood AlreadyAdditonal.
                heroAttribute += skillAddAttr + karmaIncrement + techIncrement + model.HollywoodData.AlreadyAdditonal;
                return heroAttribute;
            }
        }

        public int MaxExpLevel
        {
            // The level cap equals the number of entries in HeroLevelDic.
            get { return SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count; }
        }

        public int MaxExp
        {
            //获取的是 上一个等级需要的经验值
            get
            {
                // Reads the next level's entry, clamped to the last: with 60 levels, Level 12
                // reads key 13 and Level 60 reads key 60. The Exp is scaled by the hero's
                // RareFactor and rounded up, so 1000 with factor 1.25 gives 1250 and 1001 with 1.5
                // gives 1502.
                int level = Level + 1 <= SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count ? Level + 1 : SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count;
                return (int)System.Math.Ceiling(SingletonBase<TemplateCenter>.Instance.HeroLevelDic[level].Exp * SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).RareFactor);
            }
        }

        /// <summary>
        /// Computes only while the cache is still below 0, then reuses the stored value, so it
        /// stays unchanged after level, equipment or skill changes until CombatRating is read.
        /// </summary>
        public int CombatRatingWithSort
        {
            get
            {
                if (_comatRating < 0)
                {
                    RefreshCombatRating();
                }
                return _comatRating;
            }
        }

        /// <summary>
        /// Always recomputes, and also updates the cache that CombatRatingWithSort returns.
        /// </summary>
        public int CombatRating
        {
            get
            {
                RefreshCombatRating();
                return _comatRating;
            }
        }
        /// <summary>
        /// 策略
        /// </summary>
        public List<BaseSkillData> SkillList { get; set; }

        /// <summary>
        /// Sums the levels of every skill in SkillList, e.g. 1,1,1,0,0 gives 3; it feeds the
        /// combat-rating formula.
        /// </summary>
        public int SkillTotalLevel
        {
            get
            {
                int result = 0;
                for (int i = 0; i < SkillList.Count; i++)
                {
                    result += SkillList[i].Level;
                }
                return result;
            }
        }

        private void InitEquipModelArray()
        {
            // The array length is the number of names in Equips, and each of the four slots is
            // stored at its enum value's index.
            EquipModels = new EquipModel[System.Enum.GetNames(typeof(Equips)).Count()];
            EquipModels[(int)Equips.CLOTHES] = TopEquip;
            EquipModels[(int)Equips.TROUSERS] = BottomEquip;
            EquipModels[(int)Equips.SHOES] = JewelryEquip;
            EquipModels[(int)Equips.WEAPON] = WeaponEquip;
        }

        /// <summary>
        /// 判断此英雄下的所有装备是否等级都已经达到最大了
        /// </summary>
        /// <returns></returns>
        public bool IsAllEquipLevelMax()
        {
            // Returns false at the first slot below its LevelMax; true only when every slot has
            // reached it.
            for (int i = 0; i < EquipModels.Length; i++)
            {
                if (EquipModels[i].Level < EquipModels[i].LevelMax)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 通过技能等级更新技能属性
        /// </summary>
        /// <param name="levels"></param>
        public void InitSkillWithSkillLevels(IList<int> levels)
        {
            // levels must hold at least five values, in order knockout then skills 2 to 5; a new
            // list is built, so calling again replaces all skills.
            HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id);
            SkillList = new List<BaseSkillData>();
            SkillList.Add(new SkillKnockout(levels[0], model.KnockoutTemplate));
            SkillList.Add(new Skill2Data(levels[1], model.Skill2Template));
            SkillList.Add(new Skill3Data(levels[2], model.Skill3Template));
            SkillList.Add(new Skill4Data(levels[3], model.Skill4Template));
            SkillList.Add(new Skill5Data(levels[4], model.Skill5Template));
        }
        /// <summary>
        /// 通过星级来初始化 技能等级
        /// </summary>
        /// <param name="star"></param>
        public void InitSkillWithStarCount(int star)
        {
            // Stars unlock skills from the first slot: star 3 gives 1,1,1,0,0; star 0 or less
            // gives all zeros and 5 or more gives all ones.
            List<int> levels = new List<int>();
            for (int i = 0; i < 5; i++)
            {
                if (i < star)
                {
                    levels.Add(1);
                }
                else
                {
                    levels.Add(0);
                }
            }
            InitSkillWithSkillLevels(levels);
        }

        /// <summary>
        /// 战力评分缓存
        /// </summary>
        private int _comatRating = -1;

        /// <summary>
        /// 更新战斗力评分
        /// </summary>
        private void RefreshCombatRating()
        {
            // The rating combines total attributes, the factor template for the hero's character
            // type and the skill level sum, and is stored in the cache.
            CharacterTypes type = (CharacterTypes)SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).HeroTemplate.Type;
            _comatRating = ValueCalculationUtility.GetCombatRating(TotalAttributeData, SingletonBase<TemplateCenter>.Instance.FactorTemplateDic[type], SkillTotalLevel);
        }
    }
}
