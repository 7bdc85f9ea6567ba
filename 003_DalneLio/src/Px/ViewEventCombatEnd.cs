/*
 * Has the combat view set its end callback, then completes immediately with Next and Clear. The
 * event carries no data beyond the view it was built with.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCombatEnd ")]
    public class ViewEventCombatEnd : ViewEvent
    {
        private CombatView combatView;
        public ViewEventCombatEnd (CombatView combatView)
        {
            this.combatView = combatView;
        }

        public override void Run ()
        {
            combatView.SetEndCallback ();

            Next ();
            Clear ();

        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
