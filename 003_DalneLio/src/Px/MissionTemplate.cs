/*
 * Groups mission config rows by mission type. Each row becomes a template that is added to its
 * type's list in file order. That list order is what MissionModel uses for difficulty order and
 * for each act's unlock chain.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Mission配置器
    /// </summary>
    public class MissionTemplate
    {
        private const string MissionId = "id";
        private const string MissionSceneStyle = "sceneStyle";

        public int Id;
        public int DifficultyIndex;
        public MissionTypes MissionType;
        public int ReqLevel;
        public int SceneStyle;
        public int BossId;

        public static void InitMissionTemplateList(out Dictionary <MissionTypes,List<MissionTemplate>> missionTemplateDic, ConfigFile config)
        {
            missionTemplateDic = new Dictionary<MissionTypes, List<MissionTemplate>>();
            for (int i = 0; i < config.GetRowCount(); i++)
            {
                MissionTemplate template = new MissionTemplate();

                template.Id = config.GetValue<int>(i, MissionId);
                // Difficulty, type, required level and boss id are read using literal column
                // names, while id and sceneStyle use the constants above.
                template.DifficultyIndex = config.GetValue<int>(i, "difficulty");
                template.MissionType = config.GetValue<MissionTypes>(i, "missionType");
                template.SceneStyle = config.GetValue<int>(i, MissionSceneStyle);
                template.ReqLevel = config.GetValue<int>(i, "playerLevelRequired");
                template.BossId = config.GetValue<int>(i, "bossId");

                // The list for a type is created the first time that type appears. Later rows of
                // the same type are added to it.
                missionTemplateDic.AddIfNotExists(template.MissionType, new List<MissionTemplate>());
                missionTemplateDic[template.MissionType].Add(template);
            }
        }
    }
}
