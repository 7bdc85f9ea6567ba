/*
 * Binds one row of the lottery list to the entry at its index in LuckyDrawActivityView._model and
 * runs the row's single and multi draw buttons. A draw sets the shared static isLock and sends the
 * request through the model. On success it spins the activity's board. When the spin ends, the
 * lock is released and a pooled result window is spawned, carrying RequreUpdateUI so the whole
 * list can be refilled. A failed reply releases the lock and shows the server message.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;

namespace DalneLio.Px
{
    public class LuckyDrawItemView : MonoBehaviour {

        public Text _zhekouText;

        public Text _leftTimesText;

        public Text _tipsText;

        public Text _oneceDrawCostText;

        public Text _mutilDrawCostText;

        public Text _oneceLeftTimesText;

        public Text _mutilLeftTimesText;

        public Text _lockTips;

        public Button _oneDrawBtn;

        public Button _mutilDrawBtn;

        public GameObject lockObj;

        public GameObject _yuanzheObj;

        private int _rankingIndex;

        private ActivityLotteryData _lotteryData;

       

        /// <summary>
        /// Binds this cell to row idx and renames its object; for example, idx 2 becomes "Item_2".
        /// </summary>
        private void ScrollCellIndex(int idx) {
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;
        }

        public void InitItemView(int rankingIndex) {
            _lotteryData = LuckyDrawActivityView._model.LotteryDatas[rankingIndex];
            _rankingIndex = rankingIndex;
            ShowUI();
        }

        private void ShowUI() {
            // The discount is shown times ten with one decimal; for example, 0.8 becomes "8.0".
            _zhekouText.text = string.Format("{0:F1}", _lotteryData.Discount * 10);
            var str = string.Format("{0}/{1}", _lotteryData.LastTimes, _lotteryData.MaxTimes);
           
            _leftTimesText.text = string.Format(TxtConst.LuckyDrawLastTimes, str.SetGreenColor());
            //活动抽奖是不是用完了
            if(_lotteryData.LastTimes > 0) { 

                //是不是锁住的

                if (_rankingIndex !=0) {
                    // Rows other than 0 show the lock overlay and lock tip even with draws left.
                    // Only row 0 is shown unlocked.
                    lockObj.SetActive(true);
                    _lockTips.text = TxtConst.LuckyDrawLockTips;
                    _tipsText.text = string.Format(TxtConst.LuckyDrawTips2, _lotteryData.LastTimes.ToString().SetGreenColor());
                } else {
                    lockObj.SetActive(false);
                    // Row 0 uses the single-draw tip when exactly one draw remains, and otherwise
                    // the tip with the count.
                    if (_lotteryData.LastTimes == 1) {
                        _tipsText.text = TxtConst.LuckyDrawTips1;
                    } else {
                        _tipsText.text = string.Format(TxtConst.LuckyDrawTips2, _lotteryData.LastTimes.ToString().SetGreenColor());
                    }
                }
                int t = _lotteryData.LastTimes;
                _oneceDrawCostText.text = _lotteryData.SingeDrawPrice.ToString();
                // The multi button buys every remaining draw at once; for example, a price of 100
                // with 3 left shows a cost of 300 and a label for 3.
                _mutilDrawCostText.text = (_lotteryData.SingeDrawPrice * t).ToString();
                _oneceLeftTimesText.text = string.Format(TxtConst.LuckyDrawButtonLabelOne, 1);
                _mutilLeftTimesText.text = string.Format(TxtConst.LuckyDrawButtonLabelMutil, t);
            } else {
                // With no draws left, the row is covered by the overlay with the out-of-draws tip.
                lockObj.SetActive(true);
                _lockTips.text = TxtConst.LuckyDrawNotTimesTips;
            }

            _yuanzheObj.SetActive(_lotteryData.Discount == 1);


        }

        private void Start() {
           
            _oneDrawBtn.onClick.AddListener(OneDrawBtn_Click);
            _mutilDrawBtn.onClick.AddListener(MutilDrawBtn_Click);
        }

        private void OneDrawBtn_Click() {
            if (LuckyDrawActivityView.isLock) {
                return;
            }
            // The lock is set before the request, so a second tap while the request is pending
            // is blocked.
            LuckyDrawActivityView.isLock = true;
            LuckyDrawActivityView._model.SingleDraw((ResponseInfo responseInfo,List <DrawResult> listReward) => {
                if (responseInfo.IsSuccess) {
                    // The lock stays set through the spin; only the end callback below releases
                    // it.
                    LuckyDrawActivityView.isLock = true;
                    // The board stops on the slot whose reward matches the first result, ignoring
                    // amounts.
                    LuckyDrawActivityView.Instance.StartSlots(GetRewardIndex(listReward[0].Item), () => {
                        LuckyDrawActivityView.isLock = false;
                        PhoneBoothResultedView phoneBooth = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                        // RequreUpdateUI is handed to the result window so the list can be
                        // refilled with new counts from there.
                        phoneBooth.InitResultViewSingleOrFree(listReward[0], RequreUpdateUI, false);
                     });

                } else {
                    LuckyDrawActivityView.isLock = false;
                    TipsUtility.WarningTips(responseInfo.Msg, transform);
                }
            });
        }

        private void RequreUpdateUI() {
            LuckyDrawActivityView.Instance.UpdateView();
        }

        /// <summary>
        /// Searches the model's rewards in order by item, ignoring amount. No match falls back to
        /// the last index; for example, with 8 rewards and no match it returns 7.
        /// </summary>
        private int GetRewardIndex(ItemModel item) {
            List<ItemModel> rewarList = LuckyDrawActivityView._model.Rewards;
            for (int i = 0; i < rewarList.Count; i++) {
                if (item.EqualsWithoutAmount(rewarList[i])) {
                    return i;
                }
            }
            return rewarList.Count - 1;
        }

        private void MutilDrawBtn_Click() {
            // With one draw left, the multi button acts exactly as the single button, including
            // the single-result window.
            if (_lotteryData.LastTimes == 1) {
                OneDrawBtn_Click();
                return;
            }
            if (LuckyDrawActivityView.isLock) {
                return;
            }
            LuckyDrawActivityView.isLock = true;
            LuckyDrawActivityView._model.MultiDraw((ResponseInfo responseInfo, List <DrawResult> listReward) => {
                if (responseInfo.IsSuccess) {
                    LuckyDrawActivityView.isLock = true;
                    // The multi draw always spins to slot 7, whatever was won, and shows all
                    // results in the five-draw window.
                    LuckyDrawActivityView.Instance.StartSlots(7, () => {
                        LuckyDrawActivityView.isLock = false;
                        PhoneBoothResultedView phoneBooth = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                        phoneBooth.InitResultViewFiveDraw(listReward, RequreUpdateUI, false);
                    });
                    

                } else {
                    LuckyDrawActivityView.isLock = false;
                    TipsUtility.WarningTips(responseInfo.Msg, transform);
                }
                
            });
        }

        /// <summary>
        /// Spawns the pooled result window under this hierarchy's root, resets its local position
        /// and scale, and points its Canvas at the main camera. The prefab must carry a Canvas on
        /// its root object.
        /// </summary>
        private GameObject GenericObject() {
            GameObject obj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            obj.transform.SetParent(transform.root, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.GetComponent<Canvas>().worldCamera = Camera.main;
            return obj;
        }
    }



}
