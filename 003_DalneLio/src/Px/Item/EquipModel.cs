/*
 * Models one equipment piece worn by a hero. It stores its own level and quality and reads
 * everything else from TemplateCenter tables keyed by its id, level, quality or the hero's id.
 * Cost, cap and material properties are recomputed on every read from the current Level and
 * _quality, so changing either field changes what the next read reports. Each upgrade validates
 * locally, sends a protobuf request through ModelNetService, and only on a successful response
 * deducts gold or materials, raises the level or quality, and passes attribute deltas to the
 * caller's callback.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px.Item
{
    public class EquipModel : ItemModel
    {
        /// <summary>
        /// Hero id used to look up the hero template and the hero model, which supply rarity and
        /// the gold factor.
        /// </summary>
        private int _heroId;
        public EquipModel(int heroId, int id, int quality, int level)
            :base(id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            _quality = quality;
            Level = level;
        }
        /// <summary>
        /// Builds the piece from the network Equip message, taking its id, level and quality.
        /// </summary>
        public EquipModel(int heroId, Equip e) :base(e.Id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            Id = e.Id;
            Level = e.Level;
            _quality = e.Quality;
        }
        /// <summary>
        /// A piece built from a template starts at level 1 and quality 1.
        /// </summary>
        public EquipModel(int heroId, EquipTemplate template) : base(template.Id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            Id = template.Id;
            Level = 1;
            _quality = 1;
        }

        public int Level { get; set; }

        private int _quality;
        /// <summary>
        /// Only this class's upgrade response and UpdateEquipDataWithNetData change the backing
        /// field, so callers cannot set quality directly.
        /// </summary>
        public override int Quality
        {
            get
            {
                return _quality;
            }
        }

        public Equips EquipType
        {
            get
            {
                return Template.Type;
            }
        }
        /// <summary>
        /// Maps the slot to the stat it raises: weapon to ATK, clothes and trousers to HP, shoes to
        /// DEF; any other slot throws.
        /// </summary>
        public PropertyType RaisePropertyType
        {
            get
            {
                switch (EquipType)
                {
                    case Equips.WEAPON:
                        return PropertyType.ATK;
                    case Equips.CLOTHES:
                    case Equips.TROUSERS:
                        return PropertyType.HP;
                    case Equips.SHOES:
                        return PropertyType.DEF;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Looked up on every access rather than cached, so it always follows the current Id.
        /// </summary>
        private EquipTemplate Template
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.EquipTemplateDic[this.Id];
            }
        }

        /// <summary>
        /// At the cap this returns the current level's template instead of the next one, so the
        /// lookup never runs past the table. With LevelMax 10, Level 9 and Level 10 both yield the
        /// entry for 10.
        /// </summary>
        public EquipLevelTemplate NextLevelTemplate
        {
            get
            {
                return Level+1 > LevelMax
                    ? SingletonBase<TemplateCenter>.Instance.EquipLevelTemplateDic[Level]
                    : SingletonBase<TemplateCenter>.Instance.EquipLevelTemplateDic[Level + 1];
            }
        }
        /// <summary>
        /// Uses the same cap rule as NextLevelTemplate, but against QualityMax, so at top quality
        /// it returns the current quality's entry.
        /// </summary>
        public EquipQualityTemplate NextQualityTemplate
        {
            get
            {
                return Quality + 1>QualityMax
                    ? SingletonBase<TemplateCenter>.Instance.EquipQualityTemplateDic[Quality]
                    : SingletonBase<TemplateCenter>.Instance.EquipQualityTemplateDic[Quality + 1];
            }
        }

        /// <summary>
        /// Builds four material entries from the next quality template. Weapons double the amounts
        /// at indices 1 to 3 but not index 0. For example, an Amount1 of 5 becomes 10 for a weapon.
        /// </summary>
        public List<MaterialModel> QualityUpMaterialList
        {
            get
            {
                List<MaterialModel> materialList = new List<MaterialModel>();
                materialList.Add(MaterialModel.Create(NextQualityTemplate.Material0, NextQualityTemplate.Amount0));
                materialList.Add(MaterialModel.Create(NextQualityTemplate.Material1, NextQualityTemplate.Amount1));
                materialList.Add(MaterialModel.Create(NextQualityTemplate.Material2, NextQualityTemplate.Amount2));
                materialList.Add(MaterialModel.Create(NextQualityTemplate.Material3, NextQualityTemplate.Amount3));
                if (EquipType == Equips.WEAPON)
                {
                    for (int i = 1; i < 4; i++)
                    {
                        materialList[i].Amount *= 2;
                    }
                }
                return materialList;
            }
        }

        /// <summary>
        /// Chooses the required player level column of the next quality template by the owning
        /// hero's rarity. Any other rarity throws.
        /// </summary>
        public int QualityUpReqPlayerLevel
        {
            get
            {
                switch (SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[_heroId].Rare)
                {
                    case HeroRare.C:
                        return NextQualityTemplate.CLevel;
                    case HeroRare.B:
                        return NextQualityTemplate.BLevel;
                    case HeroRare.A:
                        return NextQualityTemplate.ALevel;
                    case HeroRare.S:
                        return NextQualityTemplate.SLevel;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            }
        }

        /// <summary>
        /// The level cap depends on the current quality, so raising quality can raise the cap.
        /// </summary>
        public int LevelMax
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GetEquipLevelMaxByQuality(Quality);
            }
        }
        /// <summary>
        /// Treats the number of quality templates as the top quality.
        /// </summary>
        public int QualityMax
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.EquipQualityTemplateDic.Count;
            }
        }
        /// <summary>
        /// Cost of the next level for this slot, scaled by the hero's rare factor and truncated. A
        /// base cost of 100 with factor 1.5 gives 150.
        /// </summary>
        public int LevelUpGoldCost
        {
            get
            {
                double goldFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroId).RareFactor;
                return (int) (SingletonBase<TemplateCenter>.Instance.GetEquipLevelUpCost(Level+1, EquipType)*goldFactor);
            }
        }

        public int QualityUpGoldCost
        {
            get
            {
                return NextQualityTemplate.Cost;
            }
        }

        public override string Name
        {
            get { return Template.Name; }
        }
        public override string IconFile
        {
            get { return Template.Icon; }
        }
        public override string Info
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// True when either a level-up or a quality-up would pass its local checks. The two check
        /// methods return null on success.
        /// </summary>
        public bool CanOperate
        {
            get { return CheckEquipLevelUpCondition() == null || CheckQualityUpCondition() == null; }
        }

        /// <summary>
        /// Built fresh on every read from the hero template, slot, quality and level. The upgrade
        /// responses snapshot it with Clone before and after each change to compute deltas.
        /// </summary>
        public AttributeData AttributeData
        {
            get
            {
                var attributeData = new AttributeData(SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[_heroId], EquipType, _quality, Level);
                return attributeData;
            }
        }

        /// <summary>
        /// Returns the first failing reason, or null when a single level-up is allowed. The cap is
        /// checked before gold.
        /// </summary>
        private string CheckEquipLevelUpCondition()
        {
            if (Level == LevelMax)
            {
                return ErrorConst.EquipArriveMaxLevl;
            }
            if (SingletonBase<PlayerModel>.Instance.GoldNum < LevelUpGoldCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            return null;
        }

        /// <summary>
        /// Simulates buying levels one at a time with the player's current gold and counts how many
        /// are affordable. With 250 gold and step costs of 100 then 120, it buys two levels and
        /// leaves 30. The third step is bought only if it costs 30 or less. It returns 0 when the
        /// next level already exceeds levelMax.
        /// </summary>
        private int GetGoldLevel(int levelMax)
        {
            int levelup = 0;
            int gold = SingletonBase<PlayerModel>.Instance.GoldNum;
            double goldFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroId).RareFactor;
            int costIndex = Level + 1;
            if (costIndex > levelMax)
            {
                return 0;
            }
            int goldCost = (int)(SingletonBase<TemplateCenter>.Instance.GetEquipLevelUpCost(costIndex, EquipType) * goldFactor);
            while (goldCost <= gold)
            {
                gold -= goldCost;
                levelup++;
                costIndex++;
                // The loop stops once the next level index passes the cap, so the count never
                // exceeds the levels remaining.
                if (costIndex > LevelMax)
                {
                    return levelup;
                }
                goldCost = (int)(SingletonBase<TemplateCenter>.Instance.GetEquipLevelUpCost(costIndex, EquipType) * goldFactor);
            }
            return levelup;
        }

        /// <summary>
        /// Requests as many levels as gold allows, up to the cap. Being at the cap is reported
        /// before lack of gold.
        /// </summary>
        public void EquipQuickLevelUp(UnityAction<bool, List<AttributeData>, string> callBack)
        {
            int goldLevels = GetGoldLevel(LevelMax);
            int levelsLeft = LevelMax - Level;
            Debug.Log(goldLevels + " " + levelsLeft);
            if (levelsLeft == 0)
            {
                callBack(false, null, ErrorConst.EquipArriveMaxLevl);
                return;
            }
            if (goldLevels == 0)
            {
                callBack(false, null, ErrorConst.GoldNotEnough);
            }
            else
            {
                OnEquipLevelUpRequest(Mathf.Min(goldLevels, levelsLeft), callBack);
            }
        }

        public void EquipLevelUp(UnityAction<bool,List<AttributeData>,string> callBack)
        {
            var errorInfo = CheckEquipLevelUpCondition();
            if (errorInfo!=null)
            {
                callBack(false,null,errorInfo);
                return;
            }
            OnEquipLevelUpRequest(1,callBack);
        }

        /// <summary>
        /// The server identifies the piece by the template's hero id and the slot index, not by the
        /// equip id.
        /// </summary>
        private void OnEquipLevelUpRequest(int num, UnityAction<bool, List<AttributeData>, string> callBack)
        {
            var req = EquipLevelUpReq.CreateBuilder();
            req.SetHeroId(Template.HeroId);
            req.SetIndex((int) EquipType);
            req.SetLevels(num);
            Debug.ModelLog("Send EquipLevelUp Request");
            // The response handler runs later, when ModelNetService delivers the message. Local
            // state is not changed until then.
            ModelNetService.RequestData(Cmds.EQUIP_LEVEL_UP, EquipLevelUpReq.Msg, req.Build(), EquipLevelUpRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice EquipLevelUp Response");
                    OnEquipLevelUpResponse(num, message, callBack);
                });
        }

        /// <summary>
        /// On success, applies num level-ups locally and passes one attribute delta per level to
        /// the callback. On a failed check, only a log line is written and the callback is not
        /// called.
        /// </summary>
        private void OnEquipLevelUpResponse(int num,Message EquipLevelUpMessage, UnityAction<bool, List<AttributeData>, string> callBack)
        {

            if (NetModel.CheckResponse(EquipLevelUpMessage, true))
            {
                var res = EquipLevelUpMessage.GetExtension(EquipLevelUpRes.Msg);
                List<AttributeData> attributeDatas = new List<AttributeData>();
                AttributeData lastData = AttributeData.Clone();
                for (int i = 0; i < num; i++)
                {
                    // Gold is deducted before Level++ because LevelUpGoldCost prices Level+1.
                    // Swapping the two lines would charge each step at the following level's
                    // price.
                    SingletonBase<PlayerModel>.Instance.GoldNum -= LevelUpGoldCost;
                    Level++;
                    // Each entry is the change that single level produced, measured against the
                    // snapshot taken after the previous step.
                    AttributeData attributeData = AttributeData - lastData;
                    attributeDatas.Add(attributeData);
                    lastData = AttributeData.Clone();
                }
                callBack(true, attributeDatas,string.Empty);
            }
            else
            {
                Debug.ModelLog("Error EquipLevelUp " + EquipLevelUpMessage.Cmd);
            }
        }

        /// <summary>
        /// Checks run in order: top quality, gold, player level, equip at its level cap, then each
        /// material against the bag. The first failing reason is returned.
        /// </summary>
        private string CheckQualityUpCondition()
        {
            if (Quality == QualityMax)
            {
                return ErrorConst.EquipArriveMaxQuality;
            }
            if (SingletonBase<PlayerModel>.Instance.GoldNum < QualityUpGoldCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            if (SingletonBase<PlayerModel>.Instance.Level < QualityUpReqPlayerLevel)
            {
                return ErrorConst.PlayerLevelNeedHint(QualityUpReqPlayerLevel);
            }
            if (Level < LevelMax)
            {
                return ErrorConst.EquipNotArriveMaxLevel;
            }
            var materials = QualityUpMaterialList;
            for (int i = 0; i < materials.Count; i++)
            {
                // Compares each required amount, including the weapon doubling, with the amount of
                // that material in the bag.
                if (materials[i].Amount > SingletonBase<BagModel>.Instance.GetItem(materials[i].Id, ItemType.Material).Amount)
                {
                    return ErrorConst.EquipMaterialNotEndough(materials[i].Id);
                }
            }
            return null;
        }
        public void EquipQualityUp(UnityAction<bool,AttributeData,string> callBack)
        {
            var errorInfo = CheckQualityUpCondition();
            if (errorInfo!=null)
            {
                callBack(false,null,errorInfo);
                return;
            }
            OnEquipQualityUpRequest(callBack);
        }
        private void OnEquipQualityUpRequest(UnityAction<bool,AttributeData,string> callBack)
        {
            var req = EquipQualityUpReq.CreateBuilder();
            req.SetHeroId(Template.HeroId);
            req.SetIndex((int) EquipType);
            Debug.ModelLog("Send EquipQualityUp Request");
            ModelNetService.RequestData(Cmds.EQUIP_QUALITY_UP, EquipQualityUpReq.Msg, req.Build(), EquipQualityUpRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice EquipQualityUp Response");
                    OnEquipQualityUpResponse(message,callBack);
                });
        }
        /// <summary>
        /// On success, charges gold and materials before incrementing _quality. Both costs read
        /// NextQualityTemplate, which depends on Quality, so incrementing first would charge the
        /// following step's costs.
        /// </summary>
        private void OnEquipQualityUpResponse(Message EquipQualityUpMessage,UnityAction<bool,AttributeData,string> callBack)
        {
            if (NetModel.CheckResponse(EquipQualityUpMessage, true))
            {
                var res = EquipQualityUpMessage.GetExtension(EquipQualityUpRes.Msg);
                SingletonBase<PlayerModel>.Instance.GoldNum -= QualityUpGoldCost;
                var mat = QualityUpMaterialList;
                for (int i = 0; i < mat.Count; i++)
                {
                    // Materials are removed by passing the negated required amount to BagModel.
                    SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Material, mat[i].Id, -mat[i].Amount);
                }
                AttributeData lastData = AttributeData.Clone();
                _quality++;
                // The single delta passed back is the attribute change from this one quality step.
                AttributeData attributeData = AttributeData - lastData;
                callBack(true,attributeData,string.Empty);
            }
            else
            {
                Debug.ModelLog("Error EquipQualityUp " + EquipQualityUpMessage.Cmd);
            }
        }

        /// <summary>
        /// Overwrites local state from server data. The star value is stored as the quality.
        /// </summary>
        public void UpdateEquipDataWithNetData(int level, int star)
        {
            Level = level;
            _quality = star;
        }
    }
}
