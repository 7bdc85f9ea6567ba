/*
 * Shows one wish pool reward choice. Init builds the reward icon, sets the background by item
 * type, and writes the description with the item name and both range bounds. It also wires the
 * button to report this row's index and reward id to the owner's onSelect callback.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px.Item;
using DalneLio.Px.Net;

using DG.Tweening;

namespace DalneLio.Px
{
    public class ActivityWishPoolItemView : MonoBehaviour
    {
        #region SerializeFiled
        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _getButtonText;

        [SerializeField]
        private GameObject _rewardsRoot;

        [SerializeField]
        private GameObject _rewardItemPrefab;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private Image _bgPic;

        [SerializeField]
        private Image _pointImage;
        #endregion

        public void Init(WishPoolRewardData item, int index, Action<int,int> onSelect)
        {
            InitRewards(item);

            if (_getButton != null)
            {
                // The lambda captures index and item, so a click reports the values given to this
                // Init call.
                _getButton.onClick.AddListener(() =>
                {
                    onSelect(index,item.Id);
                });
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
            }
            
        }

        void ChangeBgPic( ItemModel rewardData )
        {
            if (_bgPic == null)
                return;
            // Popcorn gets the red background, Diamond blue, Gold yellow, and any other type
            // green.
            if (rewardData.Type == ItemType.Popcorn)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_red");
            else if (rewardData.Type == ItemType.Diamond)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_blue");
            else if (rewardData.Type == ItemType.Gold)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_yellow");
            else
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_green");
        }

        
        #region Rewards
        void InitRewards(WishPoolRewardData rewardData)
        {
            ChangeBgPic( rewardData.Item );
            // Only the first existing child is removed before the new icon is added.
            if (_rewardsRoot.transform.childCount > 0)
            {
                Transform t = _rewardsRoot.transform.GetChild(0);
                if (t != null)
                    GameObject.Destroy(t.gameObject);
            }
            RewardIcon icon = Utils.AddChild(_rewardsRoot, _rewardItemPrefab).GetComponent<RewardIcon>();
            icon.Init(new RewardPreviewData(rewardData.Item), false);
            icon.GetComponent<RectTransform>().localPosition = Vector3.zero;
            // The format receives the item name, Range[0] and Range[1], so Range must hold at
            // least two values.
            _titleText.text = string.Format( TxtConst.ActivityWishPoolSelectItemDescribleFormatStr, rewardData.Item.Name, rewardData.Range[0],rewardData.Range[1] );
        }
        #endregion

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }
    }
}
