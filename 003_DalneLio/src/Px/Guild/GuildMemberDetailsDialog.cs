/*
 * Shows one member's details and the actions the player may take on them. InitView fills the texts
 * and decides which action buttons are visible from the player's job, the member's job and whether
 * the member is the player. Each action button goes through Confirm, which sends the matching
 * GuildModel request with the member's role id. NetCallBackHandle then handles the status. Craete
 * must run InitView before any button press, because the listeners read _guildModel and
 * _memberData.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// A guild member's card with the actions the player's job allows on them: the leader hands
    /// over, promotes, demotes and kicks; a vice leader only kicks normal members. Each action is
    /// confirmed first; the callback runs after a change.
    /// </summary>
    public class GuildMemberDetailsDialog : MonoBehaviour
    {
        [SerializeField]
        private Image playerIcon;
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Text vipText;
        [SerializeField]
        private Text jobText;
        [SerializeField]
        private Text contributeText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button demiseButton;
        [SerializeField]
        private Button promotionButton;
        [SerializeField]
        private Button demotionButton;
        [SerializeField]
        private Button kickButton;

        private GuildMemberData _memberData;
        private GuildModel _guildModel;
        private UnityAction _changedCallBack;
        private GameObject _confirmWindow;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            // _guildModel is read when the lambda runs, not in Awake, so it is the model that
            // InitView set.
            demiseButton.onClick.AddListener(() => Confirm(TxtConst.GuildTransferConfirmTip, _guildModel.GuildDemise));
            promotionButton.onClick.AddListener(() => Confirm(TxtConst.GuildPromotionConfirmTip, _guildModel.GuildPromotion));
            demotionButton.onClick.AddListener(() => Confirm(TxtConst.GuildDemotionConfirmTip, _guildModel.GuildDemotion));
            kickButton.onClick.AddListener(() => Confirm(TxtConst.GuildDismissalConfirmTip, _guildModel.GuildKick));
        }

        public static void Craete(Transform parent, GuildMemberData memberData, GuildModel guildModel, UnityAction changedCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildMemberDetailsDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildMemberDetailsDialog>().InitView(memberData, guildModel, changedCallBack);
        }

        private void InitView(GuildMemberData memberData, GuildModel guildModel, UnityAction changedCallBack)
        {
            _memberData = memberData;
            _guildModel = guildModel;
            _changedCallBack = changedCallBack;
            playerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + memberData.Head);
            nameText.text = memberData.Name;
            levelText.text = string.Format(TxtConst.PlayerLevel, memberData.Level);
            vipText.text = string.Format(TxtConst.VipText, memberData.Vip);
            jobText.text = TxtConst.GetGuildJobName(memberData.Job);
            contributeText.text = memberData.Contribute.ToString();

            // A leader viewing a vice leader sees hand over, demote and kick but not promote. A
            // vice leader viewing a normal member sees only kick. A vice leader viewing another
            // vice leader or the leader sees no action. On the player's own card every action is
            // hidden.
            bool isSelf = memberData.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;
            bool isLeader = guildModel.PlayerJob == GuildMemberJob.Leader;
            bool isVice = guildModel.PlayerJob == GuildMemberJob.ViceLeader;
            demiseButton.gameObject.SetActive(!isSelf && isLeader);
            promotionButton.gameObject.SetActive(!isSelf && isLeader && memberData.Job == GuildMemberJob.Normal);
            demotionButton.gameObject.SetActive(!isSelf && isLeader && memberData.Job == GuildMemberJob.ViceLeader);
            kickButton.gameObject.SetActive(!isSelf && (isLeader || (isVice && memberData.Job == GuildMemberJob.Normal)));
        }

        /// <summary>
        /// The action takes the member's role id and a response callback; each of the four
        /// GuildModel requests is passed in with this shape.
        /// </summary>
        private void Confirm(string tips, UnityAction<int, UnityAction<ResponseInfo>> action)
        {
            _confirmWindow = ConfirmWindowView.CreateWindow(transform, tips, 0, () =>
            {
                Destroy(_confirmWindow);
                // The confirm window is destroyed before the request goes out, and the response is
                // routed to NetCallBackHandle.
                action(_memberData.RoleId, NetCallBackHandle);
            }, () =>
            {
                Destroy(_confirmWindow);
            }, true, false);
        }

        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    CloseButtonClick();
                    // The callback runs after Destroy has been called; Unity destroys the object
                    // at frame end, so the callback still runs.
                    _changedCallBack.SafeInvoke();
                    break;
                // The player is no longer in the guild, so the card is closed and the guild hall
                // is closed with it.
                case RequestStatus.OUT_GUILD:
                    CloseButtonClick();
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                // The player's job no longer permits the action. The card closes and the hall's
                // OnEnable is called directly to run its show-time code again.
                case RequestStatus.PERMISSION_DENIED:
                    CloseButtonClick();
                    TipsUtility.WarningTips(TxtConst.GuildPermissionDeniedTips);
                    GuildHallRootView.Instance.OnEnable();
                    break;
                default:
                    // Any other status keeps the card open and shows the server message.
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }
    }
}
