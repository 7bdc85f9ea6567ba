/*
 * One day's row in the login gift popup: day text, up to one reward icon per root, and a claim
 * button. InitItem stores the activity, fills the text, spawns the icons and sets the button from
 * the claim status. Claiming calls ActivityModel.ActivityGet; on success it opens a reward window
 * above the popup, redraws the button and sends a LoginGift notify.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class LoginGiftItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _dayText;

        [SerializeField]
        private RectTransform[] _itemRoots;

        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private GameObject _rewardItemPrefab;

        [SerializeField]
        private ButtonSpriteGroup _buttonSprite;

        private GameObject _getBtnTextGo;

        private ActivityData _activityData;

        private ActivityTemplate _template;

        private void Awake()
        {
            // The label object is cached so that InitButton can hide it for claimed rows.
            Text btnText = _getButton.GetComponentInChildren<Text>();
            _getBtnTextGo = btnText.gameObject;
            btnText.text = TxtConst.ActivityGetButtonGetAble;
        }

        public void InitItem(ActivityData rewardListItem)
        {
            _activityData = rewardListItem;
            _template = _activityData.Template;
            _dayText.text = _template.Text;
            SpawnRewardItems();
            InitButton();
        }

        private void SpawnRewardItems()
        {
            for (int i = 0; i < _itemRoots.Length; i++)
            {
                _itemRoots[i].gameObject.RemoveAllChildren();

                // Roots past the reward count stay empty; each icon is spawned by its own
                // coroutine.
                if (i >= _template.Reward.Count) { continue; }

                StartCoroutine(SpawnAnItem(_template.Reward[i], _itemRoots[i]));
            }
        }

        private IEnumerator SpawnAnItem(ItemModel reward, RectTransform root)
        {
            // 等待物品父节点的布局宽度计算完毕 （在下一个渲染帧之后就完成了）
            yield return new WaitForEndOfFrame();

            RewardIcon rewardItemIcon = Utils.AddChild(root.gameObject, _rewardItemPrefab).GetComponent<RewardIcon>();
            
            RectTransform itemRT = rewardItemIcon.GetComponent<RectTransform>();
            // scale is the icon width over the root width, and dividing localScale by it makes the
            // icon as wide as the root. An icon 120 wide in a root 80 wide gives 1.5, so
            // localScale 1 becomes about 0.67 and the icon shows 80 wide.
            float scale = itemRT.rect.width / root.rect.width;

            rewardItemIcon.Init(new RewardPreviewData ( reward), true);

            itemRT.localScale = itemRT.localScale / scale;
            // A top-left pivot at anchored position zero puts the icon's corner on its anchor
            // point.
            itemRT.pivot = new Vector2(0, 1);
            itemRT.anchoredPosition = Vector2.zero;
        }
        
        private void InitButton()
        {
            // Listeners are cleared first so that a redraw after a claim does not stack
            // OnClickGet.
            _getButton.onClick.RemoveAllListeners();
            Sprite newSprite = _buttonSprite.DisabledSprite;
            bool newInteractable = false;
            bool txtDisplay = true;
            switch (_activityData.GetStatus)
            {
                // GetAble and NotGet both allow a claim. UnableGet, and any status not listed,
                // keep the disabled sprite with no listener. Gotten shows the clicked sprite with
                // the label hidden.
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    newInteractable = true;
                    newSprite = _buttonSprite.EnabledSprite;
                    _getButton.onClick.AddListener(OnClickGet);
                    break;

                case GetStatus.UnableGet:
                    newSprite = _buttonSprite.DisabledSprite;
                    break;

                case GetStatus.Gotten:
                    newSprite = _buttonSprite.ClickedSprite;
                    txtDisplay = false;
                    break;
            }
            _getButton.interactable = newInteractable;
            _getButton.image.sprite = newSprite;
            _getButton.image.SetNativeSize();
            _getBtnTextGo.SetActive(txtDisplay);
        }

        private void OnClickGet()
        {
            SingletonBase<ActivityModel>.Instance.ActivityGet(_activityData.Type, _template.Id, OnGetRewardComplete);
        }

        private void OnGetRewardComplete(bool success, List<ItemModel> rewards, string info)
        {
            if(success)
            {
                Transform windowTrans = GeneralView.OpenRewardWindow(TxtConst.GetSuccessStr, rewards.ToArray(), OnCloseWindow);
                Canvas windowCanvas = windowTrans.GetComponent<Canvas>();
                // Set one above the popup's recorded order so the reward window draws over the
                // popup.
                windowCanvas.sortingOrder = LoginGiftActivityView.SortingLayer + 1;
                OnGetRewardSuccess();
            }
            else
            {
                TipsUtility.WarningTips(info);
            }
        }

        private void OnGetRewardSuccess()
        {
            InitButton();
            SingletonBase<GlobalMessage>.Instance.ReceiveActivityNotify.Invoke(NodeViewEnum.LoginGift);
        }

        private void OnCloseWindow()
        {
        }
    }
}
