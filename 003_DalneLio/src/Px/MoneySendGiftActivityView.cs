/*
 * Shows a gift activity as a banner picture, an open and close time label and a grid of reward
 * rows, one per activity entry of the given type. Init loads the type's first activity picture
 * asynchronously, reads the entries from the activity model and rebuilds the grid;
 * RefreshDataByTypeId goes through Init as well. Each row is given OnGetReward, so a claim in any
 * row rebuilds the whole grid and then refreshes the activity window's dots.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class MoneySendGiftActivityView : BaseActivityView
    {
        [SerializeField] private GridLayoutGroup _listRoot;
        [SerializeField] private GameObject _levelGiftItemPrefab;
        [SerializeField] private Image _image;
        [SerializeField] private Text _activityTimeText;
        private List<ActivityData> _activityDatas;
        private int _id;
        private int _type = 22;
        /// <summary>
        /// Designed height of the list root, captured on the first rebuild so later rebuilds can
        /// shrink back to it.
        /// </summary>
        private float _initScrollRectSizeY;

        void Awake()
        {
            // Hidden until the banner texture arrives, so no empty image shows.
            _image.enabled = false;
        }

        public void Init(int typeId)
        {
            _type = typeId;
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
            _activityTimeText.text = string.Format(TxtConst.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                GameObject.Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            var listHeight = 0f;

            // Destroy is deferred to the end of the frame, so the child count stays fixed and
            // indexing by i still reaches every old row.
            for (var i = 0; i < _listRoot.transform.childCount; i++)
            {
                GameObject.Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            // The visibility checker on the list's parent is turned off while the rows are
            // rebuilt.
            ScrollRectItemVisableChecker check = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            check.enabled = false;
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                var activity = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityNewDetailItemView>();
                activity.Init(_activityDatas[i], OnGetReward);
                // Ends one row taller than the row count: with 3 rows and cells 100 high, the last
                // pass sets 100 * (2 + 2) = 400.
                listHeight = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            var scrollRect = _listRoot.GetComponent<RectTransform>();

            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = scrollRect.sizeDelta.y;
            }
            // The height is reset to the designed size first, so it only grows when listHeight
            // exceeds it; with no rows listHeight stays 0 and the designed size is kept.
            scrollRect.sizeDelta = new Vector2(scrollRect.sizeDelta.x, _initScrollRectSizeY);
            if (listHeight > scrollRect.sizeDelta.y)
            {
                scrollRect.sizeDelta = new Vector2(scrollRect.sizeDelta.x, listHeight);
                scrollRect.localPosition = new Vector3(scrollRect.localPosition.x, -20000f);
            }
        }

        private void OnGetReward()
        {
            InitActivitys();
            ActivityView.Instance.RefreshDots();
        }
        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
