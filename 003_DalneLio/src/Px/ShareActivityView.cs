/*
 * Shows a share activity: entries with tag 1 become a list of rows, while the first tag 0 entry
 * supplies the banner through its template's Img path. Init reloads both for a type, and
 * RefreshDataByTypeId calls it. A claim in any row calls OnGetReward, which rebuilds the list from
 * the stored entries.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ShareActivityView : BaseActivityView
    {
        [SerializeField] private Button _shareButton;
        [SerializeField] private GridLayoutGroup _listRoot;
        [SerializeField] private GameObject _shareItemPrefab;
        [SerializeField] private Image _image;
        private List<ActivityData> _activityDatas;
        private int _id;
        private int _type = 11;

        public void Init(int typeId)
        {
            _type = typeId;            

            _activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);

            // Needs at least one tag 0 entry for the type, since index 0 of an empty list throws.
            var data = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(data.Template.Img, OnPicLoadSuccess));
            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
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
            // Destroy is deferred to the end of the frame, so old rows are still counted while new
            // ones are appended after them.
            for (var i = 0; i < _listRoot.transform.childCount; i++)
            {
                GameObject.Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                var activity = Utils.AddChild(_listRoot.gameObject, _shareItemPrefab).GetComponent<ActivityDetailItemView>();
                activity.Init(_activityDatas[i], OnGetReward);
                _listRoot.CalculateLayoutInputVertical();
            }
        }

        private void OnGetReward()
        {
            // The entries are not re-read here; the rows rebuild from the list loaded by the last
            // Init.
            InitActivitys();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
