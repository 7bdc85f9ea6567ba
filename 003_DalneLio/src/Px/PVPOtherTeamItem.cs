/*
 * Holds the arena sub-tab to open, and shows one opponent card in the arena. InitItemView stores
 * the opponent and its index, then fills in the combat rating, ranking, first hero's portrait and
 * name. The start button plays a sound and passes the stored index to PVPView.Instance. The info
 * button opens the player details dialog for the opponent's user id under that view. InitItemView
 * must run before either button is pressed.
 */
using UnityEngine.UI;
using UnityEngine;

public class PVPOpenParam : DalneLio.Px.INodeViewParam
{
    public DalneLio.Px.ArenaSubTabEnum SubRankTab;
    public PVPOpenParam(DalneLio.Px.ArenaSubTabEnum subRankTab)
    {
        this.SubRankTab = subRankTab;
    }
}

namespace DalneLio.Px
{
    public class PVPOtherTeamItem : MonoBehaviour
    {
        [SerializeField]
        private Button playerInfoButton;     //玩家详情按钮

        [SerializeField]
        private Button startButton;   //挑战开始按钮

        [SerializeField]
        private Text atkValueText;    //总战力值

        [SerializeField]
        private Text rankingValueText;    //排名名次

        [SerializeField]
        private Image roleHeadImage;  //阵容头像

        [SerializeField]
        private Text topicName;   //队长名字

        /// <summary>
        /// Position in the caller's opponent list; PVPView receives this value, not the data
        /// object.
        /// </summary>
        private int myIndex;

        private ArenaOpponentData _opponentData;

        private void Awake()
        {
            startButton.onClick.AddListener(OnClickStartButton);
            playerInfoButton.onClick.AddListener(OnPlayerInfoButton_Click);
        }

        public void InitItemView(ArenaOpponentData opponentData,int index)
        {
            this.myIndex = index;
            this._opponentData = opponentData;
            atkValueText.text = opponentData.CombatRating.ToString();
            rankingValueText.text = opponentData.Ranking.ToString();
            roleHeadImage.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + opponentData.FirstHeroModel.HeroTemplate.Portrait);
            topicName.text = opponentData.Name;
        }

        private void OnClickStartButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            PVPView.Instance.OnClickStartButton(myIndex);
        }

        private void OnPlayerInfoButton_Click()
        {
            PlayerDetailsDialog.Craete(PVPView.Instance.transform, this._opponentData.UserId,-1);
        }
    }
}
