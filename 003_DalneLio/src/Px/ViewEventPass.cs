/*
 * Handles a turn with no action. Run looks up the acting character from offensive and index, then
 * completes with Next and Clear after a one-second DOTween delayed call.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventPass : ViewEvent {
        private CombatView combatView;
        private bool offensive;
        private int index;
        private Spine.AnimationState.StartEndDelegate dele;
        private Spine.AnimationState.EventDelegate myEvent;
        private GameObject currentRole;

        private int targetId;
        private GameObject otherRole;
        private float roleConfigScale;

        public ViewEventPass(bool offensive, int index, CombatView combatView)
		{
            this.combatView = combatView;
            this.offensive = offensive;
            this.index = index;
        }
		
		public override void Run()
		{
			
        
            if (offensive) {
                currentRole = combatView.ourTeamCharactors[index];
            } else {
                currentRole = combatView.otherTeamCharactors[index];
            }


            // The completion is only scheduled, so Run returns at once and the event stays open
            // for that second.
            DG.Tweening.DOVirtual.DelayedCall (1.0f, () => {
                Next ();
                Clear ();
            });

           
		}
		
	}
}
