/*
 * Queue event that ends a knockout camera sequence and undoes what CameraTransformStart set up.
 * The constructor snapshots hero and enemy ids from the BattleModel singleton. Run pushes the rage
 * button forward if it is showing, hides the knockout FX object and asks the knockout handler to
 * bring both teams back. Only when that handler calls back are sorting orders restored, the
 * total-damage display disabled and the settings view shown again; only then does the queue
 * advance.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CameraTransformEnd ")]
    public class CameraTransformEnd : ViewEvent
    {
        private CombatView combatView;
        private GameObject othorCharacter;
        List<int> leftIds = new List<int>();
        List<int> rightIds = new List<int>();
        private List<GameObject> character = new List<GameObject>();

        public CameraTransformEnd(CombatView combatView)
        {
            // Only the sizes of these lists are used later: they decide how many characters on
            // each side get their sorting order restored.
            for (int i = 0; i < SingletonBase<BattleModel>.Instance.HeroModels.Count; i++)
            {
                leftIds.Add(SingletonBase<BattleModel>.Instance.HeroModels[i].Id);
            }

            for (int i = 0; i < SingletonBase<BattleModel>.Instance.EnemyModels.Count; i++)
            {
                rightIds.Add(SingletonBase<BattleModel>.Instance.EnemyModels[i].Id);
            }
     
            this.combatView = combatView;
        }

        public override void Run()
        {
            if (combatView.uiViewComponent.RageButton.activeInHierarchy)
            {
                combatView.uiViewComponent.RageButton.GetComponent<RageButtonView>().Forward(null);
            }
            Debug.Log("----------------------------- Run : 运行了 CameraTransformEnd");
            combatView.uiViewComponent.knockOutFXObj.SetActive(false);
            Singleton<SpinesLayerManager>.Instance.knockOutHandle.KnockOutBack(combatView.ourTeamCharactors.ToList(),
                combatView.otherTeamCharactors.ToList(),
                () =>
                {
                    // Indexes our team by position up to the hero count taken at construction, so
                    // each character collection must hold at least that many entries.
                    for (int i = 0; i < leftIds.Count; i++)
                    {
                        combatView.ourTeamCharactors[i].gameObject.GetComponent<RoleController>().ResetOrderInLayer();
                    }

                    for (int i = 0; i < rightIds.Count; i++)
                    {
                        combatView.otherTeamCharactors[i].gameObject.GetComponent<RoleController>().ResetOrderInLayer();
                    }
                    combatView.uiViewComponent.KnockOutEffectsCom.DisableTotalDamage();
                    // Show battles keep the settings view hidden, because CameraTransformStart
                    // turned it off.
                    if (SingletonBase<BattleModel>.Instance.BattleData.Type != BattleTypes.Show)
                    {
                        Singleton<CombatView>.Instance.BattleSettingView.gameObject.SetActive(true);
                    }
                 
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
