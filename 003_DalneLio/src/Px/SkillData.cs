/*
 * Models a hero skill at a given level. BaseSkillData carries the shared fields and the upgrade
 * cost lookup, and each subclass turns its template's base value and per-level deltas into current
 * totals. Skills 2, 4 and 5 pass their total to SkillDataHandler, which applies it to a copy of
 * the attributes and returns only the change. Skill3Data and SkillKnockout keep the base class's
 * null result. The ToString overrides fill the {value} placeholder in Info with the total shown as
 * a percentage.
 */
using System;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class BaseSkillData
    {
        public SkillIndexEuum Index;
        public int Id;
        public int Level;
        public string Name;
        public string Info;
        public string Icon;
        public int LevelMax;

        public BaseSkillData(SkillIndexEuum index,int id,int level,string name,string info,string icon)
        {
            Index = index;
            Id = id;
            Level = level;
            Name = name;
            Info = info;
            Icon = icon;
            // Taken as the number of SkillCostDic entries, so cost levels are expected to be keyed
            // 1 through that count.
            LevelMax = TemplateCenter.Instance.SkillCostDic.Count;
        }

        /// <summary>
        /// Gives the cost of the next level for this skill slot, read from SkillCosts at the slot's
        /// enum value. At or past the cap it repeats the top entry. For example, level 3 of 10
        /// reads SkillCostDic[4], and level 10 reads SkillCostDic[10].
        /// </summary>
        public int LevelUpCost
        {
            get
            {
                return Level + 1 <= LevelMax ? TemplateCenter.Instance.SkillCostDic[Level + 1].SkillCosts[(int)Index] :
                    TemplateCenter.Instance.SkillCostDic[LevelMax].SkillCosts[(int)Index];
            }
        }

        public virtual void LevelUp()
        {
            this.Level++;
        }

        public override string ToString()
        {
            return this.Info;
        }

        /// <summary>
        /// Subclasses that don't override this return null rather than an empty change.
        /// </summary>
        public virtual AttributeData HandlerAttributeData(AttributeData data)
        {
            return null;
        }
    }

    public class Skill2Data:BaseSkillData
    {
        float initValue;
        float deltaValue;
        public PropertyType EffectAttributeType;

        public Skill2Data(int leve,Skill2Template t):base(SkillIndexEuum.Skill2,t.Id,leve,t.Name,t.Info,t.Icon)
        {
            initValue = (float)t.Percent;
            deltaValue = (float)t.Delta;
            EffectAttributeType = (PropertyType)t.Type;
        }

        /// <summary>
        /// Level 1 gives the base value and each further level adds one delta; level 0 or below
        /// gives the base value too. For example, base 0.1, delta 0.02 and level 3 give 0.14.
        /// </summary>
        public float TotalValue
        {
            get
            {
                if (Level > 0)
                    return initValue + deltaValue * (Level - 1);
                return initValue;
            }
        }

        public override string ToString()
        {
            // A total of 0.14 is shown as 14.0%, with one decimal place.
            return this.Info.Replace("{value}", string.Format("{0:f1}%",TotalValue*100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }
    }

    public class Skill3Data : BaseSkillData
    {
        int value;
        int valueDelta;
        double percent;
        double percentDelta;
        double percent2;
        double percent2Delta;
        public int round;
        public Skill3Data
            (int level, Skill3Template t) :
            base(SkillIndexEuum.Skill3, t.Id, level, t.Name, t.Info, t.Icon)
        {
            value = t.Value;
            valueDelta = t.Valuedelta;
            percent = t.Percent;
            percentDelta = t.Percentdelta;
            percent2 = t.Percent2;
            percent2Delta = t.Percent2delta;
            round = t.Round;
        }

        /// <summary>
        /// Unlike Skill2Data, every level counts here. Value 10, delta 5 and level 2 give 20, and
        /// level 0 gives the base.
        /// </summary>
        public int TotalValue
        {
            get
            {
                return value + valueDelta * Level;
            }
        }

        public double TotalPercent
        {
            get
            {
                return percent + percentDelta * Level;
            }
        }

        public double TotalPercent2
        {
            get
            {
                return percent2 + percent2Delta * Level;
            }
        }
    }

    public class Skill4Data : BaseSkillData
    {
        float hurtAdd;
        float hurtAddDelta;
        public PropertyType EffectAttributeType;

        public Skill4Data(int leve, Skill4Template t) :
            base(SkillIndexEuum.Skill4, t.Id, leve, t.Name, t.Info, t.Icon)
        {
            hurtAdd = (float)t.HurtAdd;
            hurtAddDelta = (float)t.HurtAddDelta;
            // Always targets HURT_ADD, whatever the template holds.
            EffectAttributeType = PropertyType.HURT_ADD;
        }

        /// <summary>
        /// Uses the same rule as Skill2Data: level 1 and below give hurtAdd, and each further level
        /// adds hurtAddDelta.
        /// </summary>
        public float TotalValue
        {
            get
            {
                if (Level > 0)
                    return hurtAdd + hurtAddDelta * (Level - 1);
                return hurtAdd;
            }
        }

        public override string ToString()
        {
            return this.Info.Replace("{value}", string.Format("{0:f1}%", TotalValue * 100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }
    }

    public class Skill5Data : BaseSkillData
    {
        float hurtReduce;
        float hurtReduceDelta;
        public PropertyType EffectAttributeType;

        public Skill5Data(int leve, Skill5Template t) :
            base(SkillIndexEuum.Skill5, t.Id, leve, t.Name, t.Info, t.Icon)
        {
            hurtReduce = (float)t.Hurtreduce;
            hurtReduceDelta = (float)t.HurtreduceDelta;
            // Always targets HURT_REDUCE, whatever the template holds.
            EffectAttributeType = PropertyType.HURT_REDUCE;
        }

        public float TotalValue
        {
            get
            {
                // Uses the same offset-by-one rule as Skill2Data and Skill4Data.
                if (Level > 0)
                    return hurtReduce + hurtReduceDelta * (Level - 1);
                return hurtReduce;
            }
        }

        public override string ToString()
        {
            return this.Info.Replace("{value}", string.Format("{0:f1}%", TotalValue * 100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }

    }

    public class SkillDataHandler
    {
        /// <summary>
        /// Works on a clone, so oldData is left alone. The four base stats are multiplied by 1 +
        /// value, while the crit and hurt entries have value added. Any other property type leaves
        /// the clone unchanged. For example, RAtk 100 with 0.15 becomes 115, and the result is
        /// returned as newData - oldData.
        /// </summary>
        public static AttributeData Handler(AttributeData oldData,PropertyType EffectAttributeType, float EffectAttributeValue)
        {
            AttributeData newData = oldData.Clone();
            switch (EffectAttributeType)
            {
                case PropertyType.ATK:
                    newData.RAtk = newData.RAtk * (1 + EffectAttributeValue);
                    break;
                case PropertyType.DEF:
                    newData.RDef = newData.RDef * (1 + EffectAttributeValue);
                    break;
                case PropertyType.HP:
                    newData.RHp = newData.RHp * (1 + EffectAttributeValue);
                    break;
                case PropertyType.SPD:
                    newData.RSpd = newData.RSpd * (1 + EffectAttributeValue);
                    break;
                case PropertyType.CRI_RATE:
                    newData.AdvancedData.CriRate += EffectAttributeValue;
                    break;
                case PropertyType.CRI_HURT:
                    newData.AdvancedData.CriHurt += EffectAttributeValue;
                    break;
                case PropertyType.CRI_HURT_REDUCE:
                    newData.AdvancedData.CriHurtReduce += EffectAttributeValue;
                    break;
                case PropertyType.HURT_ADD:
                    newData.AdvancedData.HurtAdd += EffectAttributeValue;
                    break;
                case PropertyType.HURT_REDUCE:
                    newData.AdvancedData.HurtReduce += EffectAttributeValue;
                    break;
            }
            return newData - oldData;
        }
    }

    public class SkillKnockout : BaseSkillData
    {
        double percent1;
        double percent1delta;
        public bool Percent1CanGrow;
        double percent2;
        double percent2delta;
        public bool Percent2CanGrow;
        double percent3;
        double percent3delta;
        public bool Percent3CanGrow;
        int value;
        int valuedelta;
        public bool ValueCanGrow;

        public int Round;
        
        public string InfoTop;
        public string InfoBottom;

        public SkillKnockout
            (int level, CharacterKnockoutTemplate t) :
            base(SkillIndexEuum.Knockout, t.Id, level, t.Name, t.Info, t.Icon)
        {
            percent1 = t.Percent1;
            percent1delta = t.Percent1delta;
            // Each CanGrow flag is true only when its delta is positive.
            Percent1CanGrow = percent1delta > 0;
            percent2 = t.Percent2;
            percent2delta = t.Percent2delta;
            Percent2CanGrow = percent2delta > 0;
            percent3 = t.Percent3;
            percent3delta = t.Percent3delta;
            Percent3CanGrow = percent3delta > 0;
            value = t.Value;
            valuedelta = t.Valuedelta;
            ValueCanGrow = valuedelta > 0;

            Round = t.Round;

            // Info must contain at least one '|', or strs[1] throws. Any text after a second '|'
            // is dropped.
            string[] strs = this.Info.Split('|');
            this.InfoTop = strs[0];
            this.InfoBottom = strs[1];
        }

        /// <summary>
        /// Totals scale with the full Level, as in Skill3Data, so level 0 gives the base.
        /// </summary>
        public double TotalPercent1
        {
            get
            {
                return percent1 + percent1delta * Level;
            }
        }

        public double TotalPercent2
        {
            get
            {
                return percent2 + percent2delta * Level;
            }
        }

        public double TotalPercent3
        {
            get
            {
                return percent3 + percent3delta * Level;
            }
        }

        public int TotalValue
        {
            get
            {
                return value + valuedelta * Level;
            }
        }
    }
}
