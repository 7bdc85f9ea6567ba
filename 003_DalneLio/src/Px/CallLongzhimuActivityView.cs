/*
 * Detail panel that lists every activity entry of one type as ActivityNewDetailItemView rows, with
 * a picture and the open and close time from TemplateCenter. Init loads the picture, fetches the
 * entries and builds the rows. When a row's claim succeeds, OnGetReward rebuilds all rows from the
 * stored list and refreshes the red dots on ActivityView.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    public class CallLongzhimuActivityView:BaseActivityView
    {
        #region SerializeField
        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _levelGiftItemPrefab;

        [SerializeField]
        Image _image;

        [SerializeField]
        private Text _activityTimeText;
        
        #endregion
        private int _type = 23;

        private List<ActivityData> _activityDatas;

        private int _id;
        
        private float _initScrollRectSizeY;

        void Awake()
        {
            // The image stays hidden until its texture arrives.
            _image.enabled = false;
        }

        public void Init(int typeId)
        {
            _type = typeId;
            // Uses the first picture listed for the type, so at least one is needed.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess ));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
            _activityTimeText.text = string.Format(
                TxtConst.ActivityDateLabelFormat,
                SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type)
                );
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0f, 0f));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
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
            float curHight = 0f;
            //清除旧有的活动按钮
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                GameObject.Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            // The list root's parent must carry a ScrollRectItemVisableChecker, which is switched
            // off while the rows are rebuilt.
            ScrollRectItemVisableChecker itemVisableChecker = _listRoot.transform.parent. GetComponent<ScrollRectItemVisableChecker>();
            itemVisableChecker.enabled = false;
            for (int i = 0; i < _activityDatas.Count; i++) 
            {
                ActivityNewDetailItemView view = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityNewDetailItemView>();
                view.Init(_activityDatas[i], OnGetReward);
                // Same sizing as ActivityView: the height ends one cell beyond the row count. For
                // example, five rows of 120 units give 120 * (4 + 2) = 720.
                curHight = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }

            RectTransform listRootRect = _listRoot.GetComponent<RectTransform>();
            // The designed height is captured once and restored on each rebuild; the list grows
            // only when the rows need more room.
            if (_initScrollRectSizeY == 0f)
            {
                _initScrollRectSizeY = listRootRect.sizeDelta.y;
            }
            listRootRect.sizeDelta = new Vector2(listRootRect.sizeDelta.x, _initScrollRectSizeY);
            if (curHight > listRootRect.sizeDelta.y)
            {
                listRootRect.sizeDelta = new Vector2(listRootRect.sizeDelta.x, curHight);
                listRootRect.localPosition = new Vector3(listRootRect.localPosition.x, -20000f);
            }
        }

        private void OnGetReward()
        {
            // Rows are rebuilt from the list fetched in Init, without fetching it again.
            InitActivitys();
            // Goes through the static instance, so an ActivityView must be present in the scene.
            ActivityView.Instance.RefreshDots();
        }


        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
    
}
