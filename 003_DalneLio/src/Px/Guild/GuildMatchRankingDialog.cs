/*
 * Shows guild match rankings in a dialog that feeds a LoopVerticalScrollRect. It has one tab row
 * for match phase and one for guild versus player ranking. The ranking data, both selected indices
 * and the lookup used by the item views are static, so they outlive the dialog, and a reopened
 * dialog starts on the tabs last chosen. Create instantiates the prefab, whose Awake and OnEnable
 * run at once; InitView then stores the new data and refills the list. Start attaches the tab
 * listeners later. Closing hands control back to GuildMatchRootView and destroys the dialog.
 */
using com.zenvovex.px.protocol.protobuf;

using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRankingDialog : MonoBehaviour
    {
        //0总，1预1，2预2，3预3，4晋级，5大师，6决赛
        [SerializeField]
        private ToggleGroup matchPhasetoggleGroup;
        [SerializeField,Header("总，预1，预2，预3，晋级，大师，决")]
        private Toggle[] matchPhaseToggles;
        [SerializeField]
        private GameObject[] matchPhaseToggleNormals;
        //0军团，1个人
        [SerializeField]
        private ToggleGroup rankTypetoggleGroup;
        [SerializeField,Header("guild,  person")]
        private Toggle[] rankTypeToggles;
        [SerializeField]
        private GameObject[] rankTypeToggleNormals;
        public Button CloseButton;
        public Text nameLabel;
        public Text numLabel;
        public LoopVerticalScrollRect _LoppScrollRect;

        private static int matchPhaseIndex = 0;//默认就是总的
        public static  int rankTypeIndex = 0;//默认就是军团类型
        /// <summary>
        /// Holds one entry per match phase, indexed by matchPhaseIndex. Every phase a toggle can
        /// select needs an entry here.
        /// </summary>
        private static List<GuildMatchRankingData> _rankingDatas = new List<GuildMatchRankingData>();

        /// <summary>
        /// Item views call this with their cell index. It picks the list for the current phase and
        /// rank type and returns null past its end, which the item shows as an empty row. For
        /// example, with 8 guild entries, index 8 returns null.
        /// </summary>
        public static object GetItemDataByIndex(int index)
        {
            var rankingDdata = _rankingDatas[matchPhaseIndex];

            if (rankTypeIndex == 0)
            {
                if (index >= rankingDdata.GuildRankingList.Count)
                {
                    return null;
                }
                else
                {
                    return rankingDdata.GuildRankingList[index];
                }
            }
            else
            {
                if (index >= rankingDdata.RoleRankingList.Count)
                {
                    return null;
                }
                else
                {
                    return rankingDdata.RoleRankingList[index];
                }
            }
        }

        private void Awake()
        {
            CloseButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// On first open, the phase handler's refresh runs against the previous static data, which
        /// is an empty list at start, so the count guard in UpdataView makes it return. InitView
        /// then refreshes with the real data. The rank type tab is set up by hand, so it plays no
        /// sound and triggers no second refresh.
        /// </summary>
        public void OnEnable()
        {
            matchPhaseToggles[matchPhaseIndex].isOn = true;
            OnMatchPhaseTabToggleChange(true, matchPhaseIndex);

            rankTypeToggles[rankTypeIndex].isOn = true;
            rankTypeToggles[rankTypeIndex].graphic.gameObject.SetActive(true);
            rankTypeToggleNormals[rankTypeIndex].SetActive(false);

            ShowLabel();
        }

        public void Start()
        {
            for (int i = 0; i < matchPhaseToggles.Length; i++)
            {
                MatchPhaseTabToggleAddListener(matchPhaseToggles[i], i);
            }

            for (int i = 0; i < rankTypeToggles.Length; i++)
            {
                RankTypeTabToggleAddListener(rankTypeToggles[i], i);
            }
        }

        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnMatchPhaseTabToggleChange(isOn, index);
            });
        }
        private void RankTypeTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnRankTypeTabToggleChange(isOn, index);
            });
        }

        private void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                matchPhaseIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                matchPhaseToggles[index].graphic.gameObject.SetActive(true);
                matchPhaseToggleNormals[index].SetActive(false);
                UpdataView();
            }
            else
            {
                matchPhaseToggles[index].graphic.gameObject.SetActive(false);
                matchPhaseToggleNormals[index].SetActive(true);
            }
        }

        /// <summary>
        /// Both the list and the column headers depend on rank type, so both are refreshed here. A
        /// phase change leaves the headers alone.
        /// </summary>
        private void OnRankTypeTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                rankTypeIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                rankTypeToggles[index].graphic.gameObject.SetActive(true);
                rankTypeToggleNormals[index].SetActive(false);
                UpdataView();
                ShowLabel();
            }
            else
            {
                rankTypeToggles[index].graphic.gameObject.SetActive(false);
                rankTypeToggleNormals[index].SetActive(true);
            }
        }

        private void ShowLabel()
        {
            // Index 0 uses the guild captions; any other index uses the player captions.
            if (rankTypeIndex == 0)
            {
                nameLabel.text = TxtConst.GuildMatchRankingName1;
                numLabel.text = TxtConst.GuildMatchRankingLabel1;
            }
            else
            {
                nameLabel.text = TxtConst.GuildMatchRankingName2;
                numLabel.text = TxtConst.GuildMatchRankingLabel2;
            }
        }

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="parent"></param>
        public static void Create(Transform parent, List<GuildMatchRankingData> rankingDatas)
        {
            // The prefab comes from Resources and is parented with worldPositionStays false, so it
            // keeps its local layout under the parent.
            GameObject go = Resources.Load<GameObject>("Guild/GuildMatchRankingDialog");
            GameObject newGo = GameObject.Instantiate(go) as GameObject;
            newGo.transform.SetParent(parent, false);
            GuildMatchRankingDialog guildMatchRankingDialog = newGo.GetComponent<GuildMatchRankingDialog>();
            guildMatchRankingDialog.InitView(rankingDatas);
        }

        /// <summary>
        /// 构造初始化
        /// </summary>
        /// <param name="rankingDatas"></param>
        private void InitView(List<GuildMatchRankingData> rankingDatas)
        {
            _rankingDatas = rankingDatas;
            UpdataView();
            
        }
        /// <summary>
        /// 刷新view
        /// </summary>
        private void UpdataView()
        {
          
          
            // With fewer than two phase entries the list is left untouched. This covers the empty
            // static list before any data arrives.
            if(_rankingDatas.Count < 2)
            {
                return;
            }
            if (rankTypeIndex == 0)
            {
              
                // totalCount decides how many cells the scroll builds. Each cell then asks
                // GetItemDataByIndex for its entry.
                _LoppScrollRect.totalCount = _rankingDatas[matchPhaseIndex].GuildRankingList.Count;
            }
            else
            {
              
                _LoppScrollRect.totalCount = _rankingDatas[matchPhaseIndex].RoleRankingList.Count;
            }
            _LoppScrollRect.RefillCells();
        }

        private void CloseButtonClick()
        {
            // Restores the root view's foreground, which also requests the match status again,
            // before destroying this dialog.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }
    }
}
