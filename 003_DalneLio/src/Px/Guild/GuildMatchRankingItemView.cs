/*
 * Renders one row of the ranking dialog: the place marker, then either guild or player details
 * taken from GuildMatchRankingDialog's static lookup. ScrollCellIndex fetches the entry for a cell
 * index into _data. InitItemView draws the place, then shows the filled node, or the empty node
 * when no entry exists.
 */
using com.zenvovex.px.protocol.protobuf;

using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRankingItemView : MonoBehaviour
    {
        //第1，二，三,其他
        [SerializeField]
        private Image[] NOOneTwoThree;
        [SerializeField]
        private Text NOOther;
        [SerializeField]
        private Image GuildIconImage;
        [SerializeField]
        private Image PlayerIconImage;
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private Text _levelText;
        [SerializeField]
        private Text _numText;
        [SerializeField]
        private Text vipText;
        [SerializeField]
        private GameObject normalNode;
        [SerializeField]
        private GameObject nullNode;
        /// <summary>
        /// Holds the entry GetItemDataByIndex returned for this cell, or null past the end of the
        /// list.
        /// </summary>
        private object _data;

        private void ScrollCellIndex(int idx)
        {
            _data = GuildMatchRankingDialog.GetItemDataByIndex(idx);
            var name = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = name;
        }


        /// <summary>
        /// 初始化view
        /// </summary>
        /// <param name="rankingIndex"></param>
        public void InitItemView(int rankingIndex)
        {
            // The place is drawn even for an empty row, so the rank column stays filled.
            ShowRanking(rankingIndex);
            if (_data == null)
            {
                normalNode.SetActive(false);
                nullNode.SetActive(true);
            }
            else
            {
                normalNode.SetActive(true);
                nullNode.SetActive(false);
                ShowUI();
            }
        }

        /// <summary>
        /// 显示第几名
        /// </summary>
        /// <param name="rankingIndex">Ranking index.</param>
        private void ShowRanking(int rankingIndex)
        {
            // The number text is hidden first and shown only for places past the medal images.
            // With three images, index 2 shows the third image and no text, while index 5 shows no
            // image and the text 6.
            NOOther.gameObject.SetActive(false);
            NOImageHandle(rankingIndex);
            if (rankingIndex > NOOneTwoThree.Length - 1)
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (rankingIndex + 1).ToString();
            }
        }

        /// <summary>
        /// 军团还是个人的信息
        /// </summary>
        private void ShowUI()
        {
            // A guild entry shows the badge icon, guild level and points, with the VIP block
            // hidden. Anything else is read as a player entry and shows the head icon, player
            // level, win streak and VIP.
            if (_data is GuildMatchGuildRanking)
            {
                var data = _data as GuildMatchGuildRanking;
                GuildIconImage.gameObject.SetActive(true);
                PlayerIconImage.gameObject.SetActive(false);
                GuildIconImage.sprite = Resources.Load<Sprite>("Guild/Icon/"+"guildIcon_" + data.Badge);
                _nameText.text = data.Name;
                _levelText.text = string.Format(TxtConst.GuildLevel, data.Level);
                _numText.text = data.Points.ToString();
                vipText.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                var data = _data as GuildMatchRoleRanking;
                GuildIconImage.gameObject.SetActive(false);
                PlayerIconImage.gameObject.SetActive(true);
                PlayerIconImage.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + data.Head);
                _nameText.text = data.Name;
                _levelText.text = string.Format(TxtConst.PlayerLevel, data.Level);
                _numText.text = string.Format(TxtConst.GuildMatchRankingContiWin, data.Streak);
                vipText.transform.parent.gameObject.SetActive(true);
                vipText.text = data.Vip.ToString();
            }
        }

        /// <summary>
        /// 排名icon显示处理
        /// </summary>
        /// <param name="paiming"></param>
        private void NOImageHandle(int paiming)
        {
            // Activates at most the one image whose position equals the place, so every image is
            // off for places past the array.
            for (int i = 0; i < NOOneTwoThree.Length; i++)
            {
                NOOneTwoThree[i].gameObject.SetActive(i == paiming);
            }
        }
    }
}
