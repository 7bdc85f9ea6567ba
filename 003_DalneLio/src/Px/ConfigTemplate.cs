/*
 * Reads global game settings from the first row of a config file into a new template: the store
 * refresh time, the skill point cap and a challenge ratio.
 */
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px
{
public class ConfigTemplate
{
    private const string JsonKeyStoreRefreshTime = "storeRefreshTime";
    private const string JsonKeySkillPointRefreshSeconds = "skillPointRefreshSeconds";
    private const string JsonKeySkillPointMax = "skillPointMax";
    private const string JsonKeySkillLevelMax = "skillLevelMax";

    public int StoreRefreshTime;

    public int SkillPointMax;

    public float ChallengeRatio;

    public static ConfigTemplate CreateConfigTemplate(ConfigFile configFile)
    {
        ConfigTemplate template = new ConfigTemplate();
        // Only row 0 is read, so any further rows in the config have no effect.
        template.StoreRefreshTime = configFile.GetValue<int>(0, JsonKeyStoreRefreshTime);
        template.SkillPointMax = configFile.GetValue<int>(0, JsonKeySkillPointMax);
        // The ratio is read as a double and narrowed to float when it is stored.
        template.ChallengeRatio = (float)configFile.GetValue<double>(0, "challengeRatio");
        return template;
    }
}
}
