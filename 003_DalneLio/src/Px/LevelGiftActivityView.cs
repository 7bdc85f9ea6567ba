/*
 * Lists level gift entries for an activity type in a grid that grows to fit them. Init, which
 * RefreshDataByTypeId also calls, starts the picture load, fetches the entries from ActivityModel
 * and builds one ActivityNewDetailItemView row per entry. Each row calls OnGetReward after a
 * claim, which rebuilds the rows from the stored list and refreshes red dots.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px;
using DalneLio.Px.Net;
using Object = UnityEngine.Object;


namespace DalneLio.Px
{
    /// <summary>
    /// 等级礼包活动界面
    /// </summary>
    public class LevelGiftActivityView : BaseActivityView
    {
        private int _type = 9;

        /// <summary>
        /// 等级礼包活动项的父节点
        /// </summary>
        [SerializeField]
        private GridLayoutGroup _listRoot;

        /// <summary>
        /// 等级礼包活动项的预制体
        /// </summary>
        [SerializeField]
        private GameObject _levelGiftItemPrefab;

        /// <summary>
        /// 活动图片
        /// </summary>
        [SerializeField]
        private Image _image;

        private List<ActivityData> _activityDatas;

        private int _id = 0;

        /// <summary>
        /// Grid height recorded on the first build; zero means it has not been recorded yet.
        /// </summary>
        private float _initScrollRectSizeY;

        /// <summary>
        /// 活动初始化
        /// </summary>
        /// <param name="typeId"></param>
        public void Init(int typeId)
        {
            _type = typeId;
            var dataList = SingletonBase <TemplateCenter>.Instance.GetActivityPictureByTypeId(_type);
            StartCoroutine(NetHttpUtil.GetLocalTexture(dataList[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D) texture,
                new Rect(0f, 0f, texture.width, texture.height), new Vector2(0f, 0f));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            float maxHeight = 0;
            // Destroy is deferred to the end of the frame, so the child count does not change
            // during this loop.
            for (var i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            // The parent of the list root must carry a ScrollRectItemVisableChecker; it is
            // switched off before the new rows are added.
            var parentScrollItemChecker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            parentScrollItemChecker.enabled = false;
            for (int i = 0; i < _activityDatas.Count; ++i)
            {
                var detailItem = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityNewDetailItemView>();
                detailItem.Init(_activityDatas[i], OnGetReward);
                // After n rows, maxHeight is cellSize.y * (n + 1): 6 rows with 120-high cells give
                // 840.
                maxHeight = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            var rectTransform = _listRoot.GetComponent<RectTransform>();
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = rectTransform.sizeDelta.y;
            }
            // The grid is reset to the recorded height first, so a rebuild with fewer rows shrinks
            // it again.
            rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, _initScrollRectSizeY);
            if (maxHeight > rectTransform.sizeDelta.y)
            {
                rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, maxHeight);
                //保证滚动条在顶端
                rectTransform.localPosition = new Vector3(rectTransform.localPosition.x, -20000f);

            }
        }

        private void OnGetReward()
        {
            // Rebuilds from the list fetched in Init; the list is not fetched again here.
            InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
