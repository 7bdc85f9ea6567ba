/*
 * Merges rows from one or more config files into one dictionary of CharacterTemplate keyed by Id.
 * Each row supplies integer type, artwork, gender and range values, and localized name, info and
 * talk text. It also supplies raw strings for prefab, portrait, feature, attack type and body
 * type, and a scale.
 */
using DalneLio.ConfigFileManager;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class CharacterTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyName = "name";
        private const string JsonKeyType = "type";
        private const string JsonKeyArtwork = "artwork";
        private const string JsonKeyGender = "gender";
        private const string JsonKeyRange = "range";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTalk = "talk";
        private const string JsonKeyPrefab = "prefab";
        private const string JsonKeyPortrait = "portrait";
        private const string JsonKeyFeature = "feature";
        private const string JsonKeyScale = "scale";
        private const string JsonKeyAttackType = "attackType";
        private const string JsonKeyBodyType = "bodyType";

        public int Id;
        public string Name;
        public int Type;
        public int Artwork;
        public int Gender;
        public int Range;
        public string Info;
        public string Talk;
        public string Prefab;
        public string Portrait;
        public string Feature;
        public float Scale;
        public string AttackType;
        public string BodyType;

        /// <summary>
        /// The out parameter, named EnemyTemplateDic, always starts empty and is filled from
        /// configFiles in the order they are passed.
        /// </summary>
        public static void InitCharacterTemplateDic(out Dictionary<int, CharacterTemplate> EnemyTemplateDic, params ConfigFile[] configFiles)
        {
            EnemyTemplateDic = new Dictionary<int, CharacterTemplate>();

            // All files share one key space, so an Id that appears in two files, or twice in one
            // file, makes Add throw.
            for (int i = 0; i < configFiles.Length; i++)
            {
                var config = configFiles[i];
                for (int j = 0; j < config.GetRowCount(); ++j)
                {
                    CharacterTemplate template = new CharacterTemplate();
                    template.Id = config.GetValue<int>(j, JsonKeyId);
                    // Name, Info and Talk are localized; every other string column is read as it
                    // stands.
                    template.Name = config.GetLocalizedString(j, JsonKeyName);
                    template.Type = config.GetValue<int>(j, JsonKeyType);
                    template.Artwork = config.GetValue<int>(j, JsonKeyArtwork);
                    template.Gender = config.GetValue<int>(j, JsonKeyGender);
                    template.Range = config.GetValue<int>(j, JsonKeyRange);
                    template.Info = config.GetLocalizedString(j, JsonKeyInfo);
                    template.Talk = config.GetLocalizedString(j, JsonKeyTalk);
                    template.Prefab = config.GetValue<string>(j, JsonKeyPrefab);
                    template.Portrait = config.GetValue<string>(j, JsonKeyPortrait);
                    template.Feature = config.GetValue<string>(j, JsonKeyFeature);
                    // Scale is read as a double and narrowed to float. A value such as 1.25 stays
                    // exact, but digits beyond float precision are rounded away.
                    template.Scale = (float)config.GetValue<double>(j, JsonKeyScale);
                    template.AttackType = config.GetValue<string>(j, JsonKeyAttackType);
                    template.BodyType = config.GetValue<string>(j, JsonKeyBodyType);

                    EnemyTemplateDic.Add(template.Id, template);
                }
            }
        }
    }
}
