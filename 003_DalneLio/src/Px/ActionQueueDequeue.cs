/*
 * Queue event that removes one entry from the battle order shown on the combat UI, then hands on
 * with Next followed by Clear, the same ending each event in these files uses.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActionQueueDequeue ")]
    public class ActionQueueDequeue : ViewEvent
    {
        CombatView combatView;
        public ActionQueueDequeue(CombatView combatView)
        {
            this.combatView = combatView;
        }
      
        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ActionQueueDequeue");
            // The order bar is dequeued before Next is called, so it is updated before control
            // moves on.
            combatView.uiViewComponent.BattleOrderComponent.SequenceDeQueue();
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
