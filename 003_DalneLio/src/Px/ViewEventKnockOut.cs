/*
 * Plays a knockout special attack by one role against a list of targets, spreading each target's
 * damage across the hit events of the role's skills animation. Run resolves the attacker and the
 * first target, averages the damage per hit, and walks the attacker up to that target.
 * ActionHandle then plays skills and listens to its Spine events for per-hit numbers, behit
 * animations, sounds and effects; a final hit settles remainders and refreshes the team HP bar
 * once. When skills ends, the attacker walks back to its KO slot, and the tween's completion calls
 * Next and Clear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;
using Spine;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventKnockOut ")]
    public class ViewEventKnockOut : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int id;
        /// <summary>
        /// Per-target share of damage for each partial hit. Run fills it by integer division of
        /// damageValueCombatView[i] by eventNums, in the same index order as targetId.
        /// </summary>
        private List<int> averageDamageValueCombatView = new List<int> ();
        private List<GameObject> character = new List<GameObject> ();
        /// <summary>
        /// Number of equal shares that each target's damage is split into, set in Run from the
        /// events of the skills animation.
        /// </summary>
        private int eventNums;

        //一次必杀中受击敌人列表
        private int[] targetId;
        //自己进行的必杀技值
        private int[] damageValueCombatView;
        /// <summary>
        /// Each handler field lets its delegate remove itself from the skeleton state when it
        /// fires.
        /// </summary>
        private Spine.AnimationState.StartEndDelegate dele;
        private Spine.AnimationState.StartEndDelegate behitDele;
        private Spine.AnimationState.EventDelegate myEvent;
        /// <summary>
        /// The first target, used to place the walk destination and to anchor event effects.
        /// </summary>
        private GameObject othorCharacter;
        private GameObject knockOutRole;
        /// <summary>
        /// Template scale of the first target's model, passed to the effects spawned on it.
        /// </summary>
        private float roleConfigScale;

        public ViewEventKnockOut (bool offensive, int id, int[] targetId, int[] damageValueCombatView, CombatView combat)
        {
            combatView = combat;
            this.offensive = offensive;
            this.id = id;
            this.targetId = targetId;
            this.damageValueCombatView = damageValueCombatView;

            // The arrays are paired by index, with targetId[i] taking damageValueCombatView[i]. A
            // length mismatch is only logged, and construction goes on.
            if (targetId.Length != damageValueCombatView.Length) {
                Debug.LogError ("Model Error: 数据有问题");
            }
        }

        /// <summary>
        /// 运行
        /// </summary>
        public override void Run ()
        {
            // Offensive: the attacker is ourTeamCharactors[id], and the first target and its model
            // scale come from the other team. Otherwise the attacker is from otherTeamCharactors,
            // and the targets come from ourTeamCharactors and HeroModels.
            if (offensive) {
                character.Add (combatView.ourTeamCharactors [id]);
                othorCharacter = combatView.otherTeamCharactors [targetId [0]];
                roleConfigScale = SingletonBase<BattleModel>.Instance.EnemyModels [targetId [0]].CharacterTemplate.Scale;
                knockOutRole = combatView.ourTeamCharactors [id];
            } else {
                for (int i = 0; i < targetId.Length; i++) {
                    character.Add (combatView.ourTeamCharactors [targetId [i]]);
                }

                othorCharacter = combatView.ourTeamCharactors [targetId [0]];
                roleConfigScale = SingletonBase<BattleModel>.Instance.HeroModels [targetId [0]].CharacterTemplate.Scale;
                knockOutRole = combatView.otherTeamCharactors [id];
            }

            Debug.Log ("----------------------------- Run : 运行了 ViewEventKnockOut");

            //Bug 如果必杀角色 Layer过低，则整个必杀移动异常。
            knockOutRole.GetComponent<SetMaterialRenderQueue> ().RenderQueueValue = LayersSortingLayersManager.knockOutRoleTopRenderQueue;
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation> ();
            Spine.Event[] events = AnimationUtility.CountEvents (tempAnima, "skills");
            // One is taken off CountEventNum's result. A result of 0 is raised to 1 so the
            // averaging below never divides by zero.
            eventNums = AnimationUtility.CountEventNum (events) - 1;

            if (eventNums == 0) {
                //兼容性更高
                eventNums = 1;
            }

            //对平均值进行计算，原则上，是进行(BattleMedel.HeroModels.Models.SkillCount)次取值，进行算数平均。
            averageDamageValueCombatView.Clear ();
            // Integer division drops the remainder. Example: 100 damage over 3 shares gives 33 per
            // partial hit, and the final hit adds 100 - 33 × 3 = 1 to the total. 2 damage over 3
            // gives 0, so partial hits show nothing and the final hit shows all 2.
            for (int i = 0; i < damageValueCombatView.Length; i++) {
                int averageValue = damageValueCombatView [i] / eventNums;
                averageDamageValueCombatView.Add (averageValue);
            }

            RoleController controller = othorCharacter.GetComponent<RoleController> ();
     
            float tempDelta = 0f;
            // The offset is scaled by combatView.delta only when the enemy side attacks.
            if (offensive) {
                tempDelta = 1.4f;
            } else {
                tempDelta = 1.4f * combatView.delta;
            }
            // The attacker stops 460 × tempDelta units along x from the first target, in a
            // direction set by its MyCamp. Example: an offensive attack with MyCamp 1 gives an
            // offset of +644 on x.
            Vector3 targetPosition = controller.transform.localPosition + new Vector3 (460f, 0, 0) * (float)controller.MyCamp * tempDelta;
         
            // The skills animation starts only after the walk tween completes.
            AnimationToMove (targetPosition, delegate() {
                //真正的 必杀动作
                ActionHandle (tempAnima);
            });
        }

        /// <summary>
        /// 复位角色
        /// </summary>
        private void AnimationToMoveBack ()
        {
            // Walks back to the attacker's KO slot at index id over 0.2. This tween's completion
            // is the only place where this event finishes.
            Vector3 targetPosition;
            if (offensive) {
                targetPosition = Singleton<CombatView>.Instance.biShaPositionComponent.ourBossKOposition [id].localPosition;
            } else {
                targetPosition = Singleton<CombatView>.Instance.biShaPositionComponent.otherBossKOposition [id].localPosition;
            }
            knockOutRole.GetComponent<RoleController> ().ResetOrderInLayer ();
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation> ();
            tempAnima.state.SetAnimation (0, "walk", true);
            knockOutRole.transform.DOLocalMove (targetPosition, 0.2f).OnComplete (delegate {
                // Idle is restored one frame later by a coroutine, while Next and Clear run right
                // away.
                CoroutineUtil.StartMonoCoroutine (AnimationToIdle ());
                Debug.Log ("----------------------------- Run : 运行了 ViewEventKnockOut+1");
                Next ();
                Clear ();
            });
        }

        /// <summary>
        /// 必杀结束切换动作
        /// </summary>
        /// <param name="tempAnima"></param>
        private void ActionHandle (SkeletonAnimation tempAnima)
        {
            Debug.Log ("----------------------------- 真正执行必杀动作");
            // Replacing track 0 also stops the looping walk set by AnimationToMove.
            tempAnima.state.SetAnimation (0, "skills", false);
            // Only the end of skills triggers the walk back, and the handler unsubscribes first so
            // it fires once.
            dele = delegate(Spine.AnimationState state, int trackIndex) {
                tempAnima.state.End -= dele;
                AnimationToMoveBack ();
            };
            tempAnima.state.End += dele;

            BossKnockOutSection (offensive);          

            // Handles every Spine event from the attacker while subscribed. Hit logic runs only
            // for events from the skills animation, while effects apply to any listed event name.
            myEvent = delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e) {
                if (state2.GetCurrent (trackIndex2).animation.name.Equals ("skills")) {
                    // The event named exactly hit is the final one. It shows the full damage for
                    // targets whose share was 0 and, for an offensive attacker, adds the remainder
                    // or the full damage to the total. It then refreshes team HP once with the sum
                    // of all damage and unsubscribes, so later events, effects included, are
                    // ignored.
                    if (e.Data.name.Equals ("hit")) {
                        int allDamageValueCombatView = 0;
                        for (int i = 0; i < damageValueCombatView.Length; i++) {
                            allDamageValueCombatView = allDamageValueCombatView + damageValueCombatView [i];
                            if (averageDamageValueCombatView [i] == 0) {
                                ViewEventDamage.KnockDamageBloodHandle (!offensive, targetId [i], damageValueCombatView [i], combatView, true);
                               
                            }

                            if (offensive)
                            {
                                if (averageDamageValueCombatView [i] == 0)
                                {
                                    var dmgInt = damageValueCombatView[i];
                                    combatView.uiViewComponent.KnockOutEffectsCom.UpdateTotalDamage(dmgInt);
                                    combatView.uiViewComponent.KnockOutEffectsCom.UpdateHints(1);

                                }   
                                else
                                {
                                    var dmgInt = (damageValueCombatView[i] - averageDamageValueCombatView [i] * eventNums);
                                    combatView.uiViewComponent.KnockOutEffectsCom.UpdateTotalDamage(dmgInt);
                                }
                            }
                        }
                        ViewEventDamage.KnockDamageRefreshHPHandle (!offensive, allDamageValueCombatView, combatView);
                        //HP刷新

                        tempAnima.state.Event -= myEvent;
                    }

                    else if (e.Data.name.Contains ("hit")) {
                        for (int i = 0; i < targetId.Length; i++) {
                            
                            // Skips targets that have no share entry, which happens when the input
                            // arrays differ in length.
                            if (i >= averageDamageValueCombatView.Count) {
                                continue;
                            }
                            // The flag is flipped because BehitHandle's flag names the team of the
                            // character being hit.
                            BehitHandle (!offensive, targetId [i]);

                            if (averageDamageValueCombatView [i] != 0) {
                                ViewEventDamage.KnockDamageBloodHandle (!offensive, targetId [i], averageDamageValueCombatView [i], combatView, true);
                            }

                            if (offensive)
                            {
                                if (averageDamageValueCombatView [i] != 0)
                                {
                                    var dmgInt = averageDamageValueCombatView[i];
                                    combatView.uiViewComponent.KnockOutEffectsCom.UpdateTotalDamage(dmgInt);
                                    combatView.uiViewComponent.KnockOutEffectsCom.UpdateHints(1); 
                                }   
                            }

                            // The sound handler sits on the target, while the model passed in is
                            // the attacker's, looked up by id on the attacker's side.
                            RoleEventSoundHandle roleEventSoundHandle = (offensive ? combatView.otherTeamCharactors [targetId [i]] : combatView.ourTeamCharactors [targetId [i]]).GetComponent<RoleEventSoundHandle> ();
                            roleEventSoundHandle.HitSoundHandle (offensive ? SingletonBase<BattleModel>.Instance.HeroModels [id] : SingletonBase<BattleModel>.Instance.EnemyModels [id]);


                        }
                    }
                }


                // Any event name with an entry in CombatEventFxs spawns its prefab at the first
                // target, scaled by roleConfigScale, whether or not it is a hit.
                if (combatView.CombatEventFxs.ContainsKey (e.Data.name)) {
                    RoleEventFXHandle.GenerialFX (othorCharacter.transform, e.Data.name, combatView.fxPrefabDic [e.Data.name], roleConfigScale);
                }
            };
            tempAnima.state.Event += myEvent;           
        }

        /// <summary>
        /// 被击受击动画
        /// </summary>
        /// <param name="offensive">If set to <c>true</c> offensive.</param>
        /// <param name="id">Identifier.</param>
        public void BehitHandle (bool offensive, int id)
        {
            // Resets the target's skeleton and restarts its sound handler before a new behit.
            // Random.Range with ints excludes the maximum, so the animation is always behit2, and
            // combat_idle is queued after it with a 0.3 delay.
            GameObject parentGameObject;
            if (offensive) {
                parentGameObject = combatView.ourTeamCharactors [id];
            } else {
                parentGameObject = combatView.otherTeamCharactors [id];
            }
            SkeletonAnimation tempAnima = parentGameObject.GetComponent<SkeletonAnimation> ();
            tempAnima.Reset ();

            parentGameObject.GetComponent<RoleEventSoundHandle> ().Start ();

            tempAnima.state.SetAnimation (0, "behit" + UnityEngine.Random.Range (2, 3), false);
            tempAnima.state.AddAnimation (0, "combat_idle", true, 0.3f);

            Debug.Log ("被攻击者进入 behit + ");

                 
            // This handler only logs and unsubscribes. The return to idle comes from the queued
            // combat_idle.
            behitDele = delegate(Spine.AnimationState state, int trackIndex) {
                tempAnima.state.End -= behitDele;
                Debug.Log ("被攻击者进入 behit End 事件");
            };
            tempAnima.state.End += behitDele;
			

        }
        //-----------------------------------------------------------------------------//
        private void AnimationToMove (Vector3 targetPostition, UnityAction callAction)
        {
            // Loops walk while tweening to the target over 0.2, then runs the callback. Walk keeps
            // playing until the callback changes track 0.
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation> ();
            tempAnima.state.SetAnimation (0, "walk", true);
            knockOutRole.transform.DOLocalMove (targetPostition, 0.2f).OnComplete (delegate {
                callAction ();
            });
        }

        private void BossKnockOutSection (bool offensive)
        {
            // Only an enemy-side knockout in a PvE battle updates the section, and it does so with
            // 0.
            if (offensive || !SingletonBase<BattleModel>.Instance.IsPve) {
                return;
            }

            combatView.uiViewComponent.UpdateSAsection (0);

        }


        IEnumerator AnimationToIdle ()
        {
            // Waits one frame, then resets the skeleton, restarts the sound handler and loops
            // combat_idle.
            yield return null;
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation> ();
            tempAnima.Reset ();
            knockOutRole.GetComponent<RoleEventSoundHandle> ().Start ();
            tempAnima.state.SetAnimation (0, "combat_idle", true);
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
