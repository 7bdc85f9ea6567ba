/*
 * Holds one hero's static templates and, once the hero is unlocked, its mutable progress data, and
 * derives from them the costs, requirements and status flags that the upgrade and unlock paths
 * read. A hero with no HeroData counts as locked, and most computed properties branch on that.
 * Each server-backed action follows the same three steps: a public method checks local conditions,
 * a request method builds the protobuf message and sends it through ModelNetService, and a
 * response method updates local state only after NetModel.CheckResponse accepts the reply. Gold,
 * shards and bag materials live in other singleton models and are changed here only after a
 * successful reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// Sorting through IComparable uses the shared static SortRules list, so a change to that list
    /// reorders every hero list sorted afterwards.
    /// </summary>
    public class HeroModel : CharacterModel,IComparable<HeroModel> {
        /// <summary>
        /// Shared by all instances; CompareTo fills it with UnlockStatus then Id the first time it
        /// finds the list empty.
        /// </summary>
        public static List<HeroSortRule> SortRules = new List<HeroSortRule>();

        /// <summary>
        /// Null while the hero is locked; UnlockStatus, the Can* flags and the upgrade checks all
        /// depend on that.
        /// </summary>
        public HeroData HeroData;
        public HeroHollywoodData HollywoodData;
        /// <summary>
        /// Not set in this class except by the fuse response, which moves it from CanUnlock to
        /// Unlocked.
        /// </summary>
        public HeroGlobalStatus ShowStatus;

        /// <summary>
        /// Resolves every template from TemplateCenter by this id and the keys stored in the hero
        /// template, so each key must exist in its dictionary. HeroData stays null, which leaves
        /// the hero locked.
        /// </summary>
        public HeroModel(int id)
        {
            Id = id;
            HeroTemplate = TemplateCenter.Instance.HeroTemplateDic[id];
            KnockoutTemplate = TemplateCenter.Instance.CharacterKnockoutTemplateDic[HeroTemplate.Knockout];
            Skill2Template = TemplateCenter.Instance.Skill2TemplateDic[HeroTemplate.Skill_2];
            Skill3Template = TemplateCenter.Instance.Skill3TemplateDic[HeroTemplate.Skill_3];
            Skill4Template = TemplateCenter.Instance.Skill4TemplateDic[HeroTemplate.Skill_4];
            Skill5Template = TemplateCenter.Instance.Skill5TemplateDic[HeroTemplate.Skill_5];
            HollywoodData = new HeroHollywoodData(id, 1, 0);
        }

        /// <summary>
        /// Builds the templates through the id constructor, then creates HeroData and copies star,
        /// quality and level from the summary, so the hero starts out unlocked.
        /// </summary>
        public HeroModel(HeroSummary hs) : this(hs.Id)
        {
            HeroData = new HeroData(hs.Id);
            HeroData.StarCount = hs.Star;
            HeroData.QualityCount = hs.Quality;
            HeroData.Level = hs.Level;
        }
        
        /// <summary>
        /// Shards are stored in the bag under this hero's id. The setter passes the difference to
        /// ChangeItemAmount, so assigning 20 while 30 are held applies a change of -10.
        /// </summary>
        public int ShardNum
        {
            get { return BagModel.Instance.GetItem(Id, ItemType.Shard).Amount; }
            set
            {
                BagModel.Instance.ChangeItemAmount(ItemType.Shard, Id, value - BagModel.Instance.GetItem(Id, ItemType.Shard).Amount);
            }
        }

        public HeroTemplate HeroTemplate
        {
            get;set;
        }
        
        /// <summary>
        /// Star template for the next star, clamped to the current star at the cap. With StarMax 5,
        /// StarCount 4 gives key 5, and StarCount 5 also gives key 5. Null while HeroData is null.
        /// </summary>
        private HeroStarTemplate _nextStarTemplate
        {
            get
            {
                if(HeroData!=null)
                    return HeroData.StarCount + 1 <= StarMax ? TemplateCenter.Instance.HeroStarTemplateDic[HeroData.StarCount + 1] : TemplateCenter.Instance.HeroStarTemplateDic[HeroData.StarCount];
                else
                    return null;
            }
        }
        /// <summary>
        /// Quality template for the next quality, clamped to the current quality at QualityMax. It
        /// reads HeroData with no null check, so it needs an unlocked hero.
        /// </summary>
        private HeroAttributeTemplate _nextQualityTemplate
        {
            get { return HeroData.QualityCount >= QualityMax ? TemplateCenter.Instance.HeroAttributeDic[HeroData.QualityCount] : TemplateCenter.Instance.HeroAttributeDic[HeroData.QualityCount + 1]; }
        }
        
        public CharacterKnockoutTemplate KnockoutTemplate
        {
            get;set;
        }
        public Skill2Template Skill2Template
        {
            get; set;
        }
        public Skill3Template Skill3Template
        {
            get; set;
        }
        public Skill4Template Skill4Template
        {
            get; set;
        }
        public Skill5Template Skill5Template
        {
            get; set;
        }
        
        public List<KarmaData> Karmas
        {
            get { return HeroManagerModel.Instance.KarmaDatasOfHero[Id]; }
        }

        /// <summary>
        /// The number of entries in the attribute dictionary is treated as the highest quality
        /// value.
        /// </summary>
        public int QualityMax
        {
            get
            {
                return TemplateCenter.Instance.HeroAttributeDic.Keys.Count;
            }
        }
        /// <summary>
        /// The number of star templates is treated as the highest star count.
        /// </summary>
        public int StarMax
        {
            get { return TemplateCenter.Instance.HeroStarTemplateDic.Count; }
        }
        
        /// <summary>
        /// ReqLevel is indexed by the hero's rarity cast to int, so the array needs one entry per
        /// rarity value.
        /// </summary>
        public int QualityUpReqLevel
        {
            get
            {
                return _nextQualityTemplate.ReqLevel[(int)this.HeroTemplate.Rare];
            }
        }
        public int QualityUpCost
        {
            get
            {
                return  _nextQualityTemplate.Cost;
            }
        }

        /// <summary>
        /// Scales the four base amounts of the next quality template by RareFactor, triples the one
        /// tied to the hero's type (ATK the second, DEF the fourth, SKILL the third) and rounds
        /// each one up. For example, Amount1 10 with factor 1.25 on an ATK hero gives 12.5 × 3 =
        /// 37.5, so 38 is required. A new list is built on each access.
        /// </summary>
        public List<MaterialModel> QulityUpReqMaterial
        {
            get
            {
                double rareFactor = RareFactor;
                double factor1 = _nextQualityTemplate.Amount0*rareFactor;
                double factor2 = _nextQualityTemplate.Amount1*rareFactor;
                double factor3 = _nextQualityTemplate.Amount2*rareFactor;
                double factor4 = _nextQualityTemplate.Amount3*rareFactor;

                switch ((CharacterTypes) HeroTemplate.Type)
                {
                    case CharacterTypes.ATK_CHARACTER:
                        factor2 = factor2*3;
                        break;
                    case CharacterTypes.DEF_CHARACTER:
                        factor4 = factor4*3;
                        break;
                    case CharacterTypes.SKILL_CHARACTER:
                        factor3 = factor3*3;
                        break;
                    default:
                        // Any other character type throws, which also makes CanQualityUp throw for
                        // such heroes.
                        throw new ArgumentOutOfRangeException();
                }
                List<MaterialModel> materials = new List<MaterialModel>();
                materials.Add(MaterialModel.Create(_nextQualityTemplate.Material0, (int) Math.Ceiling(factor1)));
                materials.Add(MaterialModel.Create(_nextQualityTemplate.Material1, (int) Math.Ceiling(factor2)));
                materials.Add(MaterialModel.Create(_nextQualityTemplate.Material2, (int) Math.Ceiling(factor3)));
                materials.Add(MaterialModel.Create(_nextQualityTemplate.Material3, (int) Math.Ceiling(factor4)));
                return materials;
            }
        }

        /// <summary>
        /// For an unlocked hero, this is the shard column of the next star template that matches
        /// the hero's rarity. For a locked hero it is the fuse count needed to unlock.
        /// </summary>
        public int StarUpReqShard
        {
            get
            {
                if(HeroData!=null)
                {
                    switch (HeroTemplate.Rare)
                    {
                        case HeroRare.C:
                            return _nextStarTemplate.CShard;

                        case HeroRare.B:
                            return _nextStarTemplate.BShard;

                        case HeroRare.A:
                            return _nextStarTemplate.AShard;

                        case HeroRare.S:
                            return _nextStarTemplate.SShard;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else
                    return HeroTemplate.ShardFuse;
                
            }
        }

        /// <summary>
        /// Uses the clamped next-star template, so at the star cap it returns the current star's
        /// cost. It needs HeroData set, because the template is null otherwise.
        /// </summary>
        public int StarUpCost
        {
            get { return _nextStarTemplate.Cost; }
        }
        

        public double RareFactor
        {
            get { return TemplateCenter.Instance.HeroRareTemplateDic[HeroTemplate.Rare].Factor; }
        }

        public bool IsInBattle
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// True only for a locked hero holding at least ShardFuse shards, the same test
        /// UnlockStatus uses for CanUnlock.
        /// </summary>
        public bool CanUnlock
        {
            get
            {
                return HeroData==null&&ShardNum >=HeroTemplate.ShardFuse;
            }
        }

        /// <summary>
        /// The check methods return null when every condition passes, so a null result means the
        /// upgrade is allowed.
        /// </summary>
        public bool CanQualityUp
        {
            get { return HeroData != null && CheckHeroQualityUpCondition() == null; }
        }

        public bool CanStarUp
        {
            get { return HeroData != null && CheckHeroStarUpCondition() == null; }
        }

        /// <summary>
        /// False while locked or while the equipment feature is not unlocked; otherwise true as
        /// soon as any equip slot reports CanOperate.
        /// </summary>
        public bool CanEquipOperate
        {
            get
            {
                if (HeroData == null || !UnlockManager.Instance.IsUnlock(UnlockFuntionType.EquipLable))
                {
                    return false;
                }
                for (int i = 0; i < HeroData.EquipModels.Count();i++)
                {
                    if (HeroData.EquipModels[i].CanOperate)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Maps each filter status to its predicate. A status with no case here logs an error and
        /// returns true, so an unhandled status filters nothing out.
        /// </summary>
        public bool CheckHeroGlobalStatus(HeroGlobalStatus status)
        {
            switch (status)
            {
                case HeroGlobalStatus.Unlocked:
                    return IsUnlock();
                case HeroGlobalStatus.Locked:
                    return IsLock();
                case HeroGlobalStatus.Training:
                    return IsTraining();
                case HeroGlobalStatus.ExpMax:
                    return IsMaxExp();
                case HeroGlobalStatus.CanUnlock:
                    return IsCanUnlock();
                case HeroGlobalStatus.ChallengeDead:
                    return IsChallengeDead();
            }
            Debug.LogError("未找到的状态条件，默认为满足");
            return true;
        }

        /// <summary>
        /// A null dead-hero array counts as not dead. Otherwise the hero is dead when its Id
        /// appears in that array.
        /// </summary>
        private bool IsChallengeDead()
        {
            return ChallengeManagerModel.Instance.AlreadyDeadHeros()!=null&&Array.Exists(ChallengeManagerModel.Instance.AlreadyDeadHeros(), data =>Id == data);
        }

        private bool IsUnlock()
        {
            return UnlockStatus == HeroUnlockStatus.Unlocked;
        }

        private bool IsCanUnlock()
        {
            return UnlockStatus == HeroUnlockStatus.CanUnlock;
        }

        private bool IsLock()
        {
            return UnlockStatus == HeroUnlockStatus.Locked;
        }

        /// <summary>
        /// True when the hero's level is above the player's level, or equal to it with CurrentExp
        /// at least MaxExp - 1. For example, with player level 20, hero level 20, MaxExp 100 and
        /// CurrentExp 99, it is true.
        /// </summary>
        private bool IsMaxExp()
        {
            return HeroData != null && (HeroData.Level>PlayerModel.Instance.Level||(HeroData.Level==PlayerModel.Instance.Level && HeroData.CurrentExp>=HeroData.MaxExp-1));
        }

        private bool IsTraining()
        {
            return HeroData != null && HeroData.IsTrain;
        }

        /// <summary>
        /// Unlocked when HeroData exists. Otherwise CanUnlock or Locked, depending on whether the
        /// shard count reaches ShardFuse.
        /// </summary>
        public HeroUnlockStatus UnlockStatus
        {
            get
            {
                if(HeroData==null)
                {
                    if (ShardNum >= HeroTemplate.ShardFuse)
                        return HeroUnlockStatus.CanUnlock;
                    else
                        return HeroUnlockStatus.Locked;
                }
                else
                    return HeroUnlockStatus.Unlocked;
                
            }
        }

        /// <summary>
        /// Returns -1 both for a locked hero and for an unknown type, so callers cannot tell a
        /// missing value from a real negative one.
        /// </summary>
        public int GetPropertyValueByPropertyType(PropertyType type)
        {
            if (HeroData == null)
            {
                Debug.LogError("当前英雄并未解锁");
                return -1;
            }
            switch (type)
            {
                case PropertyType.ATK:
                    return HeroData.Atk;

                case PropertyType.DEF:
                    return HeroData.Def;

                case PropertyType.HP:
                    return HeroData.Hp;
                
                case PropertyType.RATING:
                    return HeroData.CombatRating;
                case PropertyType.SPD:
                    return HeroData.Spd;
                default:
                    Debug.LogError("未找到的属性类型");
                    return -1;
            }
        }

        /// <summary>
        /// Deducts the fuse shards through the ShardNum setter when asked. It then creates
        /// HeroData, using startCount only when it is positive, so 0 and the default -1 both use
        /// the plain constructor. After that it flags reached karmas across all heroes as new, and
        /// it raises the unlock event last.
        /// </summary>
        public void Unlock(bool isCostShard, int startCount = -1)
        {
            if (isCostShard)
            {
                ShardNum -= HeroTemplate.ShardFuse;
            }
            if (startCount > 0)
            {
                HeroData = new HeroData(this.Id, startCount);
            }
            else
            {
                HeroData = new HeroData(this.Id);
            }
            // Copies the dictionary values into a list and scans every hero's karma list, because
            // a karma that involves this hero can be stored under another hero's entry.
            List<List<KarmaData>> karmaData = new List<List<KarmaData>>(HeroManagerModel.Instance.KarmaDatasOfHero.Values);
            for (int i = 0; i < karmaData.Count; i++)
            {
                List<KarmaData> kka = karmaData[i];

                for (int j = 0; j < kka.Count; j++)
                {
                    if (kka[j] != null && kka[j].Template.Heros.Contains(Id) && kka[j].IsReach)
                    {
                        kka[j].IsNew = true;
                    }
                }
            }
            GlobalMessage.Instance.HeroUnlockEvent.Invoke(Id);
        }

        /// <summary>
        /// Applies the rules in order and returns at the first one on which the heroes differ.
        /// Rating, level, quality, star and shard sort in descending order. Unlock status sorts
        /// ascending by enum value, and Id sorts ascending and ends the comparison.
        /// </summary>
        public int CompareTo(HeroModel other)
        {
            // Filling the shared list here means the defaults stay in place for every later
            // comparison until other code changes the list.
            if (SortRules.Count <= 0)
            {
                SortRules.Add(HeroSortRule.UnlockStatus);
                SortRules.Add(HeroSortRule.Id);
            }
            for (int i = 0; i < SortRules.Count; i++)
            {
                switch (SortRules[i])
                {
                    case HeroSortRule.Rating:
                        // The data-based rules run only when this hero has data. Otherwise they
                        // fall through to the next rule.
                        if (HeroData != null && HeroData.CombatRatingWithSort != other.HeroData.CombatRatingWithSort)
                        {
                            return -(HeroData.CombatRatingWithSort - other.HeroData.CombatRatingWithSort);
                        }
                        break;
                    case HeroSortRule.Level:
                        if (HeroData != null && HeroData.Level != other.HeroData.Level)
                        {
                            // Reversed subtraction puts higher values first: levels 30 against 25
                            // give 25 - 30 = -5, so this hero sorts before the other.
                            return other.HeroData.Level - HeroData.Level;
                        }
                        break;
                    case HeroSortRule.UnlockStatus:
                        if (UnlockStatus != other.UnlockStatus)
                        {
                            return (int)UnlockStatus - (int)other.UnlockStatus;
                        }
                        break;
                    case HeroSortRule.Quality:
                        if (HeroData != null && HeroData.QualityCount != other.HeroData.QualityCount)
                        {
                            return other.HeroData.QualityCount - HeroData.QualityCount;
                        }
                        break;
                    case HeroSortRule.Star:
                        if (HeroData != null && HeroData.StarCount != other.HeroData.StarCount)
                        {
                            return other.HeroData.StarCount - HeroData.StarCount;
                        }
                        break;
                    case HeroSortRule.Shard:
                        if (ShardNum != other.ShardNum)
                        {
                            return -(ShardNum - other.ShardNum);
                        }
                        break;
                    case HeroSortRule.Id:
                        return Id - other.Id;
                }
            }
            // Reached only when no rule decided the order, so equal Ids are the only case that
            // returns 0.
            return Id - other.Id;
        }

        /// <summary>
        /// For a locked hero this returns a fresh default data object that is not stored, so
        /// changes to it are lost.
        /// </summary>
        public HeroData GetHeroDetail()
        {
            return HeroData ?? GetDefaultHeroData();
        }

        public HeroData GetDefaultHeroData()
        {
            return new HeroData(Id);
        }

        #region 融合英雄
        public void FuseHero(UnityAction<bool, string> callBack)
        {
            OnFuseHeroRequest(callBack);
        }

        private void OnFuseHeroRequest(UnityAction<bool, string> callBack)
        {
            var builder = FuseHeroReq.CreateBuilder();
            builder.SetId(Id);
            Debug.ModelLog("Send FuseHero Request");
            ModelNetService.RequestData<FuseHeroReq, FuseHeroRes>(
                Cmds.FUSE_HERO, FuseHeroReq.Msg, builder.Build(),
                FuseHeroRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice FuseHero Response");
                    OnFuseHeroResponse(message, callBack);
                })
            );
        }

        /// <summary>
        /// On an accepted reply it unlocks locally and deducts the fuse shards itself. On a
        /// rejected reply it only logs, and the callback is not called.
        /// </summary>
        private void OnFuseHeroResponse(Message FuseHeroMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(FuseHeroMessage, true))
            {
                var res = FuseHeroMessage.GetExtension(FuseHeroRes.Msg);

                Unlock(true);
                if (ShowStatus == HeroGlobalStatus.CanUnlock)
                {
                    ShowStatus = HeroGlobalStatus.Unlocked;
                }
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error FuseHero " + FuseHeroMessage.Cmd);
            }
        }
        #endregion

        #region 装备升品
        /// <summary>
        /// Picks the equip slot by casting the enum to int, so the enum values must match the
        /// indexes in EquipModels.
        /// </summary>
        public void UpgradeEquipQuality(Equips type, UnityAction<bool, AttributeData, string> callBack)
        {
            HeroData.EquipModels[(int)type].EquipQualityUp(callBack);
        }

        /// <summary>
        /// Checks gold, then skill points, then that the skill's level is below the hero's level,
        /// and reports the first failure through the callback without sending a request.
        /// </summary>
        public void SkillLevelUp(int skillIndex,UnityAction<bool, AttributeData, string> callBack)
        {
            if(PlayerModel.Instance.GoldNum<HeroData.SkillList[skillIndex].LevelUpCost)
            {
                callBack(false, null, ErrorConst.GoldNotEnough);
                return;
            }
            if(SkillPointModel.Instance.Num<=0)
            {
                callBack(false, null, ErrorConst.SkillPointNotEnough);
                return;
            }
            if(HeroData.SkillList[skillIndex].Level>=HeroData.Level)
            {
                callBack(false, null, ErrorConst.HeroLevelNotEnough);
                return;
            }
            OnSkillLevelUpRequest(skillIndex, callBack);
        }

        private void OnSkillLevelUpRequest(int skillIndex, UnityAction<bool, AttributeData, string> callBack)
        {
            var builder = SkillLevelUpReq.CreateBuilder();
            builder.SetId(Id);
            builder.SetSkillIndex(skillIndex);
            Debug.ModelLog("Send SkillLevelUp Request");
            ModelNetService.RequestData<SkillLevelUpReq, SkillLevelUpRes>(
                Cmds.SKILL_LEVEL_UP, SkillLevelUpReq.Msg, builder.Build(),
                SkillLevelUpRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice SkillLevelUp Response");
                    OnSkillLevelUpResponse(skillIndex, message, callBack);
                })
            );
        }

        /// <summary>
        /// Gold is deducted using the cost read before LevelUp, so the amount charged is the cost
        /// of the level just bought. The attribute snapshot taken before the level-up gives the
        /// delta passed back.
        /// </summary>
        private void OnSkillLevelUpResponse(int skillIndex, Message SkillLevelUpMessage, UnityAction<bool, AttributeData, string> callBack)
        {
            if (NetModel.CheckResponse(SkillLevelUpMessage, true))
            {
                var res = SkillLevelUpMessage.GetExtension(SkillLevelUpRes.Msg);

                PlayerModel.Instance.GoldNum -= HeroData.SkillList[skillIndex].LevelUpCost;
                SkillPointModel.Instance.Num -= 1;
                AttributeData before = HeroData.TotalAttributeData.Clone();
                HeroData.SkillList[skillIndex].LevelUp();
                AttributeData deltaData = HeroData.TotalAttributeData - before;
                callBack(true, deltaData, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error SkillLevelUp " + SkillLevelUpMessage.Cmd);
            }
        }
        #endregion

        #region 英雄升品
        /// <summary>
        /// Checks quality cap, required level, gold and then each material against the bag, in that
        /// order, and returns the first error or null when all pass.
        /// </summary>
        private string CheckHeroQualityUpCondition()
        {
            // Uses equality against QualityMax, so the check assumes QualityCount never goes past
            // the cap.
            if (HeroData.QualityCount == QualityMax)
            {
                return ErrorConst.HeroQualityMax;
            }
            if (HeroData.Level < QualityUpReqLevel)
            {
                return ErrorConst.LevelNotEnough(QualityUpReqLevel);
            }
            if (PlayerModel.Instance.GoldNum < QualityUpCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            var mateials = QulityUpReqMaterial;
            for (int i = 0; i < mateials.Count; i++)
            {
                if (mateials[i].Amount > BagModel.Instance.GetItem(mateials[i].Id, ItemType.Material).Amount)
                {
                    return ErrorConst.HeroMaterialNotEndough(mateials[i].Id);
                }
            }
            return null;
        }

        /// <summary>
        /// Sends the request only when the local check passes. On failure the callback receives the
        /// error text.
        /// </summary>
        public void HeroQualityUp(UnityAction<bool, AttributeData, string> callBack)
        {
            string errorMsg = CheckHeroQualityUpCondition();
            Debug.LogError(errorMsg);
            if (errorMsg != null)
            {
                callBack(false, null, errorMsg);
                return;
            }
            OnHeroQualityUpRequest(callBack);
        }

        private void OnHeroQualityUpRequest(UnityAction<bool, AttributeData, string> callBack)
        {
            var builder = HeroQualityUpReq.CreateBuilder();
            builder.SetId(Id);
            Debug.ModelLog("Send HeroQualityUp Request");
            ModelNetService.RequestData<HeroQualityUpReq, HeroQualityUpRes>(
                Cmds.HERO_QUALITY_UP, HeroQualityUpReq.Msg, builder.Build(),
                HeroQualityUpRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice HeroQualityUp Response");
                    OnHeroQualityUpResponse(message, callBack);
                })
            );
        }

        /// <summary>
        /// Gold and materials are deducted before QualityCount is raised, because both come from
        /// the next-quality template, which is keyed on the current count. Raising the count first
        /// would charge the following tier. The delta's combat rating is computed separately from
        /// the type factor template and the total skill level.
        /// </summary>
        private void OnHeroQualityUpResponse(Message HeroQualityUpMessage, UnityAction<bool, AttributeData, string> callBack)
        {
            if (NetModel.CheckResponse(HeroQualityUpMessage, true))
            {
                var res = HeroQualityUpMessage.GetExtension(HeroQualityUpRes.Msg);

                PlayerModel.Instance.GoldNum -= QualityUpCost;
                var materials = QulityUpReqMaterial;
                for (int i = 0; i < materials.Count; i++)
                {
                    BagModel.Instance.ChangeItemAmount(ItemType.Material, materials[i].Id, -materials[i].Amount);
                }
                AttributeData before = HeroData.TotalAttributeData.Clone();
                HeroData.QualityCount += 1;
                AttributeData deltaData = HeroData.TotalAttributeData - before;
                deltaData.CombatRating = ValueCalculationUtility.GetCombatRating(deltaData, TemplateCenter.Instance.FactorTemplateDic[(CharacterTypes) HeroTemplate.Type],
                    HeroData.SkillTotalLevel);
                // The global event fires before the callback, so listeners see the new quality
                // before the caller does.
                GlobalMessage.Instance.HeroQualityUp.Invoke(Id);
                callBack(true, deltaData, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroQualityUp " + HeroQualityUpMessage.Cmd);
            }
        }
        #endregion

        #region 英雄升星
        /// <summary>
        /// Gold and shard costs are checked before the star cap. At the cap those costs come from
        /// the clamped current-star template.
        /// </summary>
        private string CheckHeroStarUpCondition()
        {
            if (PlayerModel.Instance.GoldNum < StarUpCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            if (ShardNum < StarUpReqShard)
            {
                return ErrorConst.ShardNotEnough;
            }
            // Compares against the star template count, the same value as StarMax.
            if (HeroData.StarCount == TemplateCenter.Instance.HeroStarTemplateDic.Count)
            {
                return ErrorConst.HeroStarMax;
            }
            return null;
        }

        public void HeroStarUp(UnityAction<bool, AttributeData, string> callBack)
        {
            string errorMsg = CheckHeroStarUpCondition();
            if (errorMsg != null)
            {
                callBack(false, null, errorMsg);
            }
            else
            {
                OnHeroStarUpRequest(callBack);
            }
        }

        private void OnHeroStarUpRequest(UnityAction<bool, AttributeData, string> callBack)
        {
            var builder = HeroStarUpReq.CreateBuilder();
            builder.SetId(Id);
            Debug.ModelLog("Send HeroStarUp Request");
            ModelNetService.RequestData<HeroStarUpReq, HeroStarUpRes>(
                Cmds.HERO_STAR_UP, HeroStarUpReq.Msg, builder.Build(),
                HeroStarUpRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice HeroStarUp Response");
                    OnHeroStarUpResponse(message, callBack);
                })
            );
        }

        /// <summary>
        /// The snapshot is taken first and the costs are deducted before StarCount is raised, so
        /// both come from the star being bought. The skill refresh happens before the delta is
        /// computed, so the returned delta includes the skill's gain.
        /// </summary>
        private void OnHeroStarUpResponse(Message HeroStarUpMessage, UnityAction<bool, AttributeData, string> callBack)
        {
            if (NetModel.CheckResponse(HeroStarUpMessage, true))
            {
                var res = HeroStarUpMessage.GetExtension(HeroStarUpRes.Msg);

                AttributeData before = HeroData.TotalAttributeData.Clone();
                PlayerModel.Instance.GoldNum -= StarUpCost;
                ShardNum -= StarUpReqShard;
                HeroData.StarCount += 1;
                RefreshSkillStatusWhenStarUp();
                AttributeData deltaData = HeroData.TotalAttributeData - before;
                deltaData.CombatRating = ValueCalculationUtility.GetCombatRating(deltaData, TemplateCenter.Instance.FactorTemplateDic[(CharacterTypes) HeroTemplate.Type],
                    HeroData.SkillTotalLevel);
                callBack(true, deltaData, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroStarUp " + HeroStarUpMessage.Cmd);
            }
        }

        /// <summary>
        /// Levels up only the skill at index StarCount - 1, and only if the list is long enough.
        /// For example, reaching star 3 levels the skill at index 2.
        /// </summary>
        private void RefreshSkillStatusWhenStarUp()
        {
            for (int i = 0; i < HeroData.SkillList.Count; i++)
            {
                if (i == HeroData.StarCount - 1)
                {
                    HeroData.SkillList[i].LevelUp();
                    break;
                }
            }
        }
        #endregion

        #region 英雄经验升级
        public void HeroExpUp(List<int> itemIds, List<int> itemUseNums, UnityAction<bool, string> callBack)
        {
            OnHeroExpUpRequest(itemIds, itemUseNums, callBack);
        }
        /// <summary>
        /// Pairs each item id with the use count at the same index, so itemUseNums needs at least
        /// as many entries as itemIds.
        /// </summary>
        private void OnHeroExpUpRequest(List<int> itemIds, List<int> itemUseNums, UnityAction<bool, string> callBack)
        {
            var builder = HeroExpUpReq.CreateBuilder();
            builder.SetId(Id);
            for (int i = 0; i < itemIds.Count; i++)
            {
                var itemBuilder = IntPair.CreateBuilder();
                itemBuilder.SetOne(itemIds[i]);
                itemBuilder.SetTwo(itemUseNums[i]);
                builder.AddItems(itemBuilder.Build());
            }
            Debug.ModelLog("Send HeroExpUp Request");
            ModelNetService.RequestData<HeroExpUpReq, HeroExpUpRes>(
                Cmds.HERO_EXP_UP, HeroExpUpReq.Msg, builder.Build(),
                HeroExpUpRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice HeroExpUp Response");
                    OnHeroExpUpResponse(itemIds, itemUseNums, message, callBack);
                })
            );
        }

        /// <summary>
        /// An accepted reply only calls the callback; this method changes no local level, exp or
        /// bag state.
        /// </summary>
        private void OnHeroExpUpResponse(List<int> itemIds, List<int> itemUseNums, Message HeroExpUpMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(HeroExpUpMessage, true))
            {
                var res = HeroExpUpMessage.GetExtension(HeroExpUpRes.Msg);
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroExpUp " + HeroExpUpMessage.Cmd);
            }
        }
        #endregion

        #region 通用碎片兑换
        /// <summary>
        /// Caps the requested count at the amount held of Misc item 10. Asking for 5 while holding
        /// 3 sends 3, and a result of zero or less fails without a request.
        /// </summary>
        public void ExchangeShard(int times, UnityAction<bool, string> callBack)
        {
            int valiadTimes = Math.Min(times, BagModel.Instance.GetItem(10, ItemType.Misc).Amount);
            if (valiadTimes <= 0)
            {
                callBack(false, ErrorConst.UniversalShardNotEndoug);
                return;
            }
            OnExchangeShardRequest(valiadTimes, callBack);
        }

        private void OnExchangeShardRequest(int times, UnityAction<bool, string> callBack)
        {
            var builder = ExchangeShardReq.CreateBuilder();
            builder.SetId(Id);
            builder.SetCount(times);
            Debug.ModelLog("Send ExchangeShard Request");
            ModelNetService.RequestData<ExchangeShardReq, ExchangeShardRes>(
                Cmds.EXCHANGE_SHARD, ExchangeShardReq.Msg, builder.Build(),
                ExchangeShardRes.Msg, (message =>
                {
                    Debug.ModelLog("Revice ExchangeShard Response");
                    OnExchangeShardResponse(times, message, callBack);
                })
            );
        }
        /// <summary>
        /// Uses the capped count sent in the request, adding it to this hero's shards and removing
        /// the same number of Misc item 10.
        /// </summary>
        private void OnExchangeShardResponse(int times, Message ExchangeShardMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ExchangeShardMessage, true))
            {
                var res = ExchangeShardMessage.GetExtension(ExchangeShardRes.Msg);
                ShardNum += times;
                BagModel.Instance.ChangeItemAmount(ItemType.Misc, 10, -times);
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ExchangeShard " + ExchangeShardMessage.Cmd);
            }
        }
        #endregion

        #region 英雄经验物品
        /// <summary>
        /// Computes the new level and exp from the current HeroData, applies them, and returns the
        /// increment so callers can read how many levels were gained.
        /// </summary>
        public ExpLevelIncrement AddExp(int value)
        {
            var increment = ExpLevelIncrement.GetHeroExpLevelIncrement(value, HeroData);
            AddExp(increment);
            return increment;
        }

        /// <summary>
        /// Overwrites level and exp with the increment's values; it does not check that they are
        /// ahead of the current ones.
        /// </summary>
        public void AddExp(ExpLevelIncrement increment)
        {
            HeroData.Level = increment.NewLevel;
            HeroData.CurrentExp = increment.NewExp;
        }

        /// <summary>
        /// 英雄使用成功经验物品
        /// </summary>
        public ExpLevelIncrement UseExpItem(int itemId,out List<AttributeData> increment)
        {
            // The list stays empty when the item causes no level gain.
            increment=new List<AttributeData>();
            // One item is consumed per call, and the exp it grants comes from the item template.
            BagModel.Instance.ChangeItemAmount(ItemType.Misc, itemId, -1);
            var expInfo = AddExp(TemplateCenter.Instance.ExpItemTemplateDic[itemId].Exp);
            if (expInfo.LevelIncrement > 0)
            {
                // Level has already been set to the new value, so this rewinds it to the old
                // level. The loop then steps up one level at a time to record the attribute gain
                // for each level. For example, going from level 10 to 12 rewinds to 10 and adds
                // the deltas 10→11 and 11→12, ending back at 12.
                HeroData.Level -= expInfo.LevelIncrement;
                AttributeData before = HeroData.TotalAttributeData.Clone();

                for (int i = 0; i < expInfo.LevelIncrement; i++)
                {
                    HeroData.Level += 1;
                    AttributeData deltaData = HeroData.TotalAttributeData - before;
                    increment.Add(deltaData);
                    before = HeroData.TotalAttributeData.Clone();
                }
            }
            return expInfo;
        }
        #endregion
    }
}
