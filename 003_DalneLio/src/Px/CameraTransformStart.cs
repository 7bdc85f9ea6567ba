/*
 * Queue event that opens a knockout camera sequence for the side given by offensive. Run moves the
 * rage button back if it is visible, hides the battle settings view and starts the knockout
 * transition on both teams. The queue stays blocked until the knockout handler calls back. The
 * callback prepares the total-damage display when our side attacks, orients the knockout FX and
 * shows it, and only then calls Next and Clear.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CameraTransformStart ")]
    public class CameraTransformStart : ViewEvent
    {
        private bool offensive;
        private CombatView combatView;
        List<int> leftIds = new List<int>();
        List<int> rightIds = new List<int>();

        public CameraTransformStart(bool offensive, CombatView combatView)
        {
            this.offensive = offensive;
            for (int i = 0; i <SingletonBase<BattleModel>.Instance.HeroModels.Count ; i++)
            {
                leftIds.Add(SingletonBase<BattleModel>.Instance.HeroModels[i].Id);
            }

            for (int i = 0; i <SingletonBase<BattleModel>.Instance.EnemyModels.Count; i++)
            {
                rightIds.Add(SingletonBase<BattleModel>.Instance.EnemyModels[i].Id);
            }
            this.combatView = combatView;
        }

        public override void Run()
        {
            if (combatView.uiViewComponent.RageButton.activeInHierarchy)
            {
                combatView.uiViewComponent.RageButton.GetComponent<RageButtonView>().Back(null);
            }
            // CameraTransformEnd shows this view again, except in Show battles.
            Singleton<CombatView>.Instance.BattleSettingView.gameObject.SetActive(false);
            Debug.Log("----------------------------- Run : 运行了  CameraTransformStart");
            Singleton<SpinesLayerManager>.Instance.knockOutHandle.KnockOutStart(offensive,
                combatView.ourTeamCharactors.ToList(), combatView.otherTeamCharactors.ToList(),
                () =>
                {
                    Debug.Log("----------------------------- Run : 运行了  CameraTransformStart+1");

                    //需要播放什么特效， 播放什么特效
                    if (offensive)
                    {
                        // The effects state switched on here is switched off again by
                        // CombatEventCount.Run.
                        combatView.uiViewComponent.KnockOutEffectsCom.SetState(true);
                        combatView.uiViewComponent.KnockOutEffectsCom.PrepareTotalDamage();
                    }

                    if (!offensive)
                    {
                        // A 180 degree turn about Y mirrors the FX horizontally when the enemy
                        // side attacks. When our side attacks, the rotation is zero.
                        combatView.uiViewComponent.knockOutFXObj.transform.localEulerAngles = new Vector3(0, 180, 0);
                    }
                    else
                    {
                        combatView.uiViewComponent.knockOutFXObj.transform.localEulerAngles = new Vector3(0, 0, 0);
                    }
                    combatView.uiViewComponent.knockOutFXObj.SetActive(true);

                    Next();
                    Clear();
                });
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
