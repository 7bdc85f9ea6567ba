/*
 * Network-state overlay driven by socket and HTTP state events, which Start subscribes to and
 * OnDestroy removes. Show activates the blocking panel and sets its text, but the visible tip
 * frame can be held back. tipNeedShowType records whether the frame should appear after a delay,
 * on the next frame, or not at all, and Update acts on that value. A message send shows the panel
 * at once but reveals the frame only if no Connected state arrives within about one second.
 * Connecting states reveal the frame on the next Update, and Connected closes everything and
 * resets the timer.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalNetStateTipPanel ")]
    public class GlobalNetStateTipPanel : Singleton<GlobalErrorTipPanel>
    {
        /// <summary>
        /// Seconds a message send may wait before the tip frame is revealed.
        /// </summary>
        private const float WattingShowTimeLimit = 1;
        [SerializeField]
        private GameObject _tipPanel;
        [SerializeField]
        private GameObject _tipFrame;
        [SerializeField]
        private Text _showText;

        private bool _isShowing;
        private TipsShowType tipNeedShowType;
        /// <summary>
        /// Seconds accumulated since a delayed show began. It is reset only on a Connected state or
        /// an HTTP NotConnect state with a hint.
        /// </summary>
        private float _waittingForShowTime;
        void OnDestroy()
        {
            NetManager.OnConnectionStateChange -= OnConnectionStateChange;
            NetHttpUtil.OnHttpStateChange -= OnHttpStateChange;
        }

        void Start()
        {
            NetManager.OnConnectionStateChange += OnConnectionStateChange;
            NetHttpUtil.OnHttpStateChange += OnHttpStateChange;
        }


        void Show(bool isNeedMsg,string text=null)
        {
            if (isNeedMsg)
            {
                _tipPanel.SetActive(true);
                ShowTip(true);
            }
            else
            {
                _tipPanel.SetActive(true);
                ShowTip(false);
            }
            // A null text falls back to the message-sending hint.
            _showText.text = text??TxtConst.HintNetMsgSending;
        }

        void Close()
        {
            _tipPanel.SetActive(false);
            _tipFrame.SetActive(false);
        }


        void OnConnectionStateChange(NetManager.ConnectionState state)
        {
            switch (state)
            {
                case NetManager.ConnectionState.Connected:
                    tipNeedShowType = TipsShowType.NotShow;
                    _waittingForShowTime = 0;
                    Close();
                    break;
                case NetManager.ConnectionState.MsgSending:
                    // A delay starts only when nothing is pending, so further sends neither
                    // re-show the panel nor override a Connecting state.
                    if (tipNeedShowType == TipsShowType.NotShow)
                    {
                        Show(false);
                        tipNeedShowType = TipsShowType.Delay;
                    }
                    break;
                case NetManager.ConnectionState.Connecting:
                    Show(false, TxtConst.HintNetConnecting);
                    tipNeedShowType = TipsShowType.RealTime;
                    break;
                case NetManager.ConnectionState.ConnectFailed:
                    // A connect failure reveals the frame immediately and leaves tipNeedShowType
                    // as it was.
                    Show(true,TxtConst.HintNetConnectFaild);
                    break;
                default:
                    break;
            }
        }

        void OnHttpStateChange(NetHttpUtil.HttpState state, bool showHint)
        {
            switch (state)
            {
                case NetHttpUtil.HttpState.NotConnect:
                    // HTTP states change the overlay only when the caller asks for a hint.
                    if (showHint)
                    {
                        tipNeedShowType = TipsShowType.NotShow;
                        _waittingForShowTime = 0;
                        Close();
                    }
                    break;
                case NetHttpUtil.HttpState.Connecting:
                    if (showHint)
                    {
                        Show(false, TxtConst.HintNetConnecting);
                        tipNeedShowType = TipsShowType.RealTime;
                    }
                    break;
            }

        }
        private void ShowTip(bool isShow)
        {
            _tipFrame.SetActive(isShow);
        }

        void Update()
        {
            if (tipNeedShowType == TipsShowType.Delay)
            {
                _waittingForShowTime += Time.deltaTime;
                if (_waittingForShowTime > WattingShowTimeLimit)
                {
                    tipNeedShowType = TipsShowType.NotShow;
                    ShowTip(true);
                }
            }
            else if (tipNeedShowType == TipsShowType.RealTime)
            {
                // RealTime is one-shot: the frame is revealed once and the flag is cleared.
                tipNeedShowType = TipsShowType.NotShow;
                ShowTip(true);
            }
        }
    }


}
