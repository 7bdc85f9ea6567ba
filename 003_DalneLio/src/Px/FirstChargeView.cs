/*
 * Shows the first-charge gift as a NodeView that GeneralView opens, closes and resumes. Awake
 * loads three fixed template pictures and keeps the close button disabled. OnSpawned picks the
 * first type of category 18, and Init reads that type's first activity entry to set the buy
 * button. A claimable entry is claimed through the activity model; otherwise the charge view
 * opens. Open and close animations gate the close button, and resuming pulls the activity list
 * again before rebuilding.
 */
using UnityEngine;
using System.Collections;
using DalneLio.Px.Net;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using JsonFx.Json;
using DalneLio.Px.Item;
using System.Linq;

namespace DalneLio.Px
{
    /// <summary>
    /// 首充有礼
    /// </summary>
    public class FirstChargeView : NodeView
    {
        [SerializeField]
        private RectTransform _front;

        [SerializeField]
        CanvasGroup _backGround;
     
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

        private ActivityData _buyData;

        private int _type;

        private static FirstChargeView _instance;
        
        /// <summary>
        /// Lazily finds a FirstChargeView in the scene and caches it. OnDestroy clears the cache.
        /// Logs an error and returns null when there is none.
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
            this.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            // The close button stays disabled until the open animation finishes in OnOpen.
            this.BtClose.interactable = false;
            // The three loads run as coroutines on the shared CoroutineUtil instance, each from a
            // fixed template entry. Each callback fills its own Image.
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[13][0].Img, OnCoverLoadSuccess));
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[3].Resource, OnHeroLoadSuccess));
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[4].Resource, OnIconLoadSuccess));

        }


        /// <summary>
        /// 设置购买按钮状态
        /// </summary>
        void SetBuyBtState()
        {
            // Clearing before adding leaves a single OnBtBuy handler however often Init runs.
            this._buyButton.onClick.RemoveAllListeners();
            this._buyButton.onClick.AddListener(OnBtBuy);
            // Only a claimable entry changes the text. The button is hidden once the reward has
            // been taken.
            if (this._buyData.GetStatus == GetStatus.GetAble)
            {
                this.buttonText.text = TxtConst.ActivityGetButtonGetAble;
            }

            this._buyButton.gameObject.SetActive(this._buyData.GetStatus != GetStatus.Gotten);
        }

        /// <summary>
        /// 点击购买按钮
        /// </summary>
        void OnBtBuy()
        {
            // Claims a claimable entry through the model; for any other status it opens the charge
            // view.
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
            // On success the reward window opens and Init re-reads the entry so the button follows
            // its current status. A failed reply shows nothing.
            if (isSuccess && null != rewards && rewards.Count >= 0)
            {
                GeneralView.OpenRewardWindow(TxtConst.StoryShowChestWindowButtonText, rewards.ToArray());
                this.Init();
            }
        }

        GameObject GenericObject()
        {
            GameObject obj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            obj.transform.SetParent(this.transform, false);
            obj.transform.localPosition = Vector3.zero;
            return obj;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        void Init()
        {
            // Relies on _type, which OnSpawned sets. Throws if the type has no activity entries.
            this._buyData = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type)[0];
            this.SetBuyBtState();
        }

        void OnCoverLoadSuccess(Texture texture)
        {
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
            // was set.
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
        }

        #region override

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
            // Leaves through GeneralView, which drives the OnClose animation.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {

            // The close button is disabled during the open animation. Its completion re-enables
            // the button before running the caller's callback, so the caller waits for the
            // animation.
            this.BtClose.interactable = false;
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero,
                () =>
                {
                    this.BtClose.interactable = true;
                    callback();
                });
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            // The close button is disabled only after the closing animation ends, just before the
            // caller's callback.
            AnimationUtility.AnimaBGfdFGdecraece(_front.gameObject, _backGround, () =>
              {
                  this.BtClose.interactable = false;
                  callback();
              });
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            // On resume the activity list is pulled first. The close button is enabled and Init
            // rebuilds only inside the reply, whatever its success flag.
            SingletonBase<ActivityModel>.Instance.PullActivityList(delegate (bool isSuccess, string tips) 
            {
                this.BtClose.interactable = true;

                this.Init();
            });
        }

        void OnSpawned()
        {
            Debug.Log("OnSpawned");
            // Chooses the type again on every spawn from the first type of category 18, then reads
            // its entry.
            this._type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(18)[0].TypeId;
            Init();
        }

        #endregion
    }
}
