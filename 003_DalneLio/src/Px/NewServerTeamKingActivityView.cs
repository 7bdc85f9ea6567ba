/*
 * Runs a ranking-reward activity window: a looping scroll list of reward rows, a set of banner
 * images, an end-time label and buttons that jump to a ranking list or a hero detail window.
 * InitView stores the entries in the static _activityDatas, which NewServerTeamKingItemView cells
 * read by row index, so it must run before the list fills cells. The window hides the home world
 * root while open; closing through any button restores it and destroys this object. Which ranking
 * and hero the buttons open depends on the NodeViewEnum passed to InitView.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Home;
using DalneLio.Px.Net;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class NewServerTeamKingActivityView : MonoBehaviour
    {
        public LoopVerticalScrollRect _loopScrollRect = null;
        public Button _closeButton;
        public Button _SeeRankingButton;
        public Button _GotoRoleDetialButton;
        private NodeViewEnum _thisNodeView;
        /// <summary>
        /// Static, so a cell can read the entries without a reference to this view; each InitView
        /// replaces the list for every cell.
        /// </summary>
        public static List<ActivityData> _activityDatas;

        public Image[] Images;
        private int _charid = 33;
        public Text _RankingText;
        public GameObject TipBGObj;
        public Text endTimeText;
        private int _type = 25;

        void Awake()
        {
            var canvancam = GetComponent<Canvas>();
            canvancam.worldCamera = Camera.main;
            // Each banner stays hidden until its own texture arrives in OnCoverLoadSuccess.
            for (int i = 0; i < Images.Length; i++)
            {
                Images[i].gameObject.SetActive(false);
            }
            // The tip background starts visible; InitView hides it two seconds later with a
            // DOTween delayed call.
            TipBGObj.SetActive(true);
        }

        void Start()
        {
            _closeButton.onClick.AddListener(OnClickClose);
            _SeeRankingButton.onClick.AddListener(SeeRankingButton_Click);
            _GotoRoleDetialButton.onClick.AddListener(GotoRoleDetialButton_Click);
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
        }

        public void InitView(NodeViewEnum nodeView, ActivityTypeInfoTemplate temlate)
        {
            _type = temlate.TypeId;
            _thisNodeView = nodeView;

            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);

            HomeView.Instance.EnableWorldRoot(false);
            // The time text is looked up first by the node view's number and then by the activity
            // type.
            endTimeText.text = string.Format(TxtConst.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.ActivityTypeInfoTemplateDic[(int)nodeView][_type].TimeInfo);
            // The loop scroll rect is given one row per entry and rebuilds its visible cells from
            // that count.
            _loopScrollRect.totalCount = _activityDatas.Count;
            _loopScrollRect.RefillCells();

            var urllist = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type);
            // The picture list must hold at least as many URLs as Images has slots, since slot i
            // reads urllist[i].
            for (int i = 0; i < Images.Length; i++)
            {
                OnLoadTexture(i, urllist[i]);
            }
            DOVirtual.DelayedCall(2f, () => { TipBGObj.SetActive(false); });
            _RankingText.text = SingletonBase<TemplateCenter>.Instance.GetActivityTextByTypeId(_type)[0];

        }
        /// <summary>
        /// A separate method gives each callback its own index parameter; a lambda capturing the
        /// for loop's i would share that one variable. The coroutine runs on CoroutineUtil's
        /// instance rather than on this view.
        /// </summary>
        private void OnLoadTexture(int index, string path)
        {
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(path, (texture) =>
            {
                OnCoverLoadSuccess(index, texture);
            }));
        }
        private void OnCoverLoadSuccess(int index, Texture texture)
        {
            Images[index].sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            Images[index].enabled = true;
            Images[index].SetNativeSize();
            Images[index].gameObject.SetActive(true);
        }

        private void SeeRankingButton_Click()
        {
            // Each listed node view opens its ranking list; any other value opens nothing, and the
            // window closes either way.
            switch (_thisNodeView)
            {
                case NodeViewEnum.NewServerTeamRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.TEAM_RATING_RANKING));
                    break;
                case NodeViewEnum.ArenaRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena, new PVPOpenParam(ArenaSubTabEnum.Ranking));
                    break;
                case NodeViewEnum.HeroRatingRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.HERO_RATING_RANKING));
                    break;
                case NodeViewEnum.PayRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.PAY_RANKING));
                    break;
                default:
                    break;
            }
            OnClickClose();
        }

        private void GotoRoleDetialButton_Click()
        {
            // Each listed node view opens the detail window for a fixed hero id kept in _charid;
            // other values open nothing before the window closes.
            switch (_thisNodeView)
            {
                case NodeViewEnum.NewServerTeamRanking:
                    _charid = 33;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
                                 new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid)));
                    break;
                case NodeViewEnum.ArenaRanking:
                    _charid = 33;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
                                 new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid)));
                    break;
                case NodeViewEnum.HeroRatingRanking:
                    _charid = 14;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
                                 new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid)));
                    break;
                case NodeViewEnum.PayRanking:
                    _charid = 15;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
                                 new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid)));
                    break;
                default:
                    break;
            }
            OnClickClose();
        }

        private void OnClickClose()
        {
            // The world root hidden in InitView is shown again before this window is destroyed.
            HomeView.Instance.EnableWorldRoot(true);
            GameObject.Destroy(gameObject);
        }
    }
}
