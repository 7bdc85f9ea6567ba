/*
 * Shows the month card activity: the remaining-days panel when the player has a card, or a buy
 * button when not, plus a banner picture loaded for the view's TypeId. RefreshDataByTypeId sets
 * TypeId and runs InitView. While the view is enabled it listens to the global pay event, and a
 * successful pay whose template type is 0 refreshes the activity dots with InitView as the
 * callback. The buy button closes the activity window and opens the charge view.
 */
using System.Collections;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class MonthCardView : BaseActivityView
    {
        [SerializeField] private Button _luxuryBuyButton;
        [SerializeField] private Text _remainDaysText;
        [SerializeField] private GameObject _nodeObj;
        [SerializeField] private GameObject _buttonObj;
        [SerializeField] private Image _pic;
        private Texture _loadedTexture;
        private VipModel _model;
        private IEnumerator countdownTime;

        private void Awake()
        {
            // Both state objects start hidden; InitView later turns on exactly one of them.
            _nodeObj.SetActive(false);
            _buttonObj.SetActive(false);
            _pic.enabled = false;
            _luxuryBuyButton.onClick.AddListener(BuyButton_Click);
        }

        private void BuyButton_Click()
        {
            ActivityView.Instance.OnBtClose();
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge, null);
        }

        void OnEnable()
        {
            _model = SingletonBase<VipModel>.Instance;
            // Subscribed only while enabled and removed in OnDisable, so a hidden view ignores pay
            // results.
            SingletonBase<GlobalMessage>.Instance.PayEvent.AddListener(OnBuyLuxuryAward);
        }

        void OnDisable()
        {
            SingletonBase<GlobalMessage>.Instance.PayEvent.RemoveListener(OnBuyLuxuryAward);
        }

        public void InitView()
        {
            _model = SingletonBase<VipModel>.Instance;

            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            if (_model.HaveMonthCard)
            {
                // Each branch hides the other object, so only one state shows at a time.
                _buttonObj.SetActive(false);
                _nodeObj.SetActive(true);
                _remainDaysText.text = string.Format(TxtConst.MonthCardRemainDays, _model.MonthCardLastDate);
            }
            else
            {
                _nodeObj.SetActive(false);
                _buttonObj.SetActive(true);
            }
            var url = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(url, OnPicLoadSuccess));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            // The sprite is made from the first loaded texture only; later loads update
            // _loadedTexture but keep the existing sprite.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_loadedTexture != null)
            {
                GameObject.Destroy(_loadedTexture);
            }
        }

        /// <summary>
        /// 应用充值或取消充值
        /// </summary>
        private void OnBuyLuxuryAward(bool isSuccess, PayTemplate template)
        {
            if (isSuccess && template.Type == 0)
            {
                // InitView is passed as the callback to the dot refresh rather than called
                // directly here.
                ActivityView.NetRefreshDots(InitView);
            }
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            this.TypeId = typeId;
            InitView();
        }
    }
}
