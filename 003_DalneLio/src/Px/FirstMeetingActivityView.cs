/*
 * Lists the first-meeting activity entries for a type id. Init loads the type's first picture as
 * the header and reads the general activity entries of type 15. It then creates one
 * ActivityDetailItemView per entry under a grid. A claim made in an item rebuilds the list and
 * refreshes the activity red dots.
 */
using UnityEngine;
using DalneLio.Px.Net;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using JsonFx.Json;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class FirstMeetingActivityView : BaseActivityView
    {
        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        GameObject _levelGiftItemPrefab;

        [SerializeField]
        Image _image;

        //顶部图片

        private List<ActivityData> _activityDatas;

        private int _type;

        private int _id;

        public void Init(int typeId)
        {
            this._type = typeId;
            // The header uses typeId's first picture, while the list always comes from type 15
            // whatever typeId is.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(15);

            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Full-texture sprite with a bottom-left pivot, sized to the texture's pixels.
            this._image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0)); ;
            this._image.enabled = true;
            this._image.SetNativeSize();
        }

        void OnDestroy()
        {
            // Destroys only the texture of the sprite currently shown.
            if (this._image.sprite != null)
            {
                Destroy(this._image.sprite.texture);
            }
        }

        /// <summary>
        /// 初始化活动界面
        /// </summary>
        void InitActivitys()
        {
            // Destroy is deferred until the end of the frame, so the child count stays fixed and
            // the index visits every old child.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityDetailItemView itemView = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityDetailItemView>();
                // Each item receives OnGetReward, which rebuilds from the list cached in Init
                // without fetching it again.
                itemView.Init(_activityDatas[i], OnGetReward);

                this._listRoot.CalculateLayoutInputVertical();
            }

            
        }

        /// <summary>
        /// 点击领取回调
        /// </summary>
        void OnGetReward()
        {
            this.InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
