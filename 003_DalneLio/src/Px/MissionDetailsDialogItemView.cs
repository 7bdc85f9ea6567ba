/*
 * Drives one difficulty entry in the mission details dialog. Its act data sets the difficulty
 * name, the sweep button's visibility and the lock overlay. A tap starts the battle through
 * MissionView, and the sweep button sends a sweep request through the mission model.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class MissionDetailsDialogItemView :MonoBehaviour
    {
        public Button myItemButton;
        public Button sweepButton;
        public Text difficultLevelText;

        public GameObject lockNode;

        private MissionModel _missonModel;
        private MissionActData _ActData;

        void Awake()
        {
            myItemButton.onClick.AddListener(OnMyItemButtonClick);
            sweepButton.onClick.AddListener(OnSweeepButtonClick);
        }

        /// <summary>
        /// Reset is Unity's editor callback. It wires the fields from this object's Button and from
        /// the children named Button, DifficultyLevel and LockNode. Find returns null when a name
        /// is missing, and the following GetComponent call then throws.
        /// </summary>
        void Reset()
        {
			myItemButton =transform.GetComponent<Button>();
            sweepButton = transform.Find("Button").GetComponent<Button>();
            difficultLevelText = transform.Find("DifficultyLevel").GetComponent<Text>();
			lockNode =transform.Find("LockNode").gameObject;
        }

        public void InitItemView(MissionModel missonModel, MissionActData ActData){
            _missonModel = missonModel;
            _ActData= ActData;
            // ActData.Index picks both the label here and the difficulty passed to IntoMission.
            difficultLevelText.text = TxtConst.MissionDifficultLevelStrs[ActData.Index];
            sweepButton.gameObject.SetActive(_ActData.ShowSweep);
            lockNode.SetActive(!_ActData.IsUnlock);
        }

        private void OnMyItemButtonClick(){
            if(!_ActData.IsUnlock){
                // The lock tip names the previous difficulty (Index - 1) and the required level,
                // so a locked entry is expected to have Index 1 or more.
                TipsUtility.WarningTips(string.Format(TxtConst.MissionDetailLockTips,TxtConst.MissionDifficultLevelStrs[_ActData.Index -1],_ActData.UnlockReqLevel));
                return;
            }
            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.MissionTimesRunoutTips);
                return;
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            MissionView.Instance.IntoMission(_missonModel,_ActData.Index);
        }
        private void OnSweeepButtonClick(){
            // Sweep checks only the remaining attempts; whether it is offered at all comes from
            // ShowSweep.
            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.MissionTimesRunoutTips);
                return;
            }
            _missonModel.SweepMission(_ActData.Index, (ResponseInfo responseInfo, List<DalneLio.Px.Item.ItemModel> rewardList) =>
            {
                switch (responseInfo.Status)
                {
                    // Success opens the reward window with the returned items. CLIENT_FORBIDDEN
                    // and every other status show the server message.
                    case RequestStatus.SUCCESS:
                        {
                            GeneralView.OpenRewardWindow(TxtConst.MissionRewardWindowTitle, rewardList.ToArray());
                        }
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                        }
                        break;
                    default:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                        }
                        break;
                }
            });
        }
    }
}
