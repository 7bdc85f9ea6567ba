/*
 * Marks the rage button view as battle over and calls its Back with a null argument, then
 * completes at once with Next and Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventBeforeCombatEnd : ViewEvent
    {
        private CombatView combatView;
        private RageButtonView rageButton;

        public ViewEventBeforeCombatEnd (CombatView combatView)
        {
            this.combatView = combatView;
        }


        public override void Run ()
        {
            // The button view is looked up on each Run, not cached at construction, so it is read
            // from whatever RageButton object the UI holds at that moment.
            rageButton = combatView.uiViewComponent.RageButton.GetComponent<RageButtonView> ();
            rageButton.IsBattleOver = true;
            rageButton.Back (null);


         
            Next ();
            Clear ();
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
