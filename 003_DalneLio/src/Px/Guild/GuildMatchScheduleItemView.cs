/*
 * Draws one row of the guild match schedule list, either a round header or a match between our
 * side and the enemy. A row with both roles null is a header. A match row fills the left party
 * with our role and the right party with the enemy. Its See button asks the model for the battle
 * record and switches to the combat scene.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/**
 * 公会战日程一行
 */

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleItemView : MonoBehaviour
    {
        public GameObject _RoundNode;
        public GameObject _ItemNode;
        public GameObject myLabelObj;
        public GameObject roundNullObj;
        public Button SeeButton;
        public Text _RoundTipText;
        public GuildMatchScheduleItemPartyView leftParty;
        public GuildMatchScheduleItemPartyView rightParty;
        public LayoutElement _layoutElement;

        /// <summary>
        /// Heights set on the LayoutElement, so header rows take less space than match rows in the
        /// scroll layout.
        /// </summary>
        public float _roundElementPreferHeight = 53.3f;
        public float _itemElementPreferHeight = 178.58f;

        private GuildMatchResultData _guildMatchResultData;

        public void Start()
        {
            if (SeeButton)
            {
                SeeButton.onClick.AddListener(SeeButtonClick);
            }
        }

        /// <summary>
        /// Reads its row from the dialog's static list and renames the object after the index, for
        /// example Item_5.
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            if (idx >= GuildMatchScheduleDialog._guildGuildMatchResultData.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            string name = string.Format("Item_{0}", idx);
            InitItemView(GuildMatchScheduleDialog._guildGuildMatchResultData[idx]);
            this.gameObject.name = name;
        }

        public void InitItemView(GuildMatchResultData data)
        {
            _guildMatchResultData = data;
            
            if (_guildMatchResultData.OurRole == null && _guildMatchResultData.EnemyRole == null)
            {
                _RoundNode.gameObject.SetActive(true);
                _ItemNode.gameObject.SetActive(false);
                _layoutElement.preferredHeight = _roundElementPreferHeight;
                _RoundTipText.text = string.Format(TxtConst.GuildMatchRoundTip, _guildMatchResultData.RoundIndex);
                return;
            }
            
            _RoundNode.gameObject.SetActive(false);
            _ItemNode.gameObject.SetActive(true);
			_layoutElement.preferredHeight = _itemElementPreferHeight;
			
            // When one side is missing, the See button is hidden and roundNullObj is shown
            // instead.
            if (_guildMatchResultData.OurRole == null || _guildMatchResultData.EnemyRole == null)
            {
                SeeButton.gameObject.SetActive(false);
                roundNullObj.SetActive(true);
            }
            else
            {
                SeeButton.gameObject.SetActive(true);
                roundNullObj.SetActive(false);
            }
            
            // The label appears only on rows where our role is the current player.
            myLabelObj.SetActive(_guildMatchResultData.OurRole != null && _guildMatchResultData.OurRole.IsMyself);

            // The win flags are opposite: the left side wins when IsOffensiveWin is true and the
            // right side otherwise. WinHpRemain shows only on the winning side, because
            // InitPartyView sets the loser's HP to zero.
            leftParty.InitPartyView(data.OurRole, data.IsOffensiveWin, data.WinHpRemain);
            rightParty.InitPartyView(data.EnemyRole, !data.IsOffensiveWin, data.WinHpRemain);
        }

        /// <summary>
        /// On success, the combat view and win summary are set to the guild video mode before the
        /// scene changes. Any other status goes to the dialog's handler with null match data, which
        /// for those statuses only shows tips or closes views.
        /// </summary>
        private void SeeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SingletonBase<GuildMatchModel>.Instance.GuildMatchRecord(_guildMatchResultData, delegate(ResponseInfo responseInfo, BattleEvents BattleEvent)
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    CombatView.SummaryType = SummaryTypeEnum.GuildVideon;
                    WinSummaryView.BackType = WinSummaryView.BackToType.GuildVideon;
                    GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
                }
                else
                {
                    GuildMatchScheduleDialog.Instance.NetCallBackHandle(responseInfo, null);
                }
            });
        }
    }
}
