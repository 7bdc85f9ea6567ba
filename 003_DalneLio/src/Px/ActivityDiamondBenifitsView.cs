/*
 * Hosts the level-gift activity. It loads the poster picture and fills the two page views inside a
 * horizontal scroll snap with the current and next reward tiers from the model for the given type
 * id.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    /// <summary>
    /// 充钻基金界面
    /// </summary>
    public class ActivityDiamondBenifitsView : BaseActivityView
    {
        [SerializeField]
        private Image _image;
        [SerializeField]
        private UnityEngine.UI.Extensions.HorizontalScrollSnap _horizontalScrollSnap;
        private ActivityLevelGiftModel _model;

        public override void RefreshDataByTypeId(int typeId)
        {
            TypeId = typeId;
            _model = SingletonBase<ActivityModel>.Instance.LevelGiftModelDic[typeId];
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0],OnPicLoadSuccess));
            // Passing true also finds inactive pages. The first page found gets the current tier
            // and the second gets the next, so at least two pages must exist.
            var list = _horizontalScrollSnap.GetComponentsInChildren<ActivityDiamondBenifitsPageView>(true);
            list[0].InitView(true, _model.CurrentRewardRequiredLevel, _model.CurrentLevelReward, typeId);
            list[1].InitView(false, _model.NextRewardRequiredLevel, _model.NextLevelReward, typeId);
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
            // Destroys the texture behind the runtime sprite built in OnPicLoadSuccess.
            if (_image.sprite != null)
            {
                Object.Destroy(_image.sprite.texture);
            }
        }
    }
}
