/*
 * Turns a set of character ids on one team into their GameObjects for a buff display. Completion
 * is counted: each BuffDisable call deactivates one object, and once the number of calls matches
 * the expected total it resets the count and finishes the event with Next and Clear.
 */
using System.Collections.Generic;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBuff ")]
    public class ViewEventBuff: ViewEvent
    {
        private List<GameObject> characters = new List<GameObject> ();
        private bool offensive;
        private int[] id;
        private int[] result;
        private CombatView combatView;
        private int testNum = 0;
        public ViewEventBuff(bool offensive, int[] id,int[] result, CombatView combatView)
        {
            this.offensive = offensive;
            this.id = id;
            this.result = result;
            this.combatView = combatView;
        }

        public override void Run ()
        {
            // When offensive is true the ids index ourTeamCharactors, otherwise
            // otherTeamCharactors. An id outside the chosen array throws.
            if (offensive) {
                for (int i = 0; i < id.Length; i++) {
                    characters.Add (combatView.ourTeamCharactors [id [i]]);
                }
            } else {
                for (int i1 = 0; i1 < id.Length; i1++) {
                    characters.Add (combatView.otherTeamCharactors [id [i1]]);
                }
            }

            Debug.Log ("----------------------------- Run : 运行了 ViewEventBuff");

            for (int i = 0; i < characters.Count; i++) {
            
            }
        }

        /// <summary>
        /// Example: with num 3, the first two calls only deactivate their object. The third call
        /// also resets testNum to 0 and continues, so the event finishes before that object is
        /// deactivated.
        /// </summary>
        private void BuffDisable (GameObject obj, int num)
        {
           
            testNum++;
            if (testNum == num) {
                testNum = 0;
                ContinueHandle ();
               
            }       

            obj.SetActive (false);
        }

        private void ContinueHandle ()
        {
            Next ();
            Clear ();
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
