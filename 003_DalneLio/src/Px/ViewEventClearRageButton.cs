/*
 * Sets the battle model's rage to zero, has the rage button view refresh its status, and completes
 * straight away with Next and Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSlotsStart ")]
    public class ViewEventClearRageButton : ViewEvent
    {
        private CombatView combatView;
        public ViewEventClearRageButton (CombatView combatView)
        {
            this.combatView = combatView;
        }

        public override void Run ()
        {
            SingletonBase<BattleModel>.Instance.Rage = 0;
            Debug.Log ("清空怒气按钮中！");
            // This runs after the reset, so the refresh sees Rage already at zero.
            combatView.uiViewComponent.RageButton.GetComponent<RageButtonView> ().RefreshRageStatus ();


            Next ();
            Clear ();
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
