/*
 * Shows one activity entry as a list row. Init takes an ActivityData and a callback, fills the
 * title, starts loading the picture, builds a reward icon in each reward slot, and sets the claim
 * button from the entry's GetStatus. Clicking the claim button asks ActivityModel to claim by the
 * entry's type and id. On success a reward window opens with the returned items and the Init
 * callback runs; on failure the message is shown as a warning. The loaded picture texture is kept
 * so that OnDestroy can release it.
 */
using System;
using System.IO;

using System.Collections;
using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px.Item;using DalneLio.Px.Net;using System.Linq;
using System.Collections.Generic;
namespace DalneLio.Px
{
    public class ActivityNewDetailItemView:MonoBehaviour
    {
        #region SerializeFiled
        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _getButtonText;

        [SerializeField]
        private GameObject[] _rewardsRoot;

        [SerializeField]
        private GameObject _rewardItemPrefab;

        [SerializeField]
        private GameObject _GetedIconObj;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private Image _pic;
        private Texture _loadedTexture;

        [SerializeField]
        private Image _bgPic;

        [SerializeField]
        private Image _pointImage;
        #endregion

        private GameObject _awardWindow;
        /// <summary>
        /// Callback from Init, run after a successful claim so the owner can react;
        /// CallLongzhimuActivityView uses it to rebuild every row.
        /// </summary>
        private Action _onGetReward;

        int _type;
        int _id;

        ActivityData _data;

        public void Init( ActivityData template, Action onGetReward )
        {
            _data = template;
            _onGetReward = onGetReward;

            _id = template.Id;

            // When the template text is empty or no title label is wired, the title keeps the
            // prefab's text.
            if (!template.Template.Text.IsNullOrEmpty() && _titleText != null)
            {
                _titleText.text = template.Template.Text;
            }

            if (!template.Template.Img.IsNullOrEmpty())
            {
                // The load runs as a coroutine on this component, so it stops with this object and
                // OnPicLoadSuccess is called later.
                StartCoroutine(NetHttpUtil.GetLocalTexture(template.Template.Img, OnPicLoadSuccess));
            }

            InitRewards(template.Template.Reward);
            SetButtonState();
        }

        void ChangeBgPic( List<ItemModel> rewardData )
        {
            if (_bgPic == null)
                return;
            if (rewardData[0].Type == ItemType.Popcorn)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_red");
            else if (rewardData[0].Type == ItemType.Diamond)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_blue");
            else if (rewardData[0].Type == ItemType.Gold)
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_yellow");
            else
                _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_green");
        }

        void SetButtonState()
        {
            // Visibility starts from GetAble, and each branch below sets it again. Gotten hides
            // the button and shows the gotten icon. UnableGet shows it disabled and grayed. Any
            // other status shows it enabled with the click handler.
            _getButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble);

            if (_data.GetStatus == GetStatus.Gotten)
            {
                _GetedIconObj.SetActive(true);
                _getButton.gameObject.SetActive(false);
            }
            else if (_data.GetStatus == GetStatus.UnableGet)
            {
                _GetedIconObj.SetActive(false);
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = false;
                _getButton.gameObject.SetChildUIToGrayColor();

            }
            else
            {
                _GetedIconObj.SetActive(false);
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
                _getButton.gameObject.SetChildUIToNormalColor();
                _getButton.onClick.AddListener(OnGetBtClick);
            }

            if (_pointImage != null)
            {
                // The red dot follows the entry's RedDot flag; the point image is optional.
                _pointImage.gameObject.SetActive(_data.RedDot);
            }
        }

        private void OnGotoClick()
        {
            
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Singleton<GeneralView>.Instance.OpenNodeView(_data.Template.Goto);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            if (_pic == null)
            {
                return;
            }

            // Kept so that OnDestroy can free the downloaded texture.
            _loadedTexture = texture;
            // A sprite already assigned on the prefab is kept, and the downloaded texture is then
            // only stored, not shown. The cast assumes the loader delivers a Texture2D.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0f, 0f));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (_loadedTexture != null)
            {
                Destroy(_loadedTexture);
            }
        }

        #region Rewards

        /// <summary>
        /// Each slot in _rewardsRoot lines up with the reward at the same index. The slot's first
        /// child is removed, then the slot gets a new RewardIcon if a reward exists for it, or is
        /// hidden otherwise. For example, with three slots and two rewards, slots 0 and 1 get icons
        /// and slot 2 is hidden.
        /// </summary>
        void InitRewards(List<ItemModel> rewardData)
        {
            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                if (_rewardsRoot[i].transform.childCount > 0)
                {
                    Transform t = _rewardsRoot[i].transform.GetChild(0);
                    if (t != null)
                        GameObject.Destroy(t.gameObject);
                }
                if (i <= rewardData.Count - 1)
                {
                    RewardIcon icon = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).GetComponent<RewardIcon>();
                    icon.Init(new RewardPreviewData(rewardData[i]), true);
                    icon.GetComponent<RectTransform>().localPosition = Vector3.zero;
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }
        #endregion

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The claim result arrives later in OnGetAward; this view's status is not changed
            // here.
            SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
        }

        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                // The reward window lists the items the claim returned, and the owner's callback
                // runs right after the window opens.
                _awardWindow = GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject;
                _onGetReward();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }

        private void OnAwardWindowClose()
        {
        }
    }
}
