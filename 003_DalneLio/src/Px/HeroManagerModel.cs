/*
 * Keeps one HeroModel per hero template in a dictionary keyed by hero id, along with the karma
 * lists and config lookup tables, and answers filter, sort and lookup queries over them. Init must
 * run first. InitTemplate builds the models and karma lists from TemplateCenter, and InitByNetData
 * then attaches server HeroData to the models it finds by id. Filtering checks each model against
 * HeroGlobalStatus values. Every sort goes through SortHeroListBySortRule, which passes the rules
 * to HeroModel through a static field for one in-place sort.
 */
using System;
using System.Linq;

using System.Collections.Generic;

using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class HeroManagerModel : SingletonModelBase<HeroManagerModel>
    {
        /// <summary>
        /// Maps hero id to model. It is null until InitHeroModelAndTemplate runs, so any lookup
        /// made before Init fails.
        /// </summary>
        private Dictionary<int, HeroModel> _heroModelDic;
		/// <summary>
		/// Holds the karma entries owned by each hero, keyed by the template's HeroId.
		/// InitKarmaData pads these lists with null entries, so anything reading them must skip
		/// nulls.
		/// </summary>
		public Dictionary<int,List<KarmaData>> KarmaDatasOfHero;
		/// <summary>
		/// Holds the karma entries each hero takes part in, keyed by every member id in the
		/// template's Heros list.
		/// </summary>
		public Dictionary<int,List<KarmaData>> KarmaDatasAllOfHero;

		List<int> _expToNextList;
		public List<int> ExpToNextList{
			get{
				// Built on the first read and cached after that. Entry i holds the Exp of level i
				// + 1, so HeroLevelDic must have keys 1 through its count. Later changes to
				// HeroLevelDic are not picked up.
				if (_expToNextList == null)
				{
					_expToNextList = new List<int>();
					for (int i = 0; i < TemplateCenter.Instance.HeroLevelDic.Count(); i++)
					{
						_expToNextList.Add (TemplateCenter.Instance.HeroLevelDic [i + 1].Exp);
					}
				}
				return _expToNextList;
			}
		}

		public CharacterTypeTemplate[] CharacterTypeTemplateList;
        public CharacterGenderTemplate[] CharacterGenderTemplateList;
        public HeroAttributeTypeTemplate[] heroAttributeTypeTemplateList;
        public Dictionary<string, HeroSoundTemplate> HeroSoundTemplateDic;

        /// <summary>
        /// True as soon as any hero reports CanUnlock. Each read rebuilds and sorts the full hero
        /// list.
        /// </summary>
        public bool ShowHomeRedDot
        {
            get
            {
                List<HeroModel> list = GetAllHeroList();
                for (int i = 0; i < list.Count ; i++)
                {
                    if (list[i].CanUnlock)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Filters on the original show list first, so a hero is returned only if it matches some
        /// status in show. Statuses that also appear in showButUnable are then removed from show,
        /// which changes the caller's list. Each hero's ShowStatus becomes its first matching
        /// showButUnable status, or else its first matching remaining show status. Example: with
        /// show [A, B] and showButUnable [B], heroes with A or B pass, show becomes [A], and a hero
        /// with both gets B.
        /// </summary>
        public List<HeroModel> GetHeroModelListByConditionGroupAndSetShowStatus(List<HeroGlobalStatus> show , List<HeroGlobalStatus> showButUnable = null, List<HeroSortRule> SortRules = null)
        {
            if (showButUnable == null)
                showButUnable = new List<HeroGlobalStatus>();
            if (SortRules == null)
                SortRules = new List<HeroSortRule>();

            List<HeroModel> orginHeroModels = GetHeroModelListByCondition(new List<HeroModel>(_heroModelDic.Values), show);

            for (int i = 0; i < showButUnable.Count(); i++)
            {
                if (show.Contains(showButUnable[i]))
                    show.Remove(showButUnable[i]);
            }

            for (int i = 0; i < orginHeroModels.Count(); i++)
            {
                bool shown = true;
                for (int j = 0; j < showButUnable.Count(); j++)
                {
                    if (orginHeroModels[i].CheckHeroGlobalStatus(showButUnable[j]))
                    {
                        shown = false;
                        orginHeroModels[i].ShowStatus = showButUnable[j];
                        break;
                    }
                }
                if (shown)
                {
                    for (int j = 0; j < show.Count(); j++)
                    {
                        if (orginHeroModels[i].CheckHeroGlobalStatus(show[j]))
                        {
                            orginHeroModels[i].ShowStatus = show[j];
                            break;
                        }
                    }
                }
            }
            return SortHeroListBySortRule(orginHeroModels, SortRules);
        }

		/// <summary>
		/// A hero matching several conditions is added once, at its first match.
		/// </summary>
		public static List<HeroModel> GetHeroModelListByCondition(List<HeroModel> orginHeroModels, List<HeroGlobalStatus> conditions)
		{
			// Keeps the input order. An empty conditions list gives an empty result.
			List<HeroModel> heroModels = new List<HeroModel>();
            for (int i = 0; i < orginHeroModels.Count(); i++)
			{
                for (int j = 0; j < conditions.Count(); j++)
				{
					if (orginHeroModels[i].CheckHeroGlobalStatus(conditions[j]))
					{
						heroModels.Add(orginHeroModels[i]);
						break;
					}
				}
			}
			return heroModels;
		}

		/// <summary>
		/// Keeps heroes that match any condition, then drops those that match any exclusion.
		/// </summary>
		public static List<HeroModel> GetHeroModelListByConditionAndExclusionConditions(Dictionary<int, HeroModel> orginHeroModels, List<HeroGlobalStatus> conditions, List<HeroGlobalStatus> exclusionConditions)
		{
			return GetHeroModelListByExclusionConditions(GetHeroModelListByCondition (new List<HeroModel> (orginHeroModels.Values), conditions), exclusionConditions);
		}

		/// <summary>
		/// Works on a copy, so the input list is left untouched, and an empty exclusion list
		/// returns a plain copy. The inner break stops at the first matching exclusion, so each
		/// hero is removed at most once.
		/// </summary>
		public static List<HeroModel> GetHeroModelListByExclusionConditions(List<HeroModel> orginHeroModels, List<HeroGlobalStatus> exclusionConditions)
		{
			List<HeroModel> heroModels = new List<HeroModel>(orginHeroModels);
                for (int i = 0; i < orginHeroModels.Count(); i++)
			{
                for (int j = 0; j < exclusionConditions.Count; j++)
                {
					if (orginHeroModels[i].CheckHeroGlobalStatus(exclusionConditions[j]))
					{
						heroModels.Remove(orginHeroModels[i]);
					break;
					}
				}
			}
			return heroModels;
		}
	
        /// <summary>
        /// Uses the dictionary indexer, so an id with no template throws KeyNotFoundException.
        /// </summary>
        public HeroModel GetHeroModelById(int id)
        {
            return _heroModelDic[id];
        }

        public HeroTemplate GetHeroTemplateById(int id)
        {
            return _heroModelDic[id].HeroTemplate;
        }

        /// <summary>
        /// Keeps the order of heroIds, duplicates included. Any unknown id throws.
        /// </summary>
        public List<HeroModel> GetHeroListByIdList(IList<int> heroIds)
        {
            List<HeroModel> targetList = new List<HeroModel>();
            for (int i = 0; i < heroIds.Count; i++)
            {
                targetList.Add(GetHeroModelById(heroIds[i]));
            }
            return targetList;
        }

        public List<HeroModel> GetAllHeroList()
        {
			// The empty exclusion list makes this a copy of all models, which is then sorted by
			// Id.
			List<HeroModel> list = GetHeroModelListByExclusionConditions(new List<HeroModel> (_heroModelDic.Values),new List<HeroGlobalStatus>());
			List<HeroSortRule> rules = new List<HeroSortRule> ();
			rules.Add (HeroSortRule.Id);
			return SortHeroListBySortRule (list, rules);
        }

        /// <summary>
        /// Returns unlocked heroes only. They are in Id order when no rules are given; otherwise
        /// sortRules is used, and the sort then clears it.
        /// </summary>
        public List<HeroModel> GetUsableHeroModelList(List<HeroSortRule> sortRules = null)
        {
            var usableList = GetHeroModelListByConditionAndExclusionConditions(_heroModelDic,
                                                                            new List<HeroGlobalStatus> {HeroGlobalStatus.Unlocked},
                                                              new List<HeroGlobalStatus>());
            if (sortRules == null)
            {
                return SortHeroListBySortRule(usableList, new List<HeroSortRule> {HeroSortRule.Id});
            }
            return SortHeroListBySortRule(usableList, sortRules);
        }

        /// <summary>
        /// Owned means having the Unlocked status. The order follows dictionary enumeration and is
        /// not sorted.
        /// </summary>
        public List<HeroModel> GetOwnedHeroModelList()
        {
            List<HeroModel> heroModelsWithUnlockCondition = new List<HeroModel>(_heroModelDic.Values);
            return GetHeroModelListByCondition(heroModelsWithUnlockCondition, new List<HeroGlobalStatus> { HeroGlobalStatus.Unlocked });
        }
        
        public List<HeroModel> GetHeroModelListByType(int type)
        {
			// Type 0 means every hero, sorted by Id. Any other type comes back in dictionary
			// order, unsorted.
			if (type == 0)
				return this.GetAllHeroList();
            List<HeroModel> heroModelsWithType = new List<HeroModel>();
            foreach (HeroModel heroModel in _heroModelDic.Values)
            {
                // Walks every model in the dictionary, whatever its id.
                if (type == heroModel.HeroTemplate.Type)
                {
                    heroModelsWithType.Add(heroModel);
                }
            }
            return heroModelsWithType;
        }

        public List<HeroModel> GetHeroModelListWithRemoveList(List<int> removeIds)
		{
			// Sorts the caller's list in place, and does so before the empty check.
			removeIds.Sort();

			List<HeroModel> heroModels = GetOwnedHeroModelList();
            if (removeIds.IsNullOrEmpty())
            {
				return heroModels;
			}
            int index = 0;
            List<HeroModel> res = new List<HeroModel>();
            for (int i = 0; i < heroModels.Count; i++)
			{
				// Keeps every owned model whose id is not in removeIds; index counts removed ones.
				if (!removeIds.Contains (heroModels [i].Id)) {
					res.Add (heroModels [i]);
				} else {
					index++;
				}
			}
			return res;
        }

        public static List<HeroModel> SortHeroListBySortRule(List<HeroModel> orginHeroModels, List<HeroSortRule> sortRules)
		{
			// HeroModel reads its sort rules from this static field while comparing, so the field
			// is set just before the in-place Sort and cleared right after. The Clear empties the
			// list the caller passed in. List.Sort is not stable, so heroes that compare equal may
			// change order.
			HeroModel.SortRules = sortRules;
			orginHeroModels.Sort();
			HeroModel.SortRules.Clear();
			return orginHeroModels;
        }

        public List<int> GetHeroIdListAllWithNotHide()
        {
            List<int> result = new List<int>();
            foreach (HeroModel heroModel in _heroModelDic.Values)
            {
                // Collects the id of every model in the dictionary.
                result.Add(heroModel.Id);
            }
            // Sorts the ids in ascending order, then logs the count.
            result.Sort();

			Debug.ModelLog("获取到" + result.Count + "个英雄");
            return result;
        }

        /// <summary>
        /// Sums CombatRating over at most the first four owned heroes in Rating sort order. With
        /// six owned the count is 4, with two it is 2, and with none the result is 0.
        /// </summary>
        public int GetMaximumCombatRating()
        {
            List<HeroModel> rateds = SortHeroListBySortRule(GetOwnedHeroModelList(), new List<HeroSortRule> {HeroSortRule.Rating });
            int count = Math.Min(rateds.Count, 4);

			int total = 0;
            for (int i = 0; i < count; i++)
            {
                total += rateds[i].HeroData.CombatRating;
            }
			return total;
        }

		/// <summary>
		/// Uses KarmaDatasAllOfHero, so every bond the hero belongs to counts, not only its own.
		/// Returns null rather than an empty list when no bond is reached. The GetHeroModelById
		/// call at the start throws for an unknown id.
		/// </summary>
		public List<KarmaTemplate> GetActiveKarmaDatas(int heroId)
		{
			HeroModel hero = GetHeroModelById (heroId);

			List<KarmaTemplate> karmaTemplates = new List<KarmaTemplate> ();
			// A hero that is in no bond gets null here, which the check below covers.
			List<KarmaData> karmaDatabases;
			this.KarmaDatasAllOfHero.TryGetValue (heroId, out karmaDatabases);
			if (karmaDatabases != null) {
				for (int i = 0; i < karmaDatabases.Count; i++) {
					if (karmaDatabases [i].IsReach) {
						karmaTemplates.Add (karmaDatabases [i].Template);
					}
				}
			}
			return karmaTemplates.Count <= 0 ? null : karmaTemplates;
        }

        /// <summary>
        /// Gives the exp needed to go from level to level + 1, scaled by rarity and rounded up. For
        /// example, Exp 101 with RareFactor 1.25 gives 126.25, returned as 127. The id must exist
        /// and level + 1 must be a key in HeroLevelDic.
        /// </summary>
        public int GetHeroMaxExp(int id , int level)
        {
            double factor = _heroModelDic[id].RareFactor;
            return (int)Math.Ceiling(TemplateCenter.Instance.HeroLevelDic[level + 1].Exp * factor);
        }

		/// <summary>
		/// Takes only StarCount from hero; the model is found by id.
		/// </summary>
		public void UnlockHero(int id ,HeroData hero,bool isCostShard)
        {
			GetHeroModelById (id).Unlock (isCostShard, hero.StarCount);
		}

		/// <summary>
		/// The order matters because InitByNetData looks up models that InitTemplate creates.
		/// </summary>
		public void Init(IList<Character> heroList)
		{
			InitTemplate ();
			InitByNetData (heroList);
		}

        /// <summary>
        /// Each server Character needs a template with the same id, or the lookup throws. Setting
        /// HeroData marks the hero as held, and KarmaData.HaveHeros tests exactly that non-null
        /// value.
        /// </summary>
        public void InitByNetData(IList<Character> heroList)
		{
			for (int i = 0; i < heroList.Count; i++)
			{
				var hero = heroList[i].GetExtension<Hero>(Hero.Character_);
				HeroModel heroModel = this.GetHeroModelById(heroList[i].Id);
				heroModel.HeroData = new HeroData(heroList[i].Id, hero);
				heroModel.HollywoodData = new HeroHollywoodData(heroList[i].Id,hero.HwLevel,hero.HwExp);
			}
        }

        /// <summary>
        /// Builds models and karma lists first, then writes the four config tables straight into
        /// this singleton's public fields.
        /// </summary>
        public void InitTemplate()
        {
            InitHeroModelAndTemplate();
            InitKarmaData();
			CharacterTypeTemplate.InitCharacterTypeTemplateList (out CharacterTypeTemplateList, ConfigFileCenter.Instance.CharacterType);
			CharacterGenderTemplate.InitCharacterGenderTemplateList (out CharacterGenderTemplateList, ConfigFileCenter.Instance.CharacterGender);
			HeroAttributeTypeTemplate.InitHeroAttributeTypeTemplateList (out heroAttributeTypeTemplateList, ConfigFileCenter.Instance.HeroAttributeType);
			HeroSoundTemplate.InitHeroSoundTemplateList (out HeroSoundTemplateDic, ConfigFileCenter.Instance.HeroSoundConfig);
        }

        /// <summary>
        /// Creates one model per template, keyed by template id. The fresh dictionary drops any
        /// models from an earlier call.
        /// </summary>
        private void InitHeroModelAndTemplate()
        {
            KarmaDatasOfHero = new Dictionary<int, List<KarmaData>>();

			List<HeroTemplate> heroTemplates = new List<HeroTemplate> (TemplateCenter.Instance.HeroTemplateDic.Values);
            _heroModelDic = new Dictionary<int, HeroModel>();
            for (int i = 0; i < heroTemplates.Count; i++)
            {
                HeroModel newModelWithDefaultTemplate = new HeroModel(heroTemplates[i].Id);
                _heroModelDic.Add(heroTemplates[i].Id, newModelWithDefaultTemplate);
            }
        }

        /// <summary>
        /// Turns each karma template into one KarmaData object, which both dictionaries share.
        /// </summary>
        private void InitKarmaData()
        {
            KarmaDatasOfHero = new Dictionary<int, List<KarmaData>>();
            KarmaDatasAllOfHero = new Dictionary<int, List<KarmaData>>();

            foreach (var karma in TemplateCenter.Instance.HeroKarmaTemplateArray)
            {
                KarmaData newKarmaData = new KarmaData(karma);
				KarmaDatasOfHero.AddIfNotExists(newKarmaData.Template.HeroId,new List<KarmaData>());
				KarmaDatasOfHero[newKarmaData.Template.HeroId].Add(newKarmaData);
				var heros = newKarmaData.Template.Heros;
				foreach (var heroId in heros)
				{
					KarmaDatasAllOfHero.AddIfNotExists(heroId,new List<KarmaData>());
					KarmaDatasAllOfHero[heroId].AddExclusively(newKarmaData);
				}

			}
			// Pads each owner's list with nulls up to its count in
			// HeroKarmaUndeterminedTemplateDic. For example, 5 undetermined and 3 defined gives 2
			// null slots. A list already at or above that count is left as it is. Every hero id
			// that has karma must have an entry there.
			List<int> heroKarmaHeroIds = new List<int> (KarmaDatasOfHero.Keys);
			for (int i = 0; i < heroKarmaHeroIds.Count; i++) {
				int placeholdCount = TemplateCenter.Instance.HeroKarmaUndeterminedTemplateDic[heroKarmaHeroIds[i]].Count - KarmaDatasOfHero [heroKarmaHeroIds [i]].Count;
				if(placeholdCount>0)
				{
					for (int j = 0; j < placeholdCount; j++) {
						KarmaDatasOfHero [heroKarmaHeroIds [i]].Add (null);
					}
				}
			}
		}
	}
}
