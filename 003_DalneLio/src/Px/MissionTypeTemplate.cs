/*
 * Loads mission types into a dictionary keyed by the MissionTypes value parsed from the id column,
 * each with a times count and localized info text.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using System.Collections.Generic;

    public class MissionTypeTemplate
    {
        public string Info;
        private const string JsonKeyId = "id";
        private const string JsonKeyInfo = "info";
        private const string JsonKeyTimes = "times";
        public MissionTypes Id;
        public int Times;

        public static void InitMissionTypeTemplateDic(out Dictionary<MissionTypes, MissionTypeTemplate> MissionTypeTemplateDic, ConfigFileManager.ConfigFile configFile)
        {
            MissionTypeTemplateDic = new Dictionary<MissionTypes, MissionTypeTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                MissionTypeTemplate item = new MissionTypeTemplate {
                    Id = configFile.GetValue<MissionTypes>(i, "id"),
                    Times = configFile.GetValue<int>(i, "times"),
                    Info = configFile.GetLocalizedString(i, "info")
                };
                // A mission type listed twice makes Add throw ArgumentException; a type with no
                // row has no entry.
                MissionTypeTemplateDic.Add(item.Id, item);
            }
        }
    }
}
