/*
 * Detail panel for one activity type that shows the picture and rewards of that type's first data
 * entry. ActivityView drives it through RefreshDataByTypeId, which just calls Init.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    public class BindPhoneActivityView : BaseActivityView
    {  
        #region SerializeField
        [SerializeField]
        Button _buttonVerify;

        [SerializeField]
        GameObject[] _rewardsRoot;

        [SerializeField]
        GameObject _rewardItemPrefab;

        [SerializeField]
        Image _image;

        [SerializeField]
        InputField _phoneNumInputField;

        [SerializeField]
        InputField _verifyNumInputField;

       
        #endregion

        private ActivityData _activityData;

        private int _id;

        private int _type = 10;

        public void Init(int typeId)
        {
            _type = typeId;

            // Only the first entry is used, so the type needs at least one data entry.
            _activityData = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type)[0];

            StartCoroutine(NetHttpUtil.GetLocalTexture(_activityData.Template.Img, OnPicLoadSuccess));

            InitRewards(_activityData.Template.Reward);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The sprite wraps the loaded texture, which OnDestroy later frees through the sprite.
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0f, 0f));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // Frees the texture behind the current sprite, which after a load is the
                // downloaded one.
                Destroy(_image.sprite.texture);
            }
        }


        #region Rewards
        void InitRewards(List<Item.ItemModel> rewardData)
        {
            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                // Slot i gets an ItemIcon for reward i, and slots past the reward count are
                // hidden. For example, four slots with two rewards hide slots 2 and 3.
                if (i <= rewardData.Count - 1)
                {
                    ItemIcon icon = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).GetComponent<ItemIcon>();
                    icon.Init(rewardData[i],true);
                    icon.rectTransform().localPosition = Vector3.zero;
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }
        #endregion

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
