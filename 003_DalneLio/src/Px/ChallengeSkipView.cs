/*
 * Confirmation window for passing an already-cleared challenge floor without a battle. OpenWindow
 * stores the pass action and resets the window. The OK button saves today's date when the toggle
 * is on, closes the window and runs the action. ChallengeEnemyAreaView reads that date to skip
 * this window for the rest of the day.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战跳关页面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ChallengeSkipView ")]
    public class ChallengeSkipView : MonoBehaviour
    {
        [SerializeField]
        private Text _contentText;
        [SerializeField]
        private Toggle _showOnceToggle;
        [SerializeField]
        private Button _okButton;

        private UnityAction _onConfirmThrough;

        private void Start()
        {
            _okButton.onClick.AddListener(OnClickOkButton);
        }

        public void OpenWindow(UnityAction onConfirmThrough)
        {
            gameObject.SetActive(true);
            _onConfirmThrough = onConfirmThrough;
            InitWindow();
        }

        private void InitWindow()
        {
            // The toggle starts on at every opening, so confirming suppresses the window for today
            // unless the player turns it off.
            _showOnceToggle.isOn = true;
            _contentText.text = string.Format(TxtConst.ChallengeSkipContentFormatStr,
                ChallengeManagerModel.Instance.ThroughFloor);
        }

        private void OnClickOkButton()
        {
            if (_showOnceToggle.isOn)
            {
                string str;
                var nowTime = DateTime.Now;
                // Only the calendar date matters, because the reader compares the parsed value's
                // Date with today's.
                str = nowTime.Date.ToString("yyyy-MM-dd hh:mm:ss");
                PlayerPrefs.SetString("CHALLENGE_SKIP_PLAYERPREF", str);
            }
            gameObject.SetActive(false);
            // The window is closed before the stored pass action runs.
            _onConfirmThrough.SafeInvoke();
        }
    }
}
