/*
 * Queue event that walks one character back to its OriginPosition and then returns it to the
 * looping combat idle. The move tween takes 0.2 seconds, but ResetOrderInLayer, Next and Clear run
 * right after it starts, so the queue moves on while the character is still walking.
 */
using System.Collections;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ViewEventSystem;
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBack ")]
    public class ViewEventBack : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        int id;
        GameObject character;
        public ViewEventBack(bool offensive, int id, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
        }

        public override void Run()
        {
            if (offensive)
            {
                character = combatView.ourTeamCharactors[id];
            }
            else
            {
                character = combatView.otherTeamCharactors[id];
            }
            Debug.Log("----------------------------- Run : 运行了 ViewEventBack");
            SkeletonAnimation tempAnima = character.GetComponent<SkeletonAnimation>();
            // Walk loops during the tween. The completion callback replaces it with combat_idle,
            // unless combatView.isCombatEnd is set, in which case walk keeps looping.
            tempAnima.loop = true;
            tempAnima.AnimationName = "walk";
            //移动角色，其中时间与角色的复位是相匹配的
            character.transform.DOLocalMove(character.GetComponent<RoleController>().OriginPosition, 0.2f)
                .OnComplete(() =>
                {
                    SkeletonAnimation SA = character.GetComponent<SkeletonAnimation>();
                    // Reads the private _animationName field of SkeletonAnimation through
                    // reflection, so it depends on that field name existing in the Spine runtime.
                    var s = typeof(SkeletonAnimation);
                    string actionName =
                        s.GetField("_animationName", System.Reflection.BindingFlags.NonPublic |
                                                     System.Reflection.BindingFlags.Instance)
                            .GetValue(SA)
                            .ToString();

                        if (!combatView.isCombatEnd)
                        {
                            SA.state.SetAnimation(0, "combat_idle", true);
                        }
                });
            // Restores this role's sorting values, undoing the raised render queue that
            // ViewEventAttack gives attackers.
            character.GetComponent<RoleController>().ResetOrderInLayer();
            Next();
            Clear();
        }


        IEnumerator AnimationToIdle()
        {
            yield return null;
            SkeletonAnimation anima = character.GetComponent<SkeletonAnimation>();
            anima.state.SetAnimation(0, "combat_idle", true);
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
