/*
 * Shows one purchasable charge entry and runs its Google Play purchase. Init stores the pay
 * template, derives its SKU, starts loading a local cover image and subscribes to the Google
 * manager's product-list and purchase events. The product-list event fills the price and enables
 * buying; a click before then only shows a loading warning. A click records an analytics order id
 * and starts payment through PayModel. The purchase event ends the payment and, on success, posts
 * the purchase data and signature to the game server for validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Net;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ChargeItemView : MonoBehaviour
    {
        #region Field from inspect
        [SerializeField]
        private Text _lableText;
        [SerializeField]
        private Text _priceText;
        [SerializeField]
        private Text _priceSymbol;

        [SerializeField]
        private Image _cover;
        /// <summary>
        /// Kept so OnDestroy can destroy the texture the loader produced.
        /// </summary>
        private Texture _loadedTexture;

        [SerializeField]
        private GameObject _label;
        #endregion

        private int _id;
        private int _type;

        private string _sku;

        private string _orderIdForTD;       // 衷心为了目前sku和id一样，统计用

        private ActivityData _activityData;


        private PayTemplate _payTemplate;
        private GoogleProductTemplate _googleProductTemplate;


        #region ModifyView
        /// <summary>
        /// 初始化充值Item
        /// </summary>
        /// <param name="template">充值配置</param>
        public void Init(PayTemplate template)
        {
            _payTemplate = template;
            _id = template.Id;
            _type = template.Type;
            _sku = DJGooglePlayManager.ConverToGoogleProductSKU(_payTemplate);
            _priceText.text = "loading";
            _priceSymbol.text = TxtConst.ChargeCurrencySymbol;      // 不再从google获取货币标志了，改为本地配置

            // Loads "charge_<id>.jpg", for example "charge_5.jpg" for id 5. The coroutine runs on
            // CoroutineUtil's host rather than on this component.
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(string.Concat("charge_", _id, ".jpg"), OnPicLoadSuccess));

            // Removing before adding keeps a repeated Init from subscribing this view twice.
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.RemoveListener(OnPullGoogleProductsComplete);
            SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.AddListener(OnPullGoogleProductsComplete);

            SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.RemoveListener(OnGoogleChargeResult);
            SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.AddListener(OnGoogleChargeResult);

            GetComponent<Button>().onClick.AddListener(OnClickBuy);
        }

        /// <summary>
        /// 设置活动数据
        /// </summary>
        /// <param name="activityData"></param>
        public void SetActivityData(ActivityData activityData)
        {
            _activityData = activityData;
            // No activity for this slot, so the promotion label stays hidden.
            if (_activityData == null)
            {
                _label.SetActive(false);
                return;
            }
            _lableText.text = activityData.Template.Text;
            // The label shows for every status except Gotten, that is, until the reward has been
            // claimed.
            _label.SetActive(activityData.GetStatus != GetStatus.Gotten);
        }

        void OnDestroy()
        {
            // Checks HasInstance so teardown does not go through Instance when either singleton is
            // already gone.
            if (ChargeView.HasInstance && SA_Singleton<DJGooglePlayManager>.HasInstance)
            {
                SA_Singleton<DJGooglePlayManager>.Instance.OnRetrieveProductsSuccess.RemoveListener(OnPullGoogleProductsComplete);
                SA_Singleton<DJGooglePlayManager>.Instance.OnPurchaseComplete.RemoveListener(OnGoogleChargeResult);
            }
            if (_loadedTexture != null)
            {
                Destroy(_loadedTexture);
            }
        }
        #endregion

        #region Intertal Callback

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            // The sprite is built only when the cover has none, so a sprite already on the Image
            // is kept. The texture is still stored so it can be destroyed later. The pivot (0,0)
            // is the bottom-left corner.
            if (_cover.sprite == null)
            {
                _cover.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _cover.enabled = true;
            _cover.SetNativeSize();
        }

        private void OnClickBuy()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // _googleProductTemplate is set only by OnPullGoogleProductsComplete. Until the store
            // answers, the price and currency needed for analytics are unknown.
            if (_googleProductTemplate == null)
            {
                TipsUtility.WarningTips(TxtConst.ChargeProductDataLoadingStr);
                return;
            }
            Debug.Log("==>> Start buy item type: " + _payTemplate.Type + "   id: " + _payTemplate.Id);
            // The order id combines the current time in the full "F" date/time pattern with the
            // item id. The result is reused by OnGoogleChargeResult when it reports success.
            _orderIdForTD = SingletonBase<PayModel>.Instance.GetUniqueOrderId(System.DateTime.Now.ToString("F"), _id + string.Empty);
            GameAnalytics.ChargeRequest(_orderIdForTD, _id.ToString(), _googleProductTemplate.Price, _googleProductTemplate.PriceCurrencyCode, _payTemplate.Id, "GooglePlay");
            SingletonBase<PayModel>.Instance.StartPay(_payTemplate.Id, _payTemplate.Type);
        }

        private void OnGoogleChargeResult(BillingResult result)
        {
            Debug.Log("==>> mysku is!!" + _sku + "Geted sku is" + result.purchase.SKU);
            // Every item view listens to the same purchase event, so each one ignores purchases
            // whose SKU is not its own.
            if (!result.purchase.SKU.Equals(_sku))
            {
                return;
            }
            // EndPay runs for both outcomes, so the payment is closed whether the purchase
            // succeeded or failed.
            SingletonBase<PayModel>.Instance.EndPay(result.isSuccess);

            if (result.isSuccess)
            {
                StartCoroutine(GoogleChargeValidate(result.purchase.originalJson, result.purchase.signature, SingletonBase<PlayerModel>.Instance.Token, () =>
                {
                    Debug.Log("==>> Post data success!");
                }));

                GameAnalytics.ChargeSuccess(_orderIdForTD, _payTemplate.Diamond, Umeng.GA.PaySource.AppStore, _id);
                // Type 1 only hides the activity label. Type 0 hides the whole entry, matching
                // ChargeView skipping type 0 items once a month card is owned.
                if (_type == 1)
                {
                    _label.SetActive(false);
                    Debug.Log("==>> Diamond charge ok!!");
                }
                else if (_type == 0)
                {
                    gameObject.SetActive(false);
                    Debug.Log("==>> Buy month card ok!!");
                }

            }
            else
            {
                TipsUtility.WarningTips(TxtConst.ChargeProductFailedStr);
                Debug.LogWarning("==>> Product Purchase Failed",result.response.ToString()+" "+result.message);
            }
        }
        private void OnChargeResult(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                GameAnalytics.ChargeSuccess(_id.ToString(), _payTemplate.Diamond, Umeng.GA.PaySource.AppStore, _id);
                TipsUtility.WarningTips(msg);
            }
        }

        /// <summary>
        /// Each value is URL-escaped before the POST. responseInfos is a one-slot array that
        /// receives the response. The callback runs once the request finishes, and the shown code
        /// does not inspect the response.
        /// </summary>
        public static IEnumerator GoogleChargeValidate(string data, string signature, string token, UnityEngine.Events.UnityAction callback)
        {
            var param = new Dictionary<string, string>();
            param.Add("INAPP_PURCHASE_DATA", WWW.EscapeURL(data));//向后端发送数据的同时要进行escape转义!
            param.Add("INAPP_DATA_SIGNATURE", WWW.EscapeURL(signature));
            param.Add("token", WWW.EscapeURL(token));
            string[] responseInfos = new string[1];
            yield return NetHttpUtil.Instance.HttpPostMethod(responseInfos, SingletonBase<NetModel>.Instance.LoginGameServerData.GooglePayValidataUrl, param, false);
            callback.SafeInvoke();
        }

        private void OnPullGoogleProductsComplete(GoogleProductTemplate[] googleProductTemplates)
        {
            // Only the first product list that contains this SKU is used; later lists are ignored.
            if (_googleProductTemplate != null)
                return;
            // Array.Find returns null when no product matches this template's SKU, which leaves
            // the item unbuyable.
            var result = Array.Find(googleProductTemplates, (template) =>
            {
                return template.SKU.Equals(DJGooglePlayManager.ConverToGoogleProductSKU(_payTemplate));
            });

            if (result == null)
            {
                Debug.LogWarning(string.Format("==>> Retreive data for product [type:{0}, id{1}] failed!", _payTemplate.Type, _payTemplate.Id));
                return;
            }
            _googleProductTemplate = result;
            // Replaces the "loading" placeholder set in Init.
            _priceText.text = _googleProductTemplate.LocalizedPrice.ToString();
        }
        #endregion
    }
}
