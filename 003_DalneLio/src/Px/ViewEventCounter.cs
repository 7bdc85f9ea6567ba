/*
 * Shows a counter-damage display over one character. Run picks the hit character from the team
 * that offensive selects, loads the Counter buff icon, and creates a BuffAccountDamegeHP display
 * at the role's blood node with that icon and the damage. It completes synchronously with Next and
 * Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCounter ")]
    public class ViewEventCounter : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;
        private GameObject currentRole;

        public ViewEventCounter(bool offensive,int behitId,int damage,CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;

        }

      
        public override void Run ()
        {
            Debug.Log (" ----------------------------- Run : 运行了 ViewEventDamage");

            if (offensive) {
                currentRole = combatView.ourTeamCharactors [behitId];
            } else {
                currentRole = combatView.otherTeamCharactors [behitId];
            }

            // The icon is loaded from Resources on each Run. A missing path yields null, which is
            // passed on unchanged.
            Sprite icon = Resources.Load<Sprite> ("BuffIcons/Counter");
            BuffAccountDamegeHP.Create (offensive, currentRole.transform, currentRole.GetComponent<RoleController> ().bloodNode.transform, icon, damage);


            Next ();
            Clear ();
        }

       
        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
