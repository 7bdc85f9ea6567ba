/*
 * Shows one activity entry: a title, an optionally downloaded picture, one reward icon per slot
 * root, and claim or go-to buttons whose visibility follows the entry's GetStatus. The first Init
 * takes an ActivityData, fills the slots through InitRewards, then lets SetButtonState wire the
 * buttons. A claim click goes to ActivityModel, and OnGetAward then opens the reward window and
 * calls the owner's callback. The second Init has no ActivityData; it only fills rewards and a
 * selection button that reports its index and reward id. A picture loaded at runtime is kept in
 * _loadedTexture so OnDestroy can destroy it.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityDetailItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _getButtonText;
        [SerializeField]
        private Text _cannotGetButtonText;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private GameObject[] _rewardsRoot;
        [SerializeField]
        private GameObject _rewardItemPrefab;
        [SerializeField]
        private Button _getButton;
        [SerializeField]
        private Button _cannotGetButton;
        [SerializeField]
        private Image _pic;
        [SerializeField]
        private Image _bgPic;
        [SerializeField]
        private Image _pointImage;
        /// <summary>
        /// When true, a claim goes through ActivityBuy instead of ActivityGet, and a claimed entry
        /// shows the first of the two button texts.
        /// </summary>
        [SerializeField]
        private bool _isBuyActivity = false;
        /// <summary>
        /// 领取后的奖励对话框
        /// </summary>
        private GameObject _awardWindow;
        /// <summary>
        /// 领取奖励成功后的回调
        /// </summary>
        private System.Action _onGetReward;
        /// <summary>
        /// 活动类型
        /// </summary>
        private int _type;

        /// <summary>
        /// 活动ID
        /// </summary>
        private int _id;
        /// <summary>
        /// 活动数据
        /// </summary>
        private ActivityData _data;
        /// <summary>
        /// 异步加载的图片纹理
        /// </summary>
        private Texture _loadedTexture;

        /// <summary>
        /// _data must be stored before SetButtonState, which reads its status, progress and Goto
        /// node. The picture arrives later through the coroutine, so OnPicLoadSuccess may run after
        /// the buttons are already set.
        /// </summary>
        public void Init(ActivityData template, System.Action onGetReward)
        {
            _data = template;
            _onGetReward = onGetReward;
            _id = template.Id;
            if (!template.Template.Text.IsNullOrEmpty() && _titleText != null)
            {
                _titleText.text = template.Template.Text;
            }

            // Without an image path no picture is loaded, and _pic keeps whatever the prefab set.
            if (!template.Template.Img.IsNullOrEmpty())
            {
                //设置成系统自适应大小
                StartCoroutine(NetHttpUtil.GetLocalTexture(template.Template.Img, OnPicLoadSuccess));
            }

            InitRewards(template.Template.Reward);
            SetButtonState();
        }

        /// <summary>
        /// 额外初始化方法
        /// </summary>
        /// <param name="items"></param>
        /// <param name="index"></param>
        /// <param name="rewardId"></param>
        /// <param name="onSelect"></param>
        public void Init(List<ItemModel> items, int index, int rewardId, System.Action<int, int> onSelect)
        {
            InitRewards(items);
            // The lambda captures index and rewardId, so the owner learns which entry and reward
            // were chosen. No ActivityData is stored on this path, so SetButtonState and
            // OnGetBtClick are not used, and the button is simply forced visible and clickable.
            if (_getButton != null)
                _getButton.onClick.AddListener(() => onSelect(index, rewardId));
            if (_getButton != null)
            {
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
            }
            if (_cannotGetButton != null)
            {
                _cannotGetButton.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// 更换奖励图片背景
        /// </summary>
        /// <param name="rewardData"></param>
        private void ChangeBgPic(List<ItemModel> rewardData)
        {
            if (_bgPic != null)
            {
                // Reads only the first reward, so the list needs at least one element. Any type
                // other than popcorn, diamond or gold gets the green background.
                switch (rewardData[0].Type)
                {
                    case ItemType.Popcorn:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_red");
                        break;
                    case ItemType.Diamond:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_blue");
                        break;
                    case ItemType.Gold:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_yellow");
                        break;
                    default:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_green");
                        break;
                }

            }
        }

        private void SetButtonState()
        {
            // The claim button shows for both claimable and already claimed entries; an
            // unclaimable entry hides it.
            _getButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble || _data.GetStatus == GetStatus.Gotten);
            // The go-to button is wired only when the template names a Goto node, and then it
            // shows only while the entry is unclaimable. Without a node the progress text is
            // hidden instead.
            if (_cannotGetButton != null && !_data.Template.Goto.IsNullOrEmpty())
            {
                _cannotGetButton.onClick.AddListener(OnGotoClick);
                _cannotGetButton.gameObject.SetActive(_data.GetStatus == GetStatus.UnableGet);
                //说明可以跳转
            }
            else if (_progressText != null)
            {
                _progressText.gameObject.SetActive(false);
            }

            // Tests the visibility set just above, so this branch runs only for GetAble and
            // Gotten.
            if (_getButton.gameObject.activeSelf)
            {
                if (_data.GetStatus == GetStatus.Gotten)
                {
                    // A claimed entry keeps its button visible but disabled, labelled according to
                    // whether this is a purchase activity.
                    _getButtonText.text = _isBuyActivity ? TxtConst.ActivityGetButtonState1 : TxtConst.ActivityGetButtonState2;
                    _getButton.interactable = false;
                }
                else
                {
                    _getButton.interactable = true;
                    _getButton.onClick.AddListener(OnGetBtClick);
                }
            }

            if (_progressText != null)
            {
                // For example, Progress 3 and NeedProgress 5 give "3/5". The text is written even
                // when its object was hidden above.
                _progressText.text = _data.Progress + "/" + _data.NeedProgress;
            }

            if (_pointImage != null)
            {
                _pointImage.gameObject.SetActive(_data.RedDot);
            }
        }

        /// <summary>
        /// Opens whichever node the template's Goto value names, the same value that decided
        /// whether this button was wired.
        /// </summary>
        private void OnGotoClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            
                var node = _data.Template.Goto;
                Singleton<GeneralView>.Instance.OpenNodeView(node);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            // A sprite already on _pic is kept. Only when there is none is one built over the
            // whole texture, with its pivot at the bottom-left corner; the cast expects the loader
            // to return a Texture2D.
            if (_pic.sprite == null)
            {
                _pic.sprite = UnityEngine.Sprite.Create(
                        (Texture2D)texture, new Rect(0, 0, texture.width,
                         texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            // SetNativeSize resizes the image to the sprite's pixel size.
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {
            // Releases the runtime texture, which is stored whether or not a sprite was built from
            // it.
            if (_loadedTexture != null)
            {
                Object.Destroy(_loadedTexture);
            }
        }

        /// <summary>
        /// 初始化道具列表
        /// </summary>
        /// <param name="rewardData"></param>
        private void InitRewards(List<ItemModel> rewardData)
        {
            // Each root holds one icon. Slot i takes rewardData[i], and slots past the end of the
            // list are hidden; for example, three roots and two rewards fill roots 0 and 1 and
            // deactivate root 2.
            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                if (_rewardsRoot[i].transform.childCount > 0)
                {
                    var child = _rewardsRoot[i].transform.GetChild(0);
                    if (child != null)
                    {
                        // Only the first existing child is destroyed. Unity's Destroy takes effect
                        // at the end of the frame, so the old icon sits beside the new one until
                        // then.
                        Object.Destroy(child.gameObject);
                    }
                }

                if (i <= rewardData.Count - 1)
                {
                    var obj = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab);
                    RewardIcon icon = obj.GetComponent<RewardIcon>();
                    icon.Init(new RewardPreviewData(rewardData[i]), true, null);
                    RectTransform tansform = icon.GetComponent<RectTransform>();
                    // Centres the new icon inside its root.
                    tansform.localPosition = Vector3.zero;
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Both paths pass the entry's type and id to ActivityModel, with OnGetAward as the
            // completion callback.
            if (_isBuyActivity)
            {
                SingletonBase<ActivityModel>.Instance.ActivityBuy(_data.Type, _data.Id, OnGetAward);
            }
            else
            {
                SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
            }
        }

        /// <summary>
        /// 领奖回调
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <param name="rewards"></param>
        /// <param name="msg"></param>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                // On success the reward window opens and the owner's callback runs at once, not
                // when the window closes; OnAwardWindowClose is given as the close handler.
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
