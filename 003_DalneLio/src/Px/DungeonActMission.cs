/*
 * Fills the mission panel of a dungeon act from a MissionData value: the mission text, the times
 * text, the combat rating text and the reward preview list.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonActMission ")]
    public class DungeonActMission : MonoBehaviour
    {
        /// <summary>
        /// Bundles the display strings and the reward previews that SetDisplayActData writes into
        /// the panel.
        /// </summary>
        public struct MissionData
        {
            public string ActInfo;
            public string ActTimes;
            public string ActCombatRating;
            public List<RewardPreviewData> ActRewards;

            public MissionData(List<RewardPreviewData> rewards, string actInfo, string actTimes, string actCombatRating)
            {
                ActRewards = rewards;
                ActInfo = actInfo;
                ActTimes = actTimes;
                ActCombatRating = actCombatRating;
            }
        }


        public Text MissionText;
        public Text MissionNumText;
        public Text CombatRatingText;
        public Transform RewardPreviewList;


        public void SetDisplayActData(MissionData data)
        {
            // The act info is inserted into the localized MissionStatement template. Literal
            // backslash-n sequences in the result are then turned into real line breaks.
            string displayText = string.Format(I2.Loc.ScriptLocalization.Get("View-Dungeon/MissionStatement"), data.ActInfo).Replace("\\n", "\n");
            MissionText.text = displayText;
            MissionNumText.text = data.ActTimes;
            CombatRatingText.text = data.ActCombatRating;
            // RewardPreviewList must carry an ActItemList component.
            RewardPreviewList.GetComponent<ActItemList>().Init(data.ActRewards);
        }

        public void OnDespawned()
        {
        }
    }
}
