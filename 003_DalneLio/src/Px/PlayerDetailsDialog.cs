/*
 * Dialog that shows another player's summary: head icon, name, level, VIP, rating, guild, an
 * optional ranking and their strongest team. Craete builds it from a Resources prefab under a
 * parent and calls InitView, which requests the summary from PlayerModel. The fields stay cleared
 * until the callback succeeds and fills them.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PlayerDetailsDialog : MonoBehaviour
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
        private Text RankingText;
        [SerializeField]
        private Text ratingText;
        [SerializeField]
        private Text guildNameText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private List<RoleHeadItemView> strongestTeamIcons;
        /// <summary>
        /// Turned on only when a ranking of zero or more was passed in.
        /// </summary>
        public GameObject rankingObj;    //排行对象(竞技场没有排行所以捏个开关)

        /// <summary>
        /// Negative means no ranking; Craete defaults it to -1.
        /// </summary>
        private int _rankings;
        // 玩家ID
        private string _playerID;


        private void Awake()
        {
            // All fields are hidden or cleared first, so nothing stale shows before the server
            // reply arrives.
            closeButton.onClick.AddListener(CloseButtonClick);
            for (int i = 0; i < strongestTeamIcons.Count; i++)
            {
                strongestTeamIcons[i].gameObject.SetActive(false);
            }
            playerIcon.gameObject.SetActive(false);
            nameText.text = string.Empty;
            levelText.text = string.Empty;
            vipText.text = string.Empty;
            RankingText.text = string.Empty;
            ratingText.text = string.Empty;
            guildNameText.text = string.Empty;
        }

        public static void Craete(Transform parent, string playerID, int Ranking = -1)
        {
            GameObject playerDetailsprefab = Resources.Load<GameObject>("Home/PlayerDetailsDialog");
            GameObject obj = Instantiate(playerDetailsprefab);
            // Passing false keeps the prefab's own layout inside the parent.
            obj.transform.SetParent(parent, false);
            obj.GetComponent<PlayerDetailsDialog>().InitView(playerID, Ranking);
        }

        public void InitView(string playerID, int Ranking)
        {
            _rankings = Ranking;
            _playerID = playerID;
            // The view fills in only later, from NetCallBackHandle; the requested ID is kept in
            // _playerID.
            SingletonBase<PlayerModel>.Instance.GetRoleSummary(playerID, NetCallBackHandle);
        }

        private void UpdateView(RoleSummary lists)
        {
            // Example: a ranking of 0 shows the ranking row and -1 hides it; RankingText is set in
            // both cases.
            rankingObj.SetActive(_rankings >= 0);
            playerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + lists.Head);
            playerIcon.gameObject.SetActive(true);
            nameText.text = lists.Name;
            levelText.text = lists.Level.ToString();
            vipText.text = lists.Vip.ToString();
            ratingText.text = lists.Rating.ToString();
            RankingText.text = _rankings.ToString();
            // An empty guild name shows the shared "none" text.
            if (lists.Guild.IsNullOrEmpty())
            {
                guildNameText.text = TxtConst.CommonIsNull;
            }
            else
            {
                guildNameText.text = lists.Guild;
            }
            ShowStrongestTeam(lists.TeamList);
        }

        private void NetCallBackHandle(ResponseInfo responseInfo, RoleSummary lists)
        {
            // Only SUCCESS fills the view. Every other status shows the server message as a
            // warning, and any status besides CLIENT_FORBIDDEN also logs an error; the dialog
            // stays open with its fields cleared.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    UpdateView(lists);
                    break;
                //1.0 因为没人扮演工会会长，所获取对方详细资料会报错，故此处加提示
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        private void ShowStrongestTeam(IList<HeroSummary> TeamList)
        {
            IList<HeroSummary> heros = TeamList;
            // Icon i shows hero i when there is one. Example: 5 icons and 3 heroes show icons 0 to
            // 2 and hide 3 and 4; heroes beyond the icon count are not shown.
            for (int i = 0; i < strongestTeamIcons.Count; i++)
            {
                if (i < heros.Count)
                {
                    HeroModel heroModel = new HeroModel(heros[i]);
                    strongestTeamIcons[i].InitItem(heroModel, null, false, null);
                    strongestTeamIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    strongestTeamIcons[i].gameObject.SetActive(false);
                }
            }
        }

        private void CloseButtonClick()
        {
            // Destroys the whole dialog instance created by Craete.
            Destroy(gameObject);
        }
    }
}
