/*
 * Queue event that plays one attack animation from attacker id on targetId and drives damage, hit
 * reactions, sounds and effects from the animation's Spine events. Run picks attacker and target
 * by side, splits the damage over the counted attack events and raises the attacker's render
 * queue. ActionHandle then subscribes to End, which advances the queue, and to Event, which
 * handles each hit. BehitHandle plays the target's hit reaction, with idle queued after it.
 */
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventAttack : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        int id;
        int eventNums;
        int targetId;
        DamageData _damageData;
        private Spine.AnimationState.StartEndDelegate attckDele;
        private Spine.AnimationState.StartEndDelegate behitDele;
        private Spine.AnimationState.EventDelegate myEvent;
        GameObject othorCharacter;
        GameObject AttackRole;
        float roleConfigScale;
        List<int> averageDamageValueCombatView = new List<int>();
        List<GameObject> character = new List<GameObject>();

        public ViewEventAttack(bool offensive, int id, int targetId, DamageData damageData, CombatView combat)
        {
            combatView = combat;
            this.offensive = offensive;
            this.id = id;
            this.targetId = targetId;
            _damageData = damageData;
        }

        public override void Run()
        {
            // offensive true: our id attacks the enemy at targetId, taking the scale from the
            // enemy model. false: the enemy at id attacks our targetId, taking the scale from the
            // hero model.
            if (offensive)
            {
                character.Add(combatView.ourTeamCharactors[id]);
                othorCharacter = combatView.otherTeamCharactors[targetId];
                roleConfigScale = SingletonBase<BattleModel>.Instance.EnemyModels[targetId].CharacterTemplate.Scale;
                AttackRole = combatView.ourTeamCharactors[id];
            }
            else
            {
                character.Add(combatView.ourTeamCharactors[targetId]);
                othorCharacter = combatView.ourTeamCharactors[targetId];
                roleConfigScale = SingletonBase<BattleModel>.Instance.HeroModels[targetId].CharacterTemplate.Scale;
                AttackRole = combatView.otherTeamCharactors[id];
            }
            Debug.Log("----------------------------- Run : 运行了 ViewEventAttack");
            SkeletonAnimation tempAnima = AttackRole.GetComponent<SkeletonAnimation>();
            Spine.Event[] events = AnimationUtility.CountEvents(tempAnima, "attack");//计算事件数
            // One less than the counted event number, raised to 1 when it comes out as 0. A count
            // of 4 gives 3 parts and turns 300 damage into 100 per hit; 100 over 3 parts gives 33
            // by integer division.
            eventNums = AnimationUtility.CountEventNum(events) - 1;
            if (eventNums == 0)
            {
                eventNums = 1; // 伤害平均值
            }
            // The list only ever holds this one average, at index 0. The event handler reads it to
            // choose between one full hit and split hits.
            averageDamageValueCombatView.Clear();
            var averageDamageValue = _damageData.Value / eventNums;

            averageDamageValueCombatView.Add(averageDamageValue);
            //避免攻击时被其它角色遮挡住了
            var queueValue = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue;
            // Lifts the attacker two above the first default queue value so it draws over the
            // others. ResetOrderInLayer, called from ViewEventBack, restores it.
            AttackRole.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = queueValue[0] + 2;
            ActionHandle(tempAnima);
        }

        void ActionHandle(SkeletonAnimation tempAnima)
        {
            tempAnima.loop = false;
            tempAnima.AnimationName = "attack";

            // Fires when the attack track ends: it removes itself and advances the queue, so the
            // next event waits for the whole animation.
            attckDele = (state, trackIndex) =>
            {
                tempAnima.state.End -= attckDele;
                CoroutineUtil.StopMonoCoroutine(AnimationToIdle(AttackRole));
                Debug.Log("----------------------------- Run : 运行了 ViewEventAttack  End");
                Next();
                Clear();
            };
            tempAnima.state.End += attckDele;

            myEvent = (state2, trackIndex2, e) =>
            {
                if (state2.GetCurrent(trackIndex2).animation.name.Equals("attack"))
                {
                    if (e.Data.name.Equals("hit")) //处理普通伤害
                    {
                        // An event named exactly hit refreshes HP with the full damage. It shows
                        // the full number only when the average came out 0, as with 2 damage split
                        // over 3 parts.
                        int total = 0;
                        total += _damageData.Value;
                        if (averageDamageValueCombatView[0] == 0) //如果没有add唯一事件
                        {
                            if (_damageData.IsCri)
                            {
                                ViewEventCriDamage.CriBloodHandle(!offensive, targetId, _damageData.Value, combatView,false);
                            }
                            else
                            {
                                ViewEventDamage.KnockDamageBloodHandle(!offensive, targetId, _damageData.Value, combatView);
                            }
                        }
                        // Afterwards the handler is removed, so no later event of this animation
                        // is handled, FX included.
                        ViewEventDamage.KnockDamageRefreshHPHandle(!offensive, total, combatView);//有关系统的血量
                        //每次生成个行为之后就不要处理了
                        tempAnima.state.Event -= myEvent;
                    }
                    else if (e.Data.name.Contains("hit"))
                    {
                        //被攻击者进入 behit状态，并允许播放伤害
                        BehitHitEventHandle();
                        // Names that only contain hit put the target into behit and, when the
                        // average is nonzero, show one averaged share each. HP is refreshed only
                        // by the exact hit event.
                        if (averageDamageValueCombatView[0] != 0)//如果有唯一事件
                        {
                            if (_damageData.IsCri)
                            {
                                ViewEventCriDamage.CriBloodHandle(!offensive, targetId, averageDamageValueCombatView[0], combatView,false);
                            }
                            else
                            {
                                ViewEventDamage.KnockDamageBloodHandle(!offensive, targetId,
                                    averageDamageValueCombatView[0], combatView);
                            }
                        }

                        // The sound uses the attacker's model, indexed by id: an enemy model when
                        // the enemy attacks, a hero model otherwise.
                        othorCharacter.GetComponent<RoleEventSoundHandle>().HitSoundHandle(!offensive ? SingletonBase<BattleModel>.Instance.EnemyModels[id] : SingletonBase<BattleModel>.Instance.HeroModels[id]);
                    }
                }

                // Any event whose name has an FX entry spawns that prefab on the target, scaled by
                // the target's configured scale.
                if (combatView.CombatEventFxs.ContainsKey(e.Data.name))
                {
                    RoleEventFXHandle.GenerialFX(othorCharacter.transform, e.Data.name, combatView.fxPrefabDic[e.Data.name], roleConfigScale);
                }
            };
            tempAnima.state.Event += myEvent;
        }

        void BehitHitEventHandle()
        {
            BehitHandle(!offensive, targetId);
        }

        /// <summary>
        /// The parameter hides the field. BehitHitEventHandle passes !offensive, so the target's
        /// side is always picked: true selects our team, false the enemy team.
        /// </summary>
        public void BehitHandle(bool offensive, int id)
        {
            GameObject character;
            if (offensive)
            {
                character = combatView.ourTeamCharactors[id];
            }
            else
            {
                character = combatView.otherTeamCharactors[id];
            }

            SkeletonAnimation tempAnima = character.GetComponent<SkeletonAnimation>();
            tempAnima.Reset();
            character.GetComponent<RoleEventSoundHandle>().Start();
            // Plays the behit clip once and queues looping combat_idle on track 0 to start 0.3
            // seconds in. The End handler below only logs and removes itself.
            tempAnima.state.SetAnimation(0, "behit" + Random.Range(2, 3),
                false);
            tempAnima.state.AddAnimation(0, "combat_idle", true, 0.3f);
            Debug.Log("被攻击者进入 behit + ");
            behitDele = (state, trackIndex) =>
            {
                tempAnima.state.End -= behitDele;
                Debug.Log("被攻击者进入 behit End 事件");
            };
            tempAnima.state.End += behitDele;
        }

        IEnumerator AnimationToIdle(GameObject role)
        {
            SkeletonAnimation anima = role.GetComponent<SkeletonAnimation>();
            anima.Reset();
            role.GetComponent<RoleEventSoundHandle>().Start();
            anima.state.SetAnimation(0, "combat_idle", true);
            Debug.Log(role.name + "  进入 combat_idle");
            yield return null;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
