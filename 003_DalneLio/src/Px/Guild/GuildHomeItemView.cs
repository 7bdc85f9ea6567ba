/*
 * Runs one tile on the guild home screen, tied to the guild function set in GuildFunctionEnum.
 * GuildHomeView passes the whole function list to InitItemView. The tile picks its own entry by
 * enum value, shows the lock text and greying, and sets its red dot. While the tile is enabled,
 * every NewGuildApplication message also refreshes the red dot. A click either shows a warning or
 * asks GuildHomeView to open the function.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildHomeItemView : MonoBehaviour
    {
        //public
        public GuildFunctionId GuildFunctionEnum;

        //private
        [SerializeField]
        private Text _lockInfoText;
        [SerializeField]
        private GameObject _lockNode;
        [SerializeField]
        private GameObject _GrayNode;
        [SerializeField]
        private GameObject _redPointObj;
        [SerializeField]
        private Button _myButton;

        private GuildFunctionData _data;

        private void Awake()
        {
            _myButton.onClick.AddListener(MyButtonClick);

        }

        private void OnEnable()
        {
            // The listener is added here and removed in OnDisable, so only enabled tiles react to
            // new applications.
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.AddListener(UpdateApplyRed);
        }

        private void OnDisable()
        {
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.RemoveListener(UpdateApplyRed);
        }

        private void UpdateApplyRed()
        {
            //调用外部的一个统一修改接口
            _redPointObj.SetActive(RedDotManager.GetGuildRedDot(GuildFunctionEnum));
        }

        public void InitItemView(List<GuildFunctionData> datas)
        {
            // The enum's integer value is the list index, so the data list must be ordered to
            // match GuildFunctionId.
            _data = datas[(int)GuildFunctionEnum];
            _lockInfoText.text = _data.LockInfo;
            _lockNode.SetActive(_data.IsLock);
            if (_data.IsLock)
            {
                _GrayNode.SetChildUIToGrayColor();
            }
            else
            {
                _GrayNode.SetChildUIToNormalColor();
            }
            UpdateApplyRed();
        }
        private void MyButtonClick()
        {
            // _data is set only by InitItemView. The quit-lock check runs first, so a tile that is
            // both quit-locked and locked shows the quit-lock tip rather than LockInfo.
            if (_data.IsQuitLock)
            {
                TipsUtility.WarningTips(TxtConst.GuildQuitLockTip);
                return;
            }
            if (_data.IsLock)
            {
                TipsUtility.WarningTips(_data.LockInfo);
                return;
            }

            GuildHomeView.Instance.EnterFunctionInterface(GuildFunctionEnum);
        }
    }
}
