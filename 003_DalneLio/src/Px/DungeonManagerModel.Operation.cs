/*
 * Forwards each dungeon operation to the DungeonModel at the given index of Models and passes the
 * caller's callback through unchanged. dungeonId is used as an array position that matches the
 * template order InitByNetData builds, so Models must be filled before any of these calls.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Item;
    using UnityEngine.Events;

    public partial class DungeonManagerModel
    {
        public void BuyDungeon(int dungeonId, UnityAction<bool, string> callBack)
        {
            // An index outside Models throws IndexOutOfRangeException instead of reporting failure
            // through the callback.
            this.Models[dungeonId].BuyDungeon(callBack);
        }

        public void EnterDungeon(int dungeonId, BattleDataGeneral battleData, UnityAction<bool, BattleEvents, string> callBack)
        {
            this.Models[dungeonId].EnterDungeon(battleData, callBack);
        }

        public void GetDungeonReward(int dungeonId, int actId, UnityAction<bool, string> callBack)
        {
            this.Models[dungeonId].GetDungeonReward(actId, callBack);
        }

        public void OpenDungeonSelect(int dungeonId, DungeonBattleTemplate actTemplate, UnityAction<bool, BattleDataGeneral, string> callBack)
        {
            this.Models[dungeonId].OpenDungeonSelect(actTemplate, callBack);
        }

        public void SweepDungeon(int dungeonId, DungeonBattleTemplate actTemplate, int times, UnityAction<bool, RewardCommonData, string> callBack)
        {
            this.Models[dungeonId].SweepDungeon(actTemplate, times, callBack);
        }
    }
}
