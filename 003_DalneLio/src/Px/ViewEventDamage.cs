/*
 * Shows ordinary damage on one character and on its team HP bar. Run delegates to the static
 * DamageHandle, then completes with Next and Clear. The other static helpers split the same work
 * for knockout sequences: KnockDamageBloodHandle shows a number on one character, and
 * KnockDamageRefreshHPHandle refreshes the team bar once by a total. A multi-hit attack can
 * therefore show every hit without refreshing the bar each time.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventDamage ")]
    public class ViewEventDamage : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;

        public ViewEventDamage (bool offensive, int behitId, int damage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;
         
        }

        public override void Run ()
        {
            Debug.Log (" ----------------------------- Run : 运行了 ViewEventDamage");
            DamageHandle (offensive, behitId, damage, combatView);


            Next ();
            Clear ();
        }

        /// <summary>
        /// isKnockOut is passed through to DisplayToBlood. The critical flag is always false here,
        /// which is what separates this path from ViewEventCriDamage.
        /// </summary>
        public static void DamageHandle (bool offensive, int behitId, int damage, CombatView combatView, bool isKnockOut = false)
        {
            if (offensive) {
                combatView.ourTeamCharactors [behitId].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, isKnockOut, false);
                combatView.uiViewComponent.RefreshOurTeamHP (damage);
            } else {
                combatView.otherTeamCharactors [behitId].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, isKnockOut, false);
                combatView.uiViewComponent.RefreshOthorTeamHP (damage);
            }
        }

        /// <summary>
        /// ViewEventKnockOut calls this with the sum of all targets' damage. Example: targets
        /// taking 120 and 80 refresh the bar once, by 200.
        /// </summary>
        public static void KnockDamageRefreshHPHandle (bool offensive, int damage, CombatView combatView)
        {
            if (offensive) {
             
                combatView.uiViewComponent.RefreshOurTeamHP (damage);
            } else {
             
                combatView.uiViewComponent.RefreshOthorTeamHP (damage);
            }
        }

        public static void KnockDamageBloodHandle (bool offensive, int id, int damage, CombatView combatView, bool isKnockOut = false)
        {
            if (offensive) {
                combatView.ourTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, isKnockOut, false);
            } else {
                combatView.otherTeamCharactors [id].GetComponent<RoleController> ().DisplayToBlood (damage, offensive, isKnockOut, false);
            }
        }


        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
