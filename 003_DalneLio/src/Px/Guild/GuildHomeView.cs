/*
 * Builds the guild home screen: name, level, member count, badge, announcement and one tile per
 * guild function. InitView stores the parent GuildNodeView and asks GuildModel for guild info. On
 * success, NetCallBackHandle fills the header and tiles through UpdataUI, then sends a separate
 * announcement request. Tiles reach this view through the lazily found static Instance, which
 * OnDestroy clears. Announcement edits go through GuildAnnouncementRootView, whose callback
 * fetches the announcement again.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 组织的Home界面
    /// </summary>
    public class GuildHomeView : MonoBehaviour
    {
        public static bool isLock = false;
        //组织节点界面
        [HideInInspector]
        public GuildNodeView _nodeView;

        public Text _nameText;
        public Text _levelText;
        public Text _numbersText;
        public Text _announceText;
        public Image _guildIcon;
        public Button _editorAnnounceButton;

        /// <summary>
        /// UpdataUI re-sorts this list by GuildFunctionEnum before the tiles are initialised.
        /// </summary>
        public List<GuildHomeItemView> itemViews;

        //静态组织Home界面
        private static GuildHomeView _instance;

        /// <summary>
        /// Searches the scene only while the cache is empty. If no GuildHomeView exists, it logs an
        /// error and returns null.
        /// </summary>
        public static GuildHomeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildHomeView)) as GuildHomeView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(GuildHomeView) + " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        // Use this for initialization
        void Start()
        {
            _editorAnnounceButton.onClick.AddListener(EditorAnnounceButton_Click);
        }

        public void OnEnable()
        {
            // Raises EnterGuildHome to its listeners each time this view becomes active.
            if (this.gameObject.activeInHierarchy)
            {
                SingletonBase<GlobalMessage>.Instance.EnterGuildHome.Invoke();
            }
        }

        void UpdataUI()
        {
            var data = SingletonBase<GuildModel>.Instance;
            _nameText.text = data.Name;
            _levelText.text = data.Level.ToString();
            // For example, 12 members and a cap of 30 show as 12/30.
            _numbersText.text = string.Format("{0}/{1}", data.MemberList.Count, data.MaxMemberNum);
            // The badge sprite is loaded by number from Resources; badge 3 loads
            // Guild/Icon/guildIcon_3.
            _guildIcon.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_"+ data.Badge);
            // Only players whose job is not Normal see the edit-announcement button.
            _editorAnnounceButton.gameObject.SetActive(data.PlayerJob != GuildMemberJob.Normal);
            // Each tile picks its own data entry by enum, so the sort only decides which tiles the
            // loop reaches. The loop runs datas.Count times, and a count mismatch is logged but
            // does not stop it.
            itemViews = itemViews.OrderBy(item => item.GuildFunctionEnum).ToList();
            {
                List<GuildFunctionData> datas = SingletonBase<GuildModel>.Instance.GuildFunctionDatas;
                if(datas.Count != itemViews.Count)
                {
                    Debug.LogError("组织功能的数据是 视图不统一");
                }
                for (int i = 0; i < datas.Count; i++)
                {
                    itemViews[i].InitItemView(datas);
                }
            }
        }

        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            // SUCCESS refreshes the header and tiles, then starts the announcement request.
            // OUT_GUILD hands control back to the node view stored by InitView.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    {
                        UpdataUI();
                        UpdateAnnountce();
                    }
                    break;

                case RequestStatus.OUT_GUILD:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        _nodeView.ChangePlayerGuildState();
                    }
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                    }
                    break;

                default:
                    {
                        //没有定义过的
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                    }
                    break;
            }
        }

        private void OnDestroy()
        {
            // Clearing the static cache makes the next Instance access search the scene again
            // instead of returning this destroyed view.
            _instance = null;
        }

        //此处替代ButtonCB        
        public void EnterFunctionInterface(GuildFunctionId guildFunctionEnum)
        {
            // Maps each function to a node view in GeneralView. Hall opens on its Details tab,
            // Store on the guild store, and Gift on its GuildGift tab.
            switch (guildFunctionEnum)
            {
                case GuildFunctionId.Hall:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildHall, new GuildHallRootViewOpenParam( GuildHallViewTabType.Details));
                    break;
                case GuildFunctionId.Slots:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildSlots);
                    break;
                case GuildFunctionId.Store:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Store, new StoreViewOpenParam(com.zenvovex.px.protocol.protobuf.Stores.GUILD_STORE));
                    break;
                case GuildFunctionId.Research:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildResearch);
                    break;
                case GuildFunctionId.Gift:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildGift, new GuildGiftRootViewOpenParam(GuildGiftRootTabType.GuildGift));
                    //发送这个，让之前有ui显示的关闭，包括列表
                    SingletonBase<GlobalMessage>.Instance.EnterGuildGift.Invoke();
                    break;
                case GuildFunctionId.Training:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildTraining);
                    break;
                case GuildFunctionId.FieldWorkTeam:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildFieldWorkTeam);
                    break;
                case GuildFunctionId.Match:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }
    
   
        public void InitView(GuildNodeView nodeView)
        {
            // _nodeView must be set before the guild info reply arrives, because the OUT_GUILD
            // branch of the callback uses it.
            _nodeView = nodeView;
            SingletonBase<GuildModel>.Instance.GuildInfo(NetCallBackHandle);
        }

        /// <summary>
        /// 编辑组织公告
        /// </summary>
        void EditorAnnounceButton_Click()
        {
            // The current announcement text is passed in as the starting value. The completion
            // callback fetches the announcement from the server instead of keeping the local edit.
            GuildAnnouncementRootView.Craete(SingletonBase<GuildModel>.Instance, _announceText.text, ()=> {
                UpdateAnnountce();
            });
        }

        void UpdateAnnountce()
        {
            //请求到数据的时候再执行初始化界面
            SingletonBase<GuildModel>.Instance.GuildAnnouncement((ResponseInfo responseInfo, string annountcementText) =>
            {
                // Unlike NetCallBackHandle, OUT_GUILD here destroys this view and closes the guild
                // hall. Unknown statuses are only logged, with no tip.
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        {
                            _announceText.text = annountcementText;
                        }
                        break;

                    case RequestStatus.CLIENT_FORBIDDEN:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                        }
                        break;

                    case RequestStatus.OUT_GUILD:
                        {
                            TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                            Destroy(this.gameObject);
                            GuildHallRootView.Instance.CloseButtonClick();
                        }
                        break;

                    default:
                        {
                            //没有定义过的
                            Debug.LogError("不应该出现这个错误码");
                        }
                        break;
                }
            });

        }
    }
}
