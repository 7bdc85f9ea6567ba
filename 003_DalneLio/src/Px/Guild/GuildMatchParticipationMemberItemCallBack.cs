/*
 * Fills one row of the guild member list with a member's name and a green or red participation
 * state. The member is taken by cell index from the GuildModel singleton.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchParticipationMemberItemCallBack : MonoBehaviour
    {
        public Text MemberNameText;
        public Text ParticipatStateText;
        private GuildModel _guildModel;

        private void ScrollCellIndex(int idx)
        {
            // The model is looked up once and cached for later cells.
            if (_guildModel == null)
            {
                _guildModel = SingletonBase<GuildModel>.Instance;
            }

            // An index at or past MemberList.Count logs an error and leaves the cell as it was,
            // name included.
            if (idx >= _guildModel.MemberList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            var name = string.Format("Item_{0}", idx);
            InitView(_guildModel.MemberList[idx]);
            gameObject.name = name;
        }

        public void InitView(GuildMemberData data)
        {
            MemberNameText.text = data.Name;
            if (data.IsInMatch)
            {
                ParticipatStateText.text = DataConvertUtility.SetGreenColor(TxtConst.GuildMatchParticState1);
            }
            else
            {
                ParticipatStateText.text = DataConvertUtility.SetRedColor(TxtConst.GuildMatchParticState2);
            }
            
        }
    }
}
