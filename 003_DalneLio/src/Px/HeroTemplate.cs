/*
 * Holds one hero's static config and builds the id-keyed table of them from a ConfigFile, reading
 * each row column by column into a new HeroTemplate. Names and descriptive text go through the
 * localized reader; all other columns are read as raw ints, strings or doubles. The extra
 * properties look up related data through singletons on every read, so they only work once those
 * tables are loaded.
 */
using System;
using System.Collections.Generic;

using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroTemplate
    {
        /// <summary>
        /// These are the config column names read in InitHeroTemplateDic. A few columns
        /// (shardBreak, the three factors and featureInfo) are named inline instead.
        /// </summary>
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyType = "type";
        private const string JsonKeyArtwork = "artwork";
        private const string JsonKeyGender = "gender";
		private const string JsonKeyRare = "rare";
        private const string JsonKeyRange = "range";
        private const string JsonKeyShardFuse = "shardFuse";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTalk = "talk";
        private const string JsonKeyPrefab = "prefab";
		private const string JsonKeyPortrait = "portrait"; 
        private const string JsonKeyFeature = "feature";
        private const string JsonKeySkill2 = "skill_2";
        private const string JsonKeySkill4 = "skill_4";
        private const string JsonKeySkill5 = "skill_5";
        private const string JsonKeyScale = "scale";
        private const string JsonKeyInital = "initial";
        private const string JsonKeyAttackType = "attackType";
        private const string JsonKeyBodyType = "bodyType";
        public int Id;
        public string Name;
        public int Type;
        public int Artwork;
        public int Gender;
		public HeroRare Rare;
        public int Range;
        public int ShardFuse;
        public int ShardBreak;
        public string Info;
        public string Talk;
        public string Prefab;
		public string Portrait; 
        public string Feature;
        public float Scale;
        public int Knockout;
        public int Skill_2;
        public int Skill_3;
        public int Skill_4;
        public int Skill_5;
        public int Inital;
        public string AttackType;
        public string BodyType;
        public double FactorAtk;
        public double FactorDef;
        public double FactorHp;
        public string FeatureInfo;
        /// <summary>
        /// Filled in skill order 2, 3, 4, 5, so index 0 is Skill_2 and index 1 is Skill_3.
        /// </summary>
        public int[] SkillsID;
        public List<int> tagTypeList;

        public HeroTemplate()
        {
			
        }

		/// <summary>
		/// Looks the rarity up in TemplateCenter on every call.
		/// </summary>
		public string GetRareName()
		{
			return TemplateCenter.Instance.HeroRareTemplateDic[this.Rare].RareName;
		}
	
	    /// <summary>
	    /// Adds by Id with Dictionary.Add, so two rows with the same id throw ArgumentException and
	    /// stop the load.
	    /// </summary>
	    public static void InitHeroTemplateDic(out Dictionary<int, HeroTemplate> heroTemplateDic, ConfigFile configFiles)
        {
            heroTemplateDic = new Dictionary<int, HeroTemplate>();
            for (int i = 0; i < configFiles.GetRowCount(); i++)
            {
            	HeroTemplate t = new HeroTemplate();
				t.Id = configFiles.GetValue<int>(i,JsonKeyId);
				// Name, Info, Talk and FeatureInfo come through the localized reader; the other
				// text columns are read as stored.
				t.Name = configFiles.GetLocalizedString(i, JsonKeyName);
				t.Type = configFiles.GetValue<int>(i,JsonKeyType);
				t.Artwork = configFiles.GetValue<int>(i,JsonKeyArtwork);
				t.Gender = configFiles.GetValue<int>(i,JsonKeyGender);
				t.Rare = (HeroRare)configFiles.GetValue<int>(i,JsonKeyRare);
				t.Range = configFiles.GetValue<int>(i,JsonKeyRange);
				t.ShardFuse = configFiles.GetValue<int>(i,JsonKeyShardFuse);
				t.ShardBreak = configFiles.GetValue<int>(i,"shardBreak");
				t.Info = configFiles.GetLocalizedString(i, JsonKeyInfo);
				t.Talk = configFiles.GetLocalizedString(i, JsonKeyTalk);
				t.Prefab = configFiles.GetValue<string>(i,JsonKeyPrefab);
				t.Portrait = configFiles.GetValue<string>(i,JsonKeyPortrait);
				t.Feature = configFiles.GetValue<string>(i,JsonKeyFeature);
				// Knockout is not a config column. It is set to the hero's own id, so
				// KnockoutTemplate looks up the knockout entry by hero id.
				t.Knockout = t.Id;
				t.Skill_2 = configFiles.GetValue<int>(i,JsonKeySkill2);
				// Skill_3 likewise takes the hero id instead of a column value.
				t.Skill_3 = t.Id;
				t.Skill_4 = configFiles.GetValue<int>(i,JsonKeySkill4);
				t.Skill_5 = configFiles.GetValue<int>(i,JsonKeySkill5);
                // Read as a double and narrowed to float.
                t.Scale = (float)configFiles.GetValue<double>(i,JsonKeyScale);
                t.SkillsID = new int[4] { t.Skill_2, t.Skill_3, t.Skill_4, t.Skill_5 };
				t.Inital = configFiles.GetValue<int>(i,JsonKeyInital);
				t.AttackType = configFiles.GetValue<string>(i,JsonKeyAttackType);
				t.BodyType = configFiles.GetValue<string>(i,JsonKeyBodyType);
				t.FactorAtk = configFiles.GetValue<double>(i,"factorAtk");
				t.FactorDef = configFiles.GetValue<double>(i,"factorDef");
				t.FactorHp = configFiles.GetValue<double>(i,"factorHp");
                t.FeatureInfo = configFiles.GetLocalizedString(i, "featureInfo");

				heroTemplateDic.Add(t.Id, t);
            }
        }

        #region 额外字段
        /// <summary>
        /// Type is used as an array index, so it must be a valid position in
        /// CharacterTypeTemplateList, which HeroManagerModel.InitTemplate fills.
        /// </summary>
        public CharacterTypeTemplate TypeTemplate
        {
            get
            {
                return HeroManagerModel.Instance.CharacterTypeTemplateList[Type];
            }
        }

        public string ArtWorkName
        {
            get
            {
                return ArtWorkModel.Instance.GetName(Artwork);
            }
        }

        public string ArtWorkFilePath
        {
            get
            {
                return ArtWorkModel.Instance.GetPostFileName(Artwork);
            }
        }


        /// <summary>
        /// Resolved on every read, using the hero id stored in Knockout.
        /// </summary>
        public CharacterKnockoutTemplate KnockoutTemplate
        {
            get { return TemplateCenter.Instance.CharacterKnockoutTemplateDic[Knockout]; }
        }
        #endregion
    }
}
