/*
 * Lets the player enter a redeem code for a gift bag activity. Init, also called by
 * RefreshDataByTypeId, stores the type id, clears the input and starts loading the background
 * picture. The exchange button, wired once in Start, submits the code to ActivityModel. On a
 * successful response a reward window opens, red dots refresh and the input is cleared; otherwise
 * the server's message is shown.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using Object = UnityEngine.Object;


namespace DalneLio.Px
{
    /// <summary>
    /// 礼包兑换活动界面
    /// </summary>
    public class GiftBagExchangeActivityView : BaseActivityView
    {
        /// <summary>
        /// 兑换礼包通用活动按钮
        /// </summary>
        [SerializeField]
        private Button _buttonBuy;

        /// <summary>
        /// 兑换码输入框
        /// </summary>
        [SerializeField]
        InputField _keyText;

        /// <summary>
        /// 背景图片
        /// </summary>
        [SerializeField]
        Image _image;

        private int _typeId;

        private void Start()
        {
            _buttonBuy.onClick.AddListener(OnClickExchange);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="typeId"></param>
        public void Init(int typeId)
        {
            _typeId = typeId;
            _keyText.text = string.Empty;
            var dataList = SingletonBase <TemplateCenter>.Instance.GetActivityPictureByTypeId(_typeId);
            StartCoroutine(NetHttpUtil.GetLocalTexture(dataList[0], OnPicLoadSuccess));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Only the first loaded picture is used; later loads are ignored once a sprite exists.
            if (_image.sprite != null)
                return;
            _image.sprite = Sprite.Create((Texture2D) texture,
                new Rect(0f, 0f, texture.width, texture.height), new Vector2(0f, 0f));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
        }

        private void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // The sprite's texture is destroyed with the view, and the listeners added in
                // Start are removed.
                Destroy(_image.sprite.texture);
            }

            _buttonBuy.onClick.RemoveAllListeners();
        }

        private void OnClickExchange()
        {
            // Empty input sends nothing. The code is sent with the stored type id and a 0
            // argument.
            if (string.IsNullOrEmpty(_keyText.text))
                return;
            SingletonBase <ActivityModel>.Instance.ActivitySubmit(_typeId, 0, _keyText.text, OnGetAward);
        }

        private void OnGetAward(ResponseInfo resInfo, IList<ItemModel> rewards)
        {
            // Needs a SUCCESS status and a non-null reward list; any other response shows
            // resInfo.Msg.
            if (resInfo.Status == RequestStatus.SUCCESS && rewards != null && rewards.Count >= 0)
            {
                GameObject go = GeneralView.OpenRewardWindow(TxtConst.ActivityBuySuccessTipTitle, rewards.ToArray(),
                    OnAwardWindowClose).gameObject;
                OnGetRewardSuccess();
            }
            else
            {
                TipsUtility.WarningTips(resInfo.Msg);
            }
        }

        private void OnAwardWindowClose()
        {
        }

        private void OnGetRewardSuccess()
        {
            ActivityView.Instance.RefreshDots();
            _keyText.text = string.Empty;
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
