/*
 * Builds the list of model ids for one side, instantiates the CombatKnockOutHint prefab under the
 * combat UI, and starts its hint with that side and those ids. The event stays open until the hint
 * view invokes the callback. The callback destroys the hint object and then completes the event
 * with Next and Clear.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventKnockOutHint ")]
    public class ViewEventKnockOutHint: ViewEvent
    {
        private CombatView combatView;
        private bool isOffensive;

        public ViewEventKnockOutHint (bool offensive, CombatView combatView)
        {
            this.isOffensive = offensive;
            this.combatView = combatView;
        }


        public override void Run ()
        {
            Debug.Log ("----------------------------- Run : 运行了 ViewEventKnockOutHint");
            List<int> ids = new List<int> ();

            // 注意注意注意，这个并不是ourTeam
            if (isOffensive) {
                // isOffensive selects HeroModels, and otherwise EnemyModels. The ids are the
                // models' Id values in list order, not indices into the character arrays.
                for (int i = 0; i < SingletonBase<BattleModel>.Instance.HeroModels.Count; i++) {
                    ids.Add (SingletonBase<BattleModel>.Instance.HeroModels [i].Id);
                }   
            } else {
                for (int i = 0; i < SingletonBase<BattleModel>.Instance.EnemyModels.Count; i++) {
                    ids.Add (SingletonBase<BattleModel>.Instance.EnemyModels [i].Id);
                }
            }

            // Resources.Load returns null for a missing path, and Instantiate then throws, so the
            // callback is never set up.
            GameObject prefab = Resources.Load<GameObject> ("Combat/CombatKnockOutHint");
            GameObject obj = GameObject.Instantiate (prefab);
            obj.SetActive (true);
            // SetParent with false keeps the prefab's local layout relative to the UI parent
            // instead of keeping its world position.
            obj.transform.SetParent (combatView.uiViewComponent.transform, false);
            obj.GetComponent<CombatKnockOutHintView> ().StartCombatKnockOutHint (isOffensive, ids.ToArray (), delegate () {
                MonoBehaviour.Destroy (obj);
                Next ();
                Clear ();
            });
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
