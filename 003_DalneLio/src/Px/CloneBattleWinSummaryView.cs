/*
 * Runs the reward-chest summary after a clone battle win. InitView wires every chest button to
 * OnClickGetReward with its own index and disables the close button. The first successful open is
 * free: it confirms the battle result, shows that result's rewards and enables closing. Each later
 * open spends diamonds through BuyChest and shows the items returned. Every success disables the
 * opened chest, replays its effect, swaps its sprite after half a second, shows the price on the
 * remaining chests and advances RewardGetCounter, which decides between free and paid. Reward
 * icons fill the slots under _rewardsRootParentRT in order.
 */
using System;
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px.Item;
using System.Collections.Generic;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CloneBattleWinSummaryView ")]
    public class CloneBattleWinSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        Button _closeButton;
        [SerializeField]
        Transform _rewardButtonContainer;
        [SerializeField]
        Sprite _rewardOpenedButtonSprite;
        [SerializeField]
        Transform _rewardsRootParentRT;
        [SerializeField]
        GameObject _rewardItemPrefab;

        /// <summary>
        /// Number of chests opened so far; 0 means the next click takes the free reward.
        /// </summary>
        private int RewardGetCounter { get; set; }
        /// <summary>
        /// Index of the next reward slot to fill. It must stay below the number of slots under
        /// _rewardsRootParentRT, or the lookup in SpawnAnRewardIcon goes out of range.
        /// </summary>
        private int RewardIconPosIndex { get; set; }

        private Canvas canvasRoot;

        private BattleResultTroop Reward
        {
            get
            {
                return SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultTroop;
            }
        }

        GameObject[] _arrayOfRewardsRoot;
        UnityEngine.GameObject[] ArrayOfRewardsRoot
        {
            get
            {
                // Built on first access from the direct children of _rewardsRootParentRT, in
                // sibling order, and cached afterwards.
                if (_arrayOfRewardsRoot != null) return _arrayOfRewardsRoot;
                var c = _rewardsRootParentRT.childCount;
                _arrayOfRewardsRoot = new GameObject[c];

                for (int i = 0; i < c; i++)
                {
                    _arrayOfRewardsRoot[i] = _rewardsRootParentRT.GetChild(i).gameObject;
                }

                return _arrayOfRewardsRoot;
            }
        }

        Button[] _arrayOfRewardButton;
        UnityEngine.UI.Button[] ArrayOfRewardButton
        {
            get
            {
                if (_arrayOfRewardButton != null) return _arrayOfRewardButton;
                _arrayOfRewardButton = _rewardButtonContainer.GetComponentsInChildren<Button>();
                return _arrayOfRewardButton;
            }
        }

        GameObject[] _arrayOfDiamondGo;
        UnityEngine.GameObject[] ArrayOfDiamondGo
        {
            get
            {
                // Parallel to ArrayOfRewardButton: entry i is the named direct child of button i,
                // so every button must have that child.
                if (_arrayOfDiamondGo != null) return _arrayOfDiamondGo ;
                _arrayOfDiamondGo = new UnityEngine.GameObject[ArrayOfRewardButton.Length];
                for (int i = 0; i < ArrayOfRewardButton.Length; i++)
                {
                    _arrayOfDiamondGo[i] = ArrayOfRewardButton[i].transform.FindChild("NORENAME_Diamond_Image").gameObject;
                }
                return _arrayOfDiamondGo;
            }
        }



        public void Awake()
        {
            canvasRoot = this.GetComponentInChildren<Canvas>();
            canvasRoot.worldCamera = Camera.main;
        }

  

        public void InitView()
        {

            this.RewardGetCounter = 0;

            for (int counter = 0; counter < ArrayOfRewardButton.Length; counter++)
            {
                var button = ArrayOfRewardButton[counter];
                // The loop counter is copied so each listener keeps its own index instead of all
                // of them reading the final counter value.
                var btnIndex = counter;
                button.onClick.AddListener(() =>
                {
                    this.OnClickGetReward(btnIndex);
                });
                button.interactable = true;
                ArrayOfDiamondGo[counter].SetActive(false);
            }

            // Close stays disabled until the free reward succeeds in GetFreeReward.
            _closeButton.interactable = false;
            _closeButton.onClick.AddListener(CloseView);

            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }
     

        void CloseView()
        {
            // Chest listeners are removed before leaving, so no further reward requests can start
            // during the scene change.
            foreach (var item in ArrayOfRewardButton)
            {
                item.onClick.RemoveAllListeners();
            }

            _closeButton.onClick.RemoveListener(CloseView);

            GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General,
                   () =>
                   {
                       Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
                   }, toBlack: false
                   );
        }


        void OnClickGetReward(int buttonIndex)
        {
            var curButton = ArrayOfRewardButton[buttonIndex];
            // The first click on any chest takes the free reward. Once that succeeds the counter
            // is 1, and every later click goes through GetCostReward.
            if (RewardGetCounter == 0)
            {
                GetFreeReward(curButton);
                return;
            }

            GetCostReward(curButton);
        }

        void GetCostReward(Button curButton)
        {
            // Diamonds are checked locally against BuyChestCost first, so no purchase request is
            // sent when the player cannot afford the chest.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < SingletonBase<BattleModel>.Instance.BuyChestCost)
            {
                TipsUtility.WarningTips(TxtConst.CloneBattleNOEnoughDiamondOpenReward, canvasRoot.transform);
            }
            else
            {
                SingletonBase<BattleModel>.Instance.BuyChest(delegate(ResponseInfo responseInfo, List<ItemModel> rewardItemList)
                    {
                        if (responseInfo.Status == RequestStatus.SUCCESS)
                        {
                            foreach (var item in rewardItemList)
                            {
                                SpawnAnRewardIcon(item);
                            }
                            this.GetRewardSuccess(curButton);
                        }
                        else
                        {
                            TipsUtility.WarningTips(responseInfo.Msg, canvasRoot.transform);
                        }
                    });
            }
        }

        void GetFreeReward(Button curButton)
        {
            SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(delegate(bool success, com.zenvovex.px.protocol.protobuf.BattleEvents bevent, string msg)
            {
                if (success)
                {
                    // Rewards here come from the battle result data; the callback itself only
                    // reports success or a message.
                    for (int counter = 0; counter < this.Reward.Rewards.Count; counter++)
                    {
                        this.SpawnAnRewardIcon(this.Reward.Rewards[counter]);
                    }
                    _closeButton.interactable = true;
                    this.GetRewardSuccess(curButton);
                }
                else
                {
                    TipsUtility.WarningTips(msg, canvasRoot.transform);
                }
            });
        }


        void SpawnAnRewardIcon(ItemModel rewardData)
        {
            var rewardRoot = ArrayOfRewardsRoot[RewardIconPosIndex];
            RewardIcon icon;
            // An empty slot gets a new icon built from the prefab, while a slot that already holds
            // one reuses its first child.
            if (rewardRoot.transform.childCount < 1)
            {
                icon = Utils.AddChild(rewardRoot, _rewardItemPrefab).GetComponent<RewardIcon>();
                var rt = icon.GetComponent<RectTransform>();
                // The scale is divided by icon width over slot width so the icon matches the slot
                // width. Example: an icon 120 wide in a 60-wide slot gives a factor of 2, which
                // halves the scale.
                var scaleFactor = rt.rect.width / rewardRoot.GetComponent<RectTransform>().rect.width;
                rt.localScale /= scaleFactor;
                // A top-left pivot with a zero anchored position pins the icon to the slot's
                // anchor point.
                rt.pivot = new Vector2(0f, 1f);
                rt.anchoredPosition = Vector2.zero;

            }
            else
            {
                icon = rewardRoot.transform.GetChild(0).GetComponent<RewardIcon>();
            }

            icon.Init(new RewardPreviewData(rewardData));
            RewardIconPosIndex += 1;
        }

        void GetRewardSuccess(Button button)
        {
            button.interactable = false;
            var effect = button.transform.FindChild("NORENAME_Chest_FX").gameObject;
            // Deactivating first makes the following SetActive(true) re-enable the effect even if
            // it was already showing.
            if (effect.activeSelf)
            {
                effect.SetActive(false);
            }
            effect.SetActive(true);
            StartCoroutine(CoChangeSpriteToOpened(button));
            SetDiamondState(button);
            RewardGetCounter += 1;
        }

        private IEnumerator CoChangeSpriteToOpened(Button button)
        {
            yield return new WaitForSeconds(0.5f);
            button.image.sprite = _rewardOpenedButtonSprite;

        }

        void SetDiamondState(Button button)
        {
            Array.ForEach(ArrayOfDiamondGo, (go) =>
            {
                var btn = go.transform.parent.GetComponent<Button>();
                // Only the other chests that are still interactable show the price. The price
                // turns red when DiamondNum is below BuyChestCost.
                if (btn != button && btn.interactable)
                {
                    go.SetActive(true);
                    var ui = go.GetComponentInChildren<Text>();
                    ui.text = SingletonBase<BattleModel>.Instance.BuyChestCost.ToString();
                    var canGetReward = SingletonBase<PlayerModel>.Instance.DiamondNum >= SingletonBase<BattleModel>.Instance.BuyChestCost;
                    ui.color = !canGetReward ? Color.red : Color.white;
                }
            });
        }
    }
}
