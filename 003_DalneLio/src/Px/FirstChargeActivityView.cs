/*
 * Shows the first-charge gift as a pooled view. Awake loads three fixed template pictures into the
 * cover, hero and icon images. InitView picks the first activity entry of the first type in
 * category 18 and shows its first reward as an icon. It also sets the buy button. A claimable
 * entry is claimed through the activity model and the view rebuilt on success; any other status
 * sends the player to the charge view. Closing returns the object to the pool.
 */
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using JsonFx.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 首充有礼
    /// </summary>
    public class FirstChargeActivityView : MonoBehaviour
    {
        [SerializeField]
        Image _cover;

        [SerializeField]
        Image _hero;

        [SerializeField]
        Image _icon;

        [SerializeField]
        private Text buttonText;

        [SerializeField]
        private Button BtClose;

        [SerializeField]
        private Button _buyButton;
        [SerializeField]
        private GameObject _itemIconRootGo;
        
        private ActivityData _buyData;

        private ItemModel _itemData;

        private int _type;

        private static FirstChargeView _instance;
        private static UnityAction<bool, string> anu;

        /// <summary>
        /// Lazily finds a FirstChargeView in the scene with FindObjectOfType and caches it in
        /// _instance; OnDestroy clears that cache. Logs an error and returns null when there is
        /// none.
        /// </summary>
        public static FirstChargeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(FirstChargeView)) as FirstChargeView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(FirstChargeView) +
                            " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }


        void Awake()
        {
            // Throws if this object has no Canvas component.
            this.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;

            // The three loads run as coroutines on the shared CoroutineUtil instance, each from a
            // fixed template entry, and each callback fills its own Image.
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[13][0].Img, OnCoverLoadSuccess));
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[3].Resource, OnHeroLoadSuccess));
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[4].Resource, OnIconLoadSuccess));

        }

        void Start()
        {
            BtClose.onClick.AddListener(OnBtClose);
        }

        void OnSpawned()
        {
            // Pulls the activity list again each time the view is taken from the pool. The
            // callback is empty, so nothing here calls InitView.
            SingletonBase<ActivityModel>.Instance.PullActivityList(delegate (bool success, string tips) { });
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitView()
        {
            // Takes the first type of category 18, that type's first activity entry and the
            // entry's first reward. An empty list at any step makes the indexing throw.
            this._type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(18)[0].TypeId;
            this._buyData = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type)[0];
            this._itemData = this._buyData.Template.Reward[0];

            SetItemIcon();
            SetBuyBtState();
        }


        /// <summary>
        /// 点击关闭
        /// </summary>
        void OnBtClose()
        {
            PoolController.Despawn(this.transform);
        }


        /// <summary>
        /// 设置购买按钮状态
        /// </summary>
        void SetBuyBtState()
        {
            // Clearing before adding leaves a single OnBtBuy handler however often InitView runs.
            this._buyButton.onClick.RemoveAllListeners();
            this._buyButton.onClick.AddListener(OnBtBuy);
            // The text is replaced only for a claimable entry; other statuses keep the current
            // text. The button is hidden once the reward has been taken.
            if (this._buyData.GetStatus == GetStatus.GetAble)
            {
                this.buttonText.text = TxtConst.ActivityGetButtonGetAble;
            }

            this._buyButton.gameObject.SetActive(this._buyData.GetStatus != GetStatus.Gotten);
        }

        /// <summary>
        /// 设置奖励图标
        /// </summary>
        void SetItemIcon()
        {
            // Earlier icons are removed so only one reward icon exists. The new icon's scale is
            // multiplied by 1.5, e.g. a unit scale becomes 1.5.
            _itemIconRootGo.gameObject.RemoveAllChildren();
            RewardIcon rewardIcon = RewardIcon.CreateIcon(new RewardPreviewData(_itemData), _itemIconRootGo.transform);
            rewardIcon.transform.localScale *= 1.5f;
        }

        /// <summary>
        /// 点击购买按钮
        /// </summary>
        void OnBtBuy()
        {
            // A claimable entry is claimed through the model; every other status opens the charge
            // view instead.
            if (this._buyData.GetStatus == GetStatus.GetAble)
            {
                SingletonBase<ActivityModel>.Instance.ActivityGet(_buyData.Type, _buyData.Id, OnGetAward);
            }
            else
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge);
            }
        }

        /// <summary>
        /// 领取领取奖励回调
        /// </summary>
        void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            // On success the reward window opens and InitView runs again, so the icon and button
            // follow the entry's current status. A failed reply shows nothing.
            if (isSuccess && null != rewards && rewards.Count >= 0)
            {
                GeneralView.OpenRewardWindow(TxtConst.StoryShowChestWindowButtonText, rewards.ToArray());
                InitView();
            }
        }

        GameObject GenericObject()
        {
            GameObject obj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            obj.transform.SetParent(this.transform, false);
            obj.transform.localPosition = Vector3.zero;
            return obj;
        }


        void OnCoverLoadSuccess(Texture texture)
        {
            // Full-texture sprite with a bottom-left pivot, sized to the texture's pixels. The
            // hero and icon loaders below do the same for their images.
            this._cover.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            this._cover.enabled = true;
            this._cover.SetNativeSize();
        }

        void OnHeroLoadSuccess(Texture texture)
        {
            this._hero.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            this._hero.enabled = true;
            this._hero.SetNativeSize();
        }

        void OnIconLoadSuccess(Texture texture)
        {
            this._icon.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            this._icon.enabled = true;
            this._icon.SetNativeSize();
        }

        void OnDestroy()
        {
            // Clears the cached instance and destroys the loaded texture behind each sprite that
            // was set. It then removes the close listener added in Start.
            _instance = null;
            if (this._cover.sprite != null)
            {
                Destroy(this._cover.sprite.texture);
            }
            if (this._hero.sprite != null)
            {
                Destroy(this._hero.sprite.texture);
            }
            if (this._icon.sprite != null)
            {
                Destroy(this._icon.sprite.texture);
            }

            BtClose.onClick.RemoveListener(OnBtClose);
        }

    }
}
