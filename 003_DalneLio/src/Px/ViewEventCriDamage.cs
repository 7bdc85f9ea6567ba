/*
 * Shows critical damage on one character. Run calls DisplayToBlood with the critical flag set and
 * the knockout flag clear, refreshes that side's team HP bar by the damage, and completes with
 * Next and Clear. CriBloodHandle does only the character display and leaves the HP bar and the
 * event flow to its caller.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCriDamage ")]
    public class ViewEventCriDamage : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;

        public ViewEventCriDamage (bool offensive, int behitId, int damage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;

        }

        public override void Run ()
        {
            Debug.Log ("----------------------------- Run : 运行了 ViewEventCriDamage");

            // True means the damaged character is in ourTeamCharactors, so the bar refreshed is
            // the own-team one. False uses otherTeamCharactors and RefreshOthorTeamHP.
            if (offensive) {
                combatView.ourTeamCharactors [behitId].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, false, true);
                combatView.uiViewComponent.RefreshOurTeamHP (damage);
            } else {
                combatView.otherTeamCharactors [behitId].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, false, true);
                combatView.uiViewComponent.RefreshOthorTeamHP (damage);
            }
            Next ();
            Clear ();
        }

        /// <summary>
        /// Static, so it needs no event instance. An id outside the chosen team array throws.
        /// </summary>
        public static void CriBloodHandle (bool offensive, int id, int damage, CombatView combatView, bool isKnockOut = false)
        {
            if (offensive) {
                combatView.ourTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, false, true);
            } else {
                combatView.otherTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, false, true);
            }
        }


        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
