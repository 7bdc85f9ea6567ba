/*
 * Shows a fund activity page for one type id. The activity entries tagged 0 supply the buy entry
 * and title picture, and those tagged 1 the reward rows. Init loads the title picture and creates
 * one ActivityDetailItemView per row. It then shows the buy button only while buying is possible.
 * A successful purchase pulls the activity list through ActivityView and rebuilds the rows. The
 * grid grows past its starting height when the rows need more room.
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

namespace DalneLio.Px
{
    public class FundActivityView : BaseActivityView
    {
        [SerializeField]
        Button _buyButton;

        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        GameObject _fundItemPrefab;

        [SerializeField]
        Image _titleImage;
        private Texture _loadedTexture;

       

        private ActivityData _buyData;
        
        private List<ActivityData> _activityDatas;


        private float _initScrollRectSizeY;

        private int _id;

        /// <summary>
        /// Replaced by the typeId passed to Init.
        /// </summary>
        private int _type = 8;

        public void Init(int typeId)
        {
            this._type = typeId;
            // The first tag-0 entry is the buy entry and the tag-1 entries are the rows. An empty
            // tag-0 list makes the indexing throw.
            this._buyData = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);
            ActivityData a =  SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(a.Template.Img, new Action<Texture>(OnPicLoadSuccess)));
            InitActivitys();
            SetBuyBtState();
        }

        /// <summary>
        /// 设置购买按钮状态
        /// </summary>
        void SetBuyBtState()
        {
            this._buyButton.onClick.RemoveAllListeners();
            this._buyButton.onClick.AddListener(OnBtBuy);
            // Shows the buy button only while the buy entry is GetAble.
            this._buyButton.gameObject.SetActive(this._buyData.GetStatus == GetStatus.GetAble);
        }

        /// <summary>
        /// 点击购买按钮
        /// </summary>
        void OnBtBuy()
        {
            SingletonBase<ActivityModel>.Instance.ActivityBuy(_buyData.Type , _buyData.Id , OnGetAward);
        }

        /// <summary>
        /// 领取领取奖励回调
        /// </summary>
        void OnGetAward(bool isSuccess, IList<ItemModel> rewards , string msg)
        {
            // On success a fixed tip shows, ActivityView pulls the list again and the rows are
            // rebuilt. On failure only the fixed failure tip shows, not msg.
            if (isSuccess && null != rewards && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuySuccessTipTitle);
                ActivityView.Instance.PullActivitys();
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuyFaildTip);
            }
        }

        void OnAwardWindowClose()
        {
           
        }
        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            // A sprite is made only when the image has none, so a later load keeps the first
            // sprite. Each load still stores its texture in _loadedTexture for OnDestroy.
            if (this._titleImage.sprite == null)
            {
                this._titleImage.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0)); ;
            }
            this._titleImage.enabled = true;
            _titleImage.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (this._loadedTexture != null)
            {
                Destroy(this._loadedTexture);
            }
        }

        /// <summary>
        /// 初始化活动界面
        /// </summary>
        void InitActivitys()
        {
            float oneTimeChessItemHeight = 0;
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }


            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityDetailItemView itemView = Utils.AddChild(_listRoot.gameObject, _fundItemPrefab).GetComponent<ActivityDetailItemView>();
                itemView.Init(_activityDatas[i], OnGetReward );
                Vector2 cellSize = _listRoot.cellSize;
                // After the loop this holds one cell per row plus one more, e.g. cell height 120
                // and 4 rows give 600.
                oneTimeChessItemHeight = cellSize.y * (i + 2);

                this._listRoot.CalculateLayoutInputVertical();
            }


            RectTransform parent = this._listRoot.GetComponent<RectTransform>();
            // The starting height is captured on the first build, while the field is still zero,
            // and restored on each rebuild, so the grid shrinks back when rows go away.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = parent.sizeDelta.y;
            }
            parent.sizeDelta = new Vector2(parent.sizeDelta.x, _initScrollRectSizeY);
            // The grid grows only when the computed height exceeds the starting height, and is
            // then moved to local y -10000.
            if (oneTimeChessItemHeight > parent.sizeDelta.y)
            {
                parent.sizeDelta = new Vector2(parent.sizeDelta.x, oneTimeChessItemHeight);
                parent.localPosition = new Vector3(parent.localPosition.x, -10000);
            }
        }

        /// <summary>
        /// 点击领取回调
        /// </summary>
        void OnGetReward()
        {
            // Refreshes the red dots, then rebuilds from _activityDatas, which is not fetched
            // again here.
            ActivityView.Instance.RefreshDots();
            this.InitActivitys();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
