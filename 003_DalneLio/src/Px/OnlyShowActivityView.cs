/*
 * Displays an activity with no interaction: a banner from the type's first activity picture and,
 * when the first entry's template names an image, a second info picture. RefreshDataByTypeId
 * reruns Init, which needs at least one entry for the type. OnDestroy frees the textures behind
 * both sprites.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class OnlyShowActivityView : BaseActivityView
    {
        [SerializeField] private int _type;
        [SerializeField] private int _imageIndex; // 使用第几张活动图
        [SerializeField] private Image _image;
        [SerializeField] private Image _infoImage;

        private List<ActivityData> _activityDatas;

        public void Init(int typeId)
        {
            _type = typeId;            
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            // Entry 0 alone decides the info picture; a null or empty Img leaves _infoImage as it
            // is.
            if (!_activityDatas[0].Template.Img.IsNullOrEmpty())
            {
                StartCoroutine(NetHttpUtil.GetLocalTexture(_activityDatas[0].Template.Img, OnInfoPicLoadSuccess));
            }
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnInfoPicLoadSuccess(Texture texture)
        {
            _infoImage.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _infoImage.enabled = true;
            _infoImage.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                GameObject.Destroy(_image.sprite.texture);
            }

            // The extra null check lets the view work with no info image assigned.
            if (_infoImage!=null && _infoImage.sprite != null)
            {
                GameObject.Destroy(_infoImage.sprite.texture);
            }
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
