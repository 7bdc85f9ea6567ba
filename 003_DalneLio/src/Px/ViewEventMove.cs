/*
 * Walks one character up to an opponent. Run resolves the mover, its model and the target from
 * offensive, kills tweens on the mover, and picks the target's close-combat or far-range position
 * by the model's Range. One frame later a coroutine raises the mover's render queue above the
 * target's, loops walk and tweens to that spot over 0.3. The tween's completion calls Next and
 * Clear.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
    internal class ViewEventMove: ViewEvent
    {
        private bool offensive;
        private int id;
        private int targetId;
        private CombatView combatView;
        private GameObject character;
        private GameObject othorCharacter;
        private CharacterModel myHeroModel;

        public ViewEventMove (bool offensive, int id, int targetId, CombatView combatView)
        {
            this.offensive = offensive;
            this.id = id;
            this.targetId = targetId;
            this.combatView = combatView;
        }

        public override void Run ()
        {
            if (offensive) {
                character = combatView.ourTeamCharactors [id];
                myHeroModel = SingletonBase<BattleModel>.Instance.HeroModels [id];
                othorCharacter = combatView.otherTeamCharactors [targetId]; 
            } else {
                character = combatView.otherTeamCharactors [id];
                myHeroModel = SingletonBase<BattleModel>.Instance.EnemyModels [id];
                othorCharacter = combatView.ourTeamCharactors [targetId];
            }

            Debug.Log ("----------------------------- Run : 运行了 ViewEventMove");

            // Stops tweens whose target is the character object, without completing them, because
            // of the false argument.
            DG.Tweening.DOTween.Kill (character, false);

            Vector3 targetPosition;
            // Range 0 takes the close-combat position; any other value takes the far-range one.
            if (myHeroModel.CharacterTemplate.Range == 0) {
                targetPosition = othorCharacter.GetComponent<RoleController> ().CloseCombatPosition;
            } else {
                targetPosition = othorCharacter.GetComponent<RoleController> ().FarRangeCombatPosition;
            }

            CoroutineUtil.StartMonoCoroutine (AnimationToMove (targetPosition));
        }

        private System.Collections.IEnumerator AnimationToMove (Vector3 targetPostition)
        {
            yield return null;
            SkeletonAnimation tempAnima = character.GetComponent<SkeletonAnimation> ();
            // One above the target's queue, so the mover draws in front of it while they overlap.
            // Example: a target at 3000 puts the mover at 3001.
            character.GetComponent<SetMaterialRenderQueue> ().RenderQueueValue = othorCharacter.GetComponent<SetMaterialRenderQueue> ().RenderQueueValue + 1;

            // loop is set before AnimationName, so the walk starts with looping on.
            tempAnima.loop = true;
            tempAnima.AnimationName = "walk";
            character.transform.DOLocalMove (targetPostition, 0.3f).OnComplete (delegate {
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
