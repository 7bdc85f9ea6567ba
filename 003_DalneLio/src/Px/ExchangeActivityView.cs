/*
 * Builds the list page of an exchange activity for one type id. Init looks up that type's exchange
 * model, loads the header picture and creates one ExchangeActivityItemView per exchange entry
 * under a grid. The page then sets the grid's height to fit the entries. Each item gets
 * OnGetReward, so a finished claim rebuilds the whole list and refreshes the activity red dots.
 */
using UnityEngine;
using DalneLio.Px.Net;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using JsonFx.Json;
using DalneLio.Px.Item;
using System.Linq;

namespace DalneLio.Px
{
    public class ExchangeActivityView : BaseActivityView
    {
        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        GameObject _heroCollectItemPrefab;

        [SerializeField]
        Image _image;

        //顶部图片

        private ActivityExchangeModel _activityDatas;

        private int _type = 0;

        private int _id = 0;

        void Awake()
        {
            // Kept hidden until the header texture has loaded and OnPicLoadSuccess assigns a
            // sprite.
            this._image.enabled = false;
        }

        private float _initScrollRectSizeY;
        public void Init(int typeId)
        {
            this._type = typeId;
            // Indexing either dictionary throws if the type id or the template's first picture id
            // is missing. Only the first picture of the template is used.
            _activityDatas = SingletonBase<ActivityModel>.Instance.ExchangeModelDic[_type];
            ActivityPictureTemplate pictureTemplateData = SingletonBase<TemplateCenter>.Instance.ActivityPictureTemplateDic[_activityDatas.Template.Pics[0]];
            StartCoroutine(NetHttpUtil.GetLocalTexture(pictureTemplateData.Resource, OnPicLoadSuccess));

            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Builds a sprite over the whole texture with a bottom-left pivot. SetNativeSize then
            // sizes the image to the texture's pixels.
            this._image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            this._image.enabled = true;
            this._image.SetNativeSize();
        }

        void OnDestroy()
        {
            if (this._image.sprite != null)
            {
                Destroy(this._image.sprite.texture);
            }
        }

        /// <summary>
        /// 初始化活动界面
        /// </summary>
        public void InitActivitys()
        {
            float oneTimeChessItemHeight = 0;
            // Destroy is deferred until the end of the frame, so the child count stays fixed and
            // the index visits every old child.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            

            for (int i = 0; i < _activityDatas.Datas.Count; i++)
            {
                ExchangeActivityItemView itemView = Utils.AddChild(_listRoot.gameObject, _heroCollectItemPrefab).GetComponent<ExchangeActivityItemView>();
                itemView.Init(_activityDatas, _activityDatas.Datas[i], OnGetReward);
                Vector2 cellSize = _listRoot.cellSize;
                oneTimeChessItemHeight = cellSize.y * (i + 2);

                this._listRoot.CalculateLayoutInputVertical();
            }

            //调整contrent 适应内容
            RectTransform parent = this._listRoot.GetComponent<RectTransform>();
            RectTransform self = this._listRoot.GetComponent<RectTransform>();
            // Sets the height to one cell plus spacing per entry and keeps the width. For example,
            // cell height 100, spacing 10 and 5 entries give 550.
            self.sizeDelta = new Vector2(parent.sizeDelta.x, (_listRoot.cellSize.y + _listRoot.spacing.y) * _activityDatas.Datas.Count);
        }

        /// <summary>
        /// 点击领取回调
        /// </summary>
        void OnGetReward()
        {
            // Rebuilds every item from the model so all entries show their new state, then
            // refreshes the activity red dots.
            this.InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
