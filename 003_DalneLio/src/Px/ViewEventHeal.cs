/*
 * Shows a heal on one character and on that team's HP bar, then completes at once with Next and
 * Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventHeal ")]
    public class ViewEventHeal : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int id;
        private int heal;


        public ViewEventHeal (bool offensive, int id, int heal, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
            this.heal = heal;
        }

        public override void Run ()
        {
            Debug.Log ("----------------------------- Run : 运行了 ViewEventHeal");

            // True targets ourTeamCharactors and RefreshOurTeamHP, false the other team. The call
            // matches ViewEventDamage's non-knockout path, with heal passed where damage would be
            // and both flags false.
            if (offensive) {
                combatView.ourTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (heal, offensive, false,false);
                combatView.uiViewComponent.RefreshOurTeamHP (heal);
            } else {
                combatView.otherTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (heal, offensive, false,false);
                combatView.uiViewComponent.RefreshOthorTeamHP (heal);
            }
            Next ();
            Clear ();
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
