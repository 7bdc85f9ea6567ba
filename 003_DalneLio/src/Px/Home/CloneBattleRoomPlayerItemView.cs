using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Home
{
    /// <summary>
    /// One seat of the clone battle room: empty until a member joins, then the member's name, win
    /// count and hero head, with the leader mark and the local player's exchange button, which changes the hero.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CloneBattleRoomPlayerItemView ")]
    public class CloneBattleRoomPlayerItemView : MonoBehaviour
    {
        [SerializeField] Text _nameText = null;
        [SerializeField] Text _winText = null;
        [SerializeField] Transform _headRoot = null;
        [SerializeField] GameObject _emptyGo = null;
        [SerializeField] GameObject _leaderGo = null;
        [SerializeField] GameObject _exchangeButtonGo = null;

        RoleHeadItemView _head;

        void Start()
        {
            _exchangeButtonGo.GetComponent<Button>().onClick.AddListener(OnClickExchange);
        }

        /// <summary>The local player's exchange button: another of the role's heroes is picked for the room.</summary>
        void OnClickExchange()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(
                new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked }, new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.Rating },
                heroId =>
                {
                    if (heroId >= 0)
                        SingletonBase<TroopModel>.Instance.ChangeHero(heroId, (success, msg) => { if (!success) TipsUtility.WarningTips(msg); });
                }, new int[] { }, 1, false));
        }

        public void QuitOrInitPlayer()
        {
            _nameText.text = string.Empty;
            _winText.text = string.Empty;
            if (_head != null)
            {
                RoleHeadItemView.Despawn(_head.transform);
                _head = null;
            }
            _emptyGo.SetActive(true);
            SetTeamLeader(false);
            SetExchangeButton(false);
        }

        public void JoinPlayer(Troop troop, TroopMember member)
        {
            _emptyGo.SetActive(false);
            _nameText.text = member.Name;
            _winText.text = member.Win.ToString();
            if (_head != null)
            {
                RoleHeadItemView.Despawn(_head.transform);
            }
            _head = RoleHeadItemView.CreateIcon(new HeroModel(member.Hero), _headRoot);
        }

        public void SetTeamLeader(bool isLeader)
        {
            _leaderGo.SetActive(isLeader);
        }

        public void SetExchangeButton(bool show)
        {
            _exchangeButtonGo.SetActive(show);
        }
    }
}
