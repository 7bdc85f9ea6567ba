/*
 * Holds one set of combat attributes as doubles: the four normal stats live in NormalData and the
 * critical and damage modifiers in AdvancedData. The values are built from hero or equipment
 * templates. Integer getters round the normal stats up for display, while the R-prefixed
 * properties expose the raw doubles. SetValue and GetRealValue map a PropertyType onto those raw
 * properties, and GetValue maps it onto the rounded or float views. HandlerIncrement uses that
 * mapping to turn a dictionary of bonuses, keyed by enum value, into a fresh AttributeData. The +
 * and - operators merge two instances by changing their left operand.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 属性数据
    /// </summary>
    public class AttributeData
    {
        /// <summary>
        /// 战斗评分
        /// </summary>
        public int CombatRating;
        /// <summary>
        /// 普通属性
        /// </summary>
        public NormalAttributeData NormalData = new NormalAttributeData();
        /// <summary>
        /// 高级属性
        /// </summary>
        public AdvancedAttributeData AdvancedData = new AdvancedAttributeData();

        /// <summary>
        /// Both holders are already created by the field initializers, so a default instance has
        /// every stat, and CombatRating, at zero.
        /// </summary>
        public AttributeData()
        {
            NormalData = new NormalAttributeData();
        }

        /// <summary>
        /// Uses the given object itself as NormalData rather than a copy, so later changes made
        /// through this instance also show in the caller's object; AdvancedData keeps its fresh
        /// zeroed instance.
        /// </summary>
        public AttributeData(NormalAttributeData bad)
        {
            NormalData = bad;
        }

        /// <summary>
        /// Sets only the four normal stats; every advanced modifier starts at zero.
        /// </summary>
        public AttributeData(int atk,int def,int hp,int spd)
        {
            var nad = new NormalAttributeData(atk, def, hp,spd);
            AdvancedData = new AdvancedAttributeData();
            NormalData = nad;
        }

        /// <summary>
        /// 英雄基础属性
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="quality"></param>
        /// <param name="level"></param>
        /// <param name="star"></param>
        public AttributeData(HeroTemplate ht, int quality, int level, int star)
        {
            // Each of attack, defence and health is rarity factor × stat factor × (level value ×
            // star factor + quality value), so the star factor scales only the level part. For
            // example, level Atk 100, star factor 1.5, quality Atk 20, RareFactor 2 and FactorAtk
            // 1 give 2 × (150 + 20) = 340. Speed is copied from the quality entry with no factor
            // at all. RareFactor comes from the hero model found by the template's Id, and the
            // other values come from TemplateCenter tables keyed by star, quality and level.
            var baseFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(ht.Id).RareFactor;
            var atkFactor = ht.FactorAtk;
            var defFactor = ht.FactorDef;
            var hpFactor = ht.FactorHp;
            var starFactor = SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic[star].Factor;
            var attr = SingletonBase<TemplateCenter>.Instance.HeroAttributeDic[quality];
            var lev = SingletonBase<TemplateCenter>.Instance.HeroLevelDic[level];
            NormalData.Atk = (lev.Atk * baseFactor * starFactor * atkFactor + attr.Atk * baseFactor * atkFactor);
            NormalData.Def = (lev.Def * baseFactor * starFactor * defFactor + attr.Def * baseFactor * defFactor);
            NormalData.Hp = (lev.Hp * baseFactor * starFactor * hpFactor + attr.Hp * baseFactor * hpFactor);
            NormalData.Spd = attr.Spd;
        }

        /// <summary>
        /// 装备基础属性
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="type"></param>
        /// <param name="quality"></param>
        /// <param name="level"></param>
        public AttributeData(HeroTemplate ht, Equips type, int quality, int level)
        {
            // An equipment piece yields exactly one stat, chosen by slot, as (level value +
            // quality value) × stat factor × hero rarity factor; the other normal stats and every
            // advanced modifier stay zero. For example, a weapon with level Atk 30, quality Atk
            // 10, FactorAtk 1.2 and RareFactor 2 gets (30 + 10) × 1.2 × 2 = 96.
            var baseFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(ht.Id).RareFactor;
            var atkFactor = ht.FactorAtk;
            var defFactor = ht.FactorDef;
            var hpFactor = ht.FactorHp;
            var el = SingletonBase<TemplateCenter>.Instance.EquipLevelTemplateDic[level];
            var eq = SingletonBase<TemplateCenter>.Instance.EquipQualityTemplateDic[quality];
            switch (type)
            {
                case Equips.WEAPON:
                    NormalData.Atk = (el.Atk * atkFactor * baseFactor + eq.Atk * atkFactor * baseFactor);
                    break;
                // Clothes and trousers both feed Hp, but each reads its own column of the level
                // and quality tables.
                case Equips.CLOTHES:
                    NormalData.Hp = (el.HpClothes * hpFactor * baseFactor + eq.HpClothes * hpFactor * baseFactor);
                    break;
                case Equips.TROUSERS:
                    NormalData.Hp = (el.HpTrousers * hpFactor * baseFactor + eq.HpTrousers * hpFactor * baseFactor);
                    break;
                case Equips.SHOES:
                    NormalData.Def = (el.Def * defFactor * baseFactor + eq.Def * defFactor * baseFactor);
                    break;
                // Any other slot value throws, so a new Equips member needs its own case here
                // before it can be used.
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        /// <summary>
        /// 攻击力
        /// </summary>
        public int Atk
        {
            get
            {
                // Rounds up, not to the nearest value: a raw 10.2 shows as 11, and a raw -3.7
                // shows as -3.
                return (int)Math.Ceiling(NormalData.Atk);
            }
        }

        /// <summary>
        /// 防御力
        /// </summary>
        public int Def
        {
            get { return (int)Math.Ceiling(NormalData.Def); }
        }

        /// <summary>
        /// 生命
        /// </summary>
        public int Hp
        {
            get { return (int)Math.Ceiling(NormalData.Hp); }
        }

        /// <summary>
        /// 速度
        /// </summary>
        public int Spd
        {
            get { return (int)Math.Ceiling(NormalData.Spd); }
        }

        /// <summary>
        /// 暴击率
        /// </summary>
        public float CriRate
        {
            // The advanced modifiers are only narrowed from double to float, with no rounding.
            get { return (float)AdvancedData.CriRate; }
        }

        /// <summary>
        /// 暴击伤害
        /// </summary>
        public float CriHurt
        {
            get { return (float)AdvancedData.CriHurt; }
        }

        /// <summary>
        /// 暴击伤害减免
        /// </summary>
        public float CriHurtReduce
        {
            get { return (float)AdvancedData.CriHurtReduce; }
        }

        /// <summary>
        /// 暴击率减免
        /// </summary>
        public float CriRateReduce
        {
            get { return (float)AdvancedData.CriRateReduce; }
        }

        /// <summary>
        /// 额外伤害加成
        /// </summary>
        public float HurtAdd
        {
            get { return (float)AdvancedData.HurtAdd; }
        }

        /// <summary>
        /// 伤害减免
        /// </summary>
        public float HurtReduce
        {
            get { return (float)AdvancedData.HurtReduce; }
        }

        /// <summary>
        /// 通过枚举子获取属性值
        /// </summary>
        /// <param name="attrType"></param>
        /// <returns></returns>
        public float GetValue(PropertyType attrType)
        {

            // Unlike GetRealValue, this returns the four normal stats rounded up through the
            // integer properties and the modifiers as floats; an unlisted type yields 0.
            switch (attrType)
            {
                case PropertyType.ATK:
                    return Atk;
                case PropertyType.DEF:
                    return Def;
                case PropertyType.HP:
                    return Hp;
                case PropertyType.SPD:
                    return Spd;
                case PropertyType.CRI_RATE:
                    return (float)AdvancedData.CriRate;
                case PropertyType.CRI_RATE_REDUCE:
                    return (float)AdvancedData.CriRateReduce;
                case PropertyType.CRI_HURT:
                    return (float)AdvancedData.CriHurt;
                case PropertyType.CRI_HURT_REDUCE:
                    return (float)AdvancedData.CriHurtReduce;
                case PropertyType.HURT_ADD:
                    return (float)AdvancedData.HurtAdd;
                case PropertyType.HURT_REDUCE:
                    return (float)AdvancedData.HurtReduce;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 原始攻击力
        /// </summary>
        public double RAtk
        {
            get
            {
                // The R-prefixed properties give raw, unrounded access, and SetValue, GetRealValue
                // and Clone all read or write through them.
                return NormalData.Atk;
            }
            set
            {
                NormalData.Atk = value;
            }
        }

        /// <summary>
        /// 原始防御力
        /// </summary>
        public double RDef
        {
            get
            {
                return NormalData.Def;
            }
            set
            {
                NormalData.Def = value;
            }
        }

        /// <summary>
        /// 原始生命
        /// </summary>
        public double RHp
        {
            get
            {
                return NormalData.Hp;
            }
            set
            {
                NormalData.Hp = value;
            }
        }

        /// <summary>
        /// 原始速度
        /// </summary>
        public double RSpd
        {
            get
            {
                return NormalData.Spd;
            }
            set
            {
                NormalData.Spd = value;
            }
        }

        /// <summary>
        /// 原始暴击率
        /// </summary>
        public double RCriRate
        {
            get
            {
                return AdvancedData.CriRate;
            }
            set
            {
                AdvancedData.CriRate = value;
            }
        }

        /// <summary>
        /// 原始抵御暴击率
        /// </summary>
        public double RCriRateReduce
        {
            get
            {
                return AdvancedData.CriRateReduce;
            }
            set
            {
                AdvancedData.CriRateReduce = value;
            }
        }

        /// <summary>
        /// 原始暴击伤害
        /// </summary>
        public double RCriHurt
        {
            get
            {
                return AdvancedData.CriHurt;
            }
            set
            {
                AdvancedData.CriHurt = value;
            }
        }

        /// <summary>
        /// 原始暴击伤害减免
        /// </summary>
        public double RCriHurtReduce
        {
            get
            {
                return AdvancedData.CriHurtReduce;
            }
            set
            {
                AdvancedData.CriHurtReduce = value;
            }
        }

        /// <summary>
        /// 原始额外伤害加成
        /// </summary>
        public double RHurtAdd
        {
            get
            {
                return AdvancedData.HurtAdd;
            }
            set
            {
                AdvancedData.HurtAdd = value;
            }
        }

        /// <summary>
        /// 原始伤害减免
        /// </summary>
        public double RHurtReduce
        {
            get
            {
                return AdvancedData.HurtReduce;
            }
            set
            {
                AdvancedData.HurtReduce = value;
            }
        }

        /// <summary>
        /// 获取属性值一般于UI表现
        /// </summary>
        /// <returns></returns>
        public float[] GetAttributeInCeates()
        {
            // Callers depend on the positions in this array: attack, defence, health, speed,
            // critical rate, critical damage, critical damage reduction, damage bonus, damage
            // reduction, critical rate reduction, then combat rating. That makes eleven values,
            // with the integer stats widened to float.
            return new[] { Atk, Def, Hp, Spd, CriRate, CriHurt, CriHurtReduce, HurtAdd, HurtReduce,CriRateReduce,CombatRating };
        }

        /// <summary>
        /// 加成处理器
        /// </summary>
        /// <param name="additonals"></param>
        /// <param name="isPercent">是否是作用了百分比</param>
        /// <returns></returns>
        public AttributeData HandlerIncrement(System.Collections.Generic.Dictionary<int, double> additonals, bool isPercent)
        {
            // The result starts from an all-zero instance, so only stats named in the dictionary
            // get a value, and this instance is left unchanged.
            var data = new AttributeData();
            // The bound is the number of names in PropertyType, so it lines up with the enum
            // values only while they run from 0 without gaps.
            var baseLength= Enum.GetNames(typeof(PropertyType)).Length;
            // The keys are copied into a list so the loops can walk them by index.
            var keys = new System.Collections.Generic.List<int>(additonals.Keys);
            if (isPercent)
            {
                // Skips any key that is not below the enum name count; every other key is applied
                // whatever its position.
                for (var i = 0; i < keys.Count; i++)
                {
                    if (keys[i] >= baseLength) continue;
                    var type = (PropertyType)keys[i];
                    // Percent bonuses scale this instance's raw value: with RAtk 200 and an entry
                    // of 0.1 for ATK, the result's attack is 20. The entry is read as a fraction,
                    // so 0.1 means ten percent, not 10.
                    data.SetValue(type, GetRealValue(type) * additonals[keys[i]]);
                }
            }
            else
            {
                for (var i = 0; i < keys.Count; i++)
                {
                    if (keys[i] >= baseLength) continue;
                    var type = (PropertyType)keys[i];

                    // Flat bonuses are copied as given, replacing the zero in the result.
                    data.SetValue(type, additonals[keys[i]]);
                }
            }
            return data;
        }

        /// <summary>
        /// 通过枚举子赋值
        /// </summary>
        /// <param name="attrType"></param>
        /// <param name="value"></param>
        public void SetValue(PropertyType attrType, double value)
        {
            // A type without a case is ignored, and every stat stays as it was.
            switch (attrType)
            {
                case PropertyType.ATK:
                    RAtk = value;
                    break;
                case PropertyType.DEF:
                    RDef = value;
                    break;
                case PropertyType.HP:
                    RHp = value;
                    break;
                case PropertyType.SPD:
                    RSpd = value;
                    break;
                case PropertyType.CRI_RATE:
                    RCriRate = value;
                    break;
                case PropertyType.CRI_RATE_REDUCE:
                    RCriRateReduce = value;
                    break;
                case PropertyType.CRI_HURT:
                    RCriHurt = value;
                    break;
                case PropertyType.CRI_HURT_REDUCE:
                    RCriHurtReduce = value;
                    break;
                case PropertyType.HURT_ADD:
                    RHurtAdd = value;
                    break;
                case PropertyType.HURT_REDUCE:
                    RHurtReduce = value;
                    break;
            }
        }

        /// <summary>
        /// 获取真实属性值
        /// </summary>
        /// <param name="attrType"></param>
        /// <returns></returns>
        public double GetRealValue(PropertyType attrType)
        {
            // Returns the raw double for each type; an unlisted type gives 0, the same default
            // GetValue uses.
            switch (attrType)
            {
                case PropertyType.ATK:
                    return RAtk;
                case PropertyType.DEF:
                    return RDef;
                case PropertyType.HP:
                    return RHp;
                case PropertyType.SPD:
                    return RSpd;
                case PropertyType.CRI_RATE:
                    return RCriRate;
                case PropertyType.CRI_RATE_REDUCE:
                    return RCriRateReduce;
                case PropertyType.CRI_HURT:
                    return RCriHurt;
                case PropertyType.CRI_HURT_REDUCE:
                    return RCriHurtReduce;
                case PropertyType.HURT_ADD:
                    return RHurtAdd;
                case PropertyType.HURT_REDUCE:
                    return RHurtReduce;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public AttributeData Clone()
        {
            // Copies the ten raw stats into the new instance's own holder objects, so changing the
            // clone does not touch this instance. CombatRating is not copied and stays 0 in the
            // clone.
            var data = new AttributeData();
            data.RAtk = this.RAtk;
            data.RDef = this.RDef;
            data.RHp = this.RHp;
            data.RSpd = this.RSpd;

            data.RCriRate = this.RCriRate;
            data.RCriRateReduce = this.RCriRateReduce;
            data.RCriHurt = this.RCriHurt;
            data.RCriHurtReduce = this.RCriHurtReduce;

            data.RHurtAdd = this.RHurtAdd;
            data.RHurtReduce = this.RHurtReduce;
            return data;
        }

        /// <summary>
        /// Stores the sums in left and returns left itself, so a + b changes a. Through the shown
        /// NormalAttributeData operator, a's existing NormalData object is also summed in place.
        /// </summary>
        public static AttributeData operator +(AttributeData left, AttributeData right)
        {
            left.NormalData = left.NormalData + right.NormalData;
            left.AdvancedData = left.AdvancedData + right.AdvancedData;
            return left;
        }

        /// <summary>
        /// Subtracts the same way + adds, changing and returning left: an attack of 50 on the left
        /// and 20 on the right leaves left with 30.
        /// </summary>
        public static AttributeData operator -(AttributeData left, AttributeData right)
        {
            left.NormalData = left.NormalData - right.NormalData;
            left.AdvancedData = left.AdvancedData - right.AdvancedData;
            return left;
        }
    }
}
