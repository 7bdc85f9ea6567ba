/*
 * Builds the hero-collection activity page for a type id. It fetches the ActivityData list from
 * ActivityModel, starts loading the poster, creates one ActivityHeroCollectItemView per entry
 * under a grid, and sets the date label. Each row reports claims through OnGetReward, which
 * refreshes the activity red dots. RefreshDataByTypeId reruns the whole Init, so old rows are
 * destroyed and rebuilt.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityHeroCollectView : BaseActivityView
    {
        [SerializeField]
        private GridLayoutGroup _listRoot;
        [SerializeField]
        private GameObject _heroCollectItemPrefab;
        [SerializeField]
        private Image _image;
        [SerializeField]
        private Text _activityTimeText;
        private List<ActivityData> _activityDatas;
        private int _type;
        private int _id;
        private float _initScrollRectSizeY = 0;
        public void Init(int typeId)
        {
            _type = typeId;
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            InitActivitys();
            //活动海报日期
            _activityTimeText.text = string.Format(TxtConst.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = UnityEngine.Sprite.Create(
              (Texture2D)texture, new Rect(0, 0, texture.width,
               texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            // y ends as the cell height times (count + 1); for example, three rows of height 100
            // give 400.
            float y = 0;
            //删除原来遗留下的列表项
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                // Unity's Destroy is deferred to the end of the frame, so childCount stays fixed
                // during the loop and every old row is reached.
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            var checker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            // The visibility checker on the parent is switched off while rows are added and
            // switched back on afterwards.
            checker.enabled = false;
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                GameObject obj = Utils.AddChild(_listRoot.gameObject, _heroCollectItemPrefab);
                ActivityHeroCollectItemView item = obj.GetComponent<ActivityHeroCollectItemView>();
                item.Init(_activityDatas[i], OnGetReward);
                y = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            checker.enabled = true;
            var rect = _listRoot.GetComponent<RectTransform>();
            // The first build records the grid's starting height. Later builds reset to that
            // height before comparing it with y.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = rect.sizeDelta.y;
            }
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);
            if (y > rect.sizeDelta.y)
            {
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, y);
                // When y exceeds that height, the grid grows to y and its local y position is set
                // to -20000.
                rect.localPosition = new Vector3(rect.localPosition.x, -20000);
            }
            var rect2 = _listRoot.GetComponent<RectTransform>();
            // The height is then set again to (cell height + spacing) times the row count; for
            // example, height 100, spacing 10 and three rows give 330.
            rect2.sizeDelta = new Vector2(rect.sizeDelta.x, (_listRoot.cellSize.y + _listRoot.spacing.y) * _activityDatas.Count);
        }
        

        private void OnGetReward()
        {
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
