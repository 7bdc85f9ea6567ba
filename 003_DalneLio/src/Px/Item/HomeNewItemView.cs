/*
 * Home-screen entry for one feature, picked by _nodeView. InitItem hides the entry while the
 * feature is locked; otherwise it refreshes the task notice, the red dot and the click handler. On
 * click, login gift and first charge open pooled canvases, some activity views are built from the
 * first type info of their category, several entries open the Activity view with a fixed id, and
 * all others open their own node view.
 */
using System;
using UnityEngine.Assertions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    [AddComponentMenu("DalneLio/Px/ HomeNewItemView ")]
    public class HomeNewItemView : MonoBehaviour
    {
        [SerializeField]
        [Header("添加图片元素需要注意层级位置")]
        private NodeViewEnum _nodeView;

        [SerializeField]
        private GameObject _noticeGo;//功能升级


        private Image _bgImage;
        private Button _button;
        private GameObject _redDot;

        [Obsolete("名字现在由图片代替，如果要重新使用，记得先给_nameText赋值。")]
        private Text _nameText;

        public NodeViewEnum NodeView
        {
            get { return _nodeView; }
        }

        private void Awake()
        {
            if (_nodeView != NodeViewEnum.Story)
            {
                // GetComponentsInChildren includes this object's own Image and needs at least
                // three Images; index 0 becomes the background and index 2 the red dot. Story
                // entries skip this step, so their red dot stays null.
                var images = GetComponentsInChildren<Image>();
                _bgImage = images[0];
                _redDot = images[2].gameObject;
            }
            // The Button must be on this same object; InitButton uses it without a null check.
            _button = GetComponent<Button>();
        }

        public void InitItem()
        {
            if (SingletonBase<UnlockManager>.Instance.GetUnlockStatus(_nodeView) == UnlockStatus.Locked)
            {
                // Locked entries are deactivated and skip all further setup.
                gameObject.SetActive(false);
                return;
            }

            gameObject.SetActive(true);
            InitNoticeIcon();
            InitRedDot();
            InitButton();
        }




        /// <summary>
        /// 显示升级的图标
        /// </summary>
        private void InitNoticeIcon()
        {
            // Only the Task entry with an assigned notice object uses this step. The notice is
            // shown when no game event is running, the story state is set and daily tasks are
            // unlocked.
            if (_nodeView == NodeViewEnum.Task && _noticeGo != null)
            {
                if (!Singleton<GameEventCenter>.Instance.IsRunning())
                {
                    _noticeGo.SetActive(StoryActButton.IsxinshowState() && SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask));
                }
                else
                {
                    _noticeGo.SetActive(false);
                }
                   
            }
        }

        private void InitButton()
        {
            // Removing before adding keeps a single listener, even though InitItem runs on every
            // open, resume and notification.
            _button.onClick.RemoveListener(OnClickOpenNodeView);
            _button.onClick.AddListener(OnClickOpenNodeView);
        }

        #region 特殊处理跳转，数据服务器发的返回类型不一致，需要特殊处理
        private void EnterNewServerUI(NodeViewEnum nodeView)
        {
            // The enum's integer value is used as the activity category id; only the first type
            // info is used, and an empty list throws.
            ActivityTypeInfoTemplate type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId((int)nodeView)[0];
            var go = ActivityView.Instance.GetActivityGroupDetailsPrefabByPrefabId(type.PrefabId);
            // The detail prefab is added under the scene root's GameObject, and InitView runs only
            // if the new object has the expected view component.
            var root = Utils.AddChild(transform.root.gameObject, go);
            var view = root.GetComponent<NewServerTeamKingActivityView>();
            if (view != null)
            {
                view.InitView(nodeView, type);
            }
        }

        private void EnterLuckyDrawUI(NodeViewEnum nodeView)
        {
            ActivityTypeInfoTemplate type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId((int)nodeView)[0];
            var go = ActivityView.Instance.GetActivityGroupDetailsPrefabByPrefabId(type.PrefabId);
            var root = Utils.AddChild(transform.root.gameObject, go);
            var view = root.GetComponent<LuckyDrawActivityView>();
            if (view != null)
            {
                view.InitView(type);
            }
        }

        private void EnterLoginGift()
        {
            // The canvas comes from the pool by name and is parented without keeping world
            // position, so it takes on the root's layout.
            Transform root = PoolController.Spawn("LoginGiftUICanvas");
            root.SetParent(transform.root, false);

            var loginGiftActivityView = root.GetComponent<LoginGiftActivityView>();
            if (loginGiftActivityView != null)
            {
                loginGiftActivityView.InitView();
            }
        }
        private void EnterFirstCharge()
        {
            Transform root = PoolController.Spawn("FirestChargeUICanvas");
            root.SetParent(transform.root, false);
            FirstChargeActivityView chargeActivityView = root.GetComponent<FirstChargeActivityView>();
            if (chargeActivityView != null)
            {
                chargeActivityView.InitView();
            }
        }
        #endregion

        private void OnClickOpenNodeView()
        {

            // LoginGift, the ranking entries, LuckyDraw and FirstPay use their own screens; the
            // next five cases open the Activity view with fixed ids; any other value opens its own
            // node view with no parameter.
            switch (_nodeView)
            {
                case NodeViewEnum.LoginGift:
                    EnterLoginGift();
                    break;
                case NodeViewEnum.NewServerTeamRanking:
                case NodeViewEnum.HeroRatingRanking:
                case NodeViewEnum.ArenaRanking:
                case NodeViewEnum.PayRanking:
                    EnterNewServerUI(_nodeView);
                    break;
                case NodeViewEnum.LuckyDraw:
                    EnterLuckyDrawUI(_nodeView);
                    break;
                case NodeViewEnum.FirstPay:
                    EnterFirstCharge();
                    break;
                case NodeViewEnum.DiamondExchange://钻石兑换
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Activity,new ActivityViewOpenParam(110));
                    break;
                case NodeViewEnum.NewServerExclusive://新服专享
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(111));
                    break;
                    case NodeViewEnum.SharedGift://分享礼包
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(30));
                    break;
                      case NodeViewEnum.ReviewsGiftBag://评论礼包
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(29));
                    break;
                    case NodeViewEnum.MonthCard://月卡
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(500));
                    break;
                default:
                    GeneralView.Instance.OpenNodeView(_nodeView, null);
                    break;
            }

        }

        private void InitRedDot()
        {
            if (_redDot == null)
            {
                return;
            }
            // Entries without a red dot (Story) return early above.
            bool isReddot = RedDotManager.GetReddotByNodeViewEnum(_nodeView);

            _redDot.SetActive(isReddot);
        }

        private void InitBgImg()
        {
            if (_bgImage == null) return;
            // The sprite path ends in the enum's integer value, so an enum value of 12 would load
            // "Home/HomeNew/12".
            Sprite sprite = Resources.Load<Sprite>(string.Format("{0}{1}", "Home/HomeNew/", (int)_nodeView));
            if (sprite != null)
            {
                _bgImage.sprite = sprite;
            }
            else
            {
                Debug.LogError(string.Format("Can not found sprite for NodeView [{0}]", _nodeView.ToString()));
            }
        }

        [Obsolete("名字现在由图片代替，如果要重新使用，记得先给_nameText赋值。")]
        private void InitName()
        {
            // Only logs a warning when _nameText is null; no name is set otherwise.
            if (_nameText == null)
            {
                Debug.LogWarning("Can not found title Text for " + _nodeView.ToString());
                return;
            }
        }
    }
}
