/*
 * Shows one mission board on the mission screen. A lock overlay stays up until the mission
 * unlocks; after that the board shows either a live cooldown countdown or the remaining attempts.
 * A tap opens the difficulty dialog through MissionView. MissionView binds the model through
 * InitQuestDetailView and plays EnterAnimation. The countdown runs on CoroutineUtil's shared
 * runner and calls UpdateView again when it finishes, so the board switches to the attempts text
 * without another bind.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DalneLio.Px.Guild;

namespace DalneLio.Px
{
    public class MissionDetailView : MonoBehaviour
    {
        public enum QuestMissionType
        {
            COIN,
            EXP,
            SHARD
        }

        public Text lockText;

        public Text TipsText;

        public GameObject LockNode;

        public Button myItemButton;

        public Button helpButton;

        public QuestMissionType missionType;

        private MissionModel _missonModel;

        [SerializeField]
        private Transform Pin_left;

        [SerializeField]
        private Transform Pin_Right;

        private IEnumerator countdownTime;

        void Start()
        {
            helpButton.onClick.AddListener(HelpButtonClick);
            myItemButton.onClick.AddListener(MyItemButtonClick);

            // Every child collider is disabled at start, which leaves taps to the UI buttons.
            foreach(Collider collider in GetComponentsInChildren<Collider>())
            {
                collider.enabled = false;
            }
        }

        public void InitQuestDetailView(MissionModel missionModel)
        {
            _missonModel = missionModel;
            UpdateView();
        }

        private void UpdateView()
        {
            if (!_missonModel.IsUnlock)
            {
                LockNode.SetActive(true);
                lockText.text = string.Format(TxtConst.MissionLevelLockTips, _missonModel.UnlockNeedLevel);
            }
            else
            {
                LockNode.SetActive(false);
            }

            // A running cooldown replaces the attempts text; the attempts appear only when
            // CountDown is zero or less.
            if (_missonModel.CountDown > 0)
            {
                CountDownTime(TxtConst.MissionDisNextTime);
            }
            else
            {
                var strTimes = string.Format("{0}/{1}",_missonModel.LastTimes,_missonModel.TotalTime);
                // Attempts read "last/total", green while any remain and red at zero; for example,
                // "0/3" shows in red.
                TipsText.text = string.Format(TxtConst.MissionRemainTimes, _missonModel.LastTimes != 0 ? DataConvertUtility.SetGreenColor(strTimes)
                    : DataConvertUtility.SetRedColor(strTimes));
            }
        }

        void OnDisable()
        {
            // The countdown runs on CoroutineUtil's object, not this one, so disabling the board
            // does not stop it. It has to be stopped here by hand.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
        }

        private void CountDownTime(string tips)
        {
            // Stopping the previous countdown first keeps a single coroutine writing TipsText when
            // UpdateView runs again.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // Each tick writes the tip followed by the remaining time in red. On completion,
            // UpdateView re-reads the model and, if CountDown is still above zero, starts a new
            // countdown.
            countdownTime = TimeUtility.Countdown(
                _missonModel.CountDown,
                displayText: null,
                label: string.Empty,
                completeAction: () => UpdateView(),
                frameAction: (string times) => TipsText.text = string.Format("{0}{1}", tips, DataConvertUtility.SetRedColor(times))
            );

            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        public void EnterAnimation()
        {
            gameObject.SetActive(true);
            Singleton<SoundManager>.Instance.Play("Sound/UI/paper_in");
            // Flies the item button in between the two pins after the paper sound starts.
            AnimationUtility.BoardFlewIntoAnimation(myItemButton.transform, Pin_left, Pin_Right);
        }


        void MyItemButtonClick()
        {
            // The checks run in order: a locked board ignores the tap silently, cooldown and no
            // attempts each show a warning, and only then does the difficulty dialog open.
            if (!_missonModel.IsUnlock)
            {
                return;
            }

            if (_missonModel.CountDown > 0)
            {
                TipsUtility.WarningTips(TxtConst.MissionCoolingStatusTips);
                return;
            }

            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.MissionTimesRunoutTips);
                return;
            }

            MissionView.Instance.EnterMissionDetailItem(_missonModel);
        }

        void HelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            CommonHelpDialog.CreateHasCanvas(
                MissionView.Instance.SecondaryParent,
                _missonModel.MissionHelp
            );
        }
    }
}
