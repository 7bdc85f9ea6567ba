/*
 * Adds rage to BattleModel and refreshes the rage view, but only when offensive is true. Events
 * for the other side change nothing and still advance the queue. The sum is stored as it is; for
 * example, rage 40 with an event of 25 becomes 65.
 */
using UnityEngine;
using DalneLio.ViewEventSystem;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventUpdateRage ")]
    public class ViewEventUpdateRage : ViewEvent
    {
        private readonly CombatView combatView;
        private readonly bool offensive;
        private readonly int rage;

        //_rage是要加上的怒气值
        public ViewEventUpdateRage(bool offensive, int rage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.rage = rage;
        }

        public override void Run()
        {
            //战斗界面是显示player 怒气为player的怒气。
            Debug.Log("----------------------------- Run : 运行了 ViewEventUpdateRage" + rage);
            if (offensive)
            {
                SingletonBase<BattleModel>.Instance.Rage += rage;
                combatView.uiViewComponent.RefreshRageView();
            }

            Next();
            Clear();
        }

        /// <summary>
        /// Builds a log message from the current BattleModel rage and the pending amount, read at
        /// the time of the call.
        /// </summary>
        public override string ToString()
        {
            return "当前怒气为" + SingletonBase<BattleModel>.Instance.Rage + "即将更新上" + rage;
        }
    }
}
