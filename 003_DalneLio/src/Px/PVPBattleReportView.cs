/*
 * Shows the arena battle history. PVPBattleReportView receives a list of ArenaHistoryData and
 * stores it in a static list, along with a static reference to itself, then sizes a looping scroll
 * rect to the list's count. Each PVPBattleReportItemView cell reads its entry from that static
 * list by index, so InitView must have run before any cell is filled. A cell shows win or loss,
 * rank change, opponent details and time. From a cell the player can open the opponent's details
 * under the report view, or request a replay and switch to the combat scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class PVPBattleReportItemView : MonoBehaviour
    {
        /// <summary>
        /// 胜利标示物体
        /// </summary>
        public GameObject _winObj;

        /// <summary>
        /// 失败标示物体
        /// </summary>
        public GameObject _loseObj;

        /// <summary>
        /// 上升名次标示物体
        /// </summary>
        public GameObject _isUpRankingObj;

        /// <summary>
        /// 玩家头像
        /// </summary>
        public Image _playerIcon;

        /// <summary>
        /// 玩家姓名
        /// </summary>
        public Text _playerNameText;

        /// <summary>
        /// 玩家等级
        /// </summary>
        public Text _playerLevelText;

        /// <summary>
        /// 玩家战力
        /// </summary>
        public Text _playerCombatRatingText;

        /// <summary>
        /// 在线时间
        /// </summary>
        public Text _onlineTimeText;

        /// <summary>
        /// 上升名次
        /// </summary>
        public Text _upRankingNumText;

        /// <summary>
        /// 上升小红图标
        /// </summary>
        public Sprite upSprite;

        /// <summary>
        /// 下降小绿色图标
        /// </summary>
        public Sprite downSprite;

        /// <summary>
        /// 录像按钮
        /// </summary>
        public Button _replayButton;

        /// <summary>
        /// 按钮
        /// </summary>
        public Button _thisItemButton;
        
        /// <summary>
        /// 对战记录表的数据
        /// </summary>
        private ArenaHistoryData _data;


        /// <summary>
        /// Listeners are added once per instance. The item button reads _data when clicked, so it
        /// opens details for whichever entry this cell was last bound to.
        /// </summary>
        private void Awake()
        {
            //录像按钮响应
            _replayButton.onClick.AddListener(EnterAranaRecord);
            _thisItemButton.onClick.AddListener(()=>
            {
                PlayerDetailsDialog.Craete(PVPBattleReportView._instance.transform, _data.OpponentRoleId,-1);
            });
        }    

        /// <summary>
        /// Binds this cell to the entry at idx in the shared list and redraws it. An index at or
        /// past the count is ignored, which leaves the cell's previous data and view in place.
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            if (idx >= PVPBattleReportView._rankingDatas.Count)
            {
                return;
            }

            _data = PVPBattleReportView._rankingDatas[idx];

            //gameObject的名称
            string name = "Item_" + idx;

            InitItemView();
            this.gameObject.name = name;
        }

        private void EnterAranaRecord()
        {
           // Requests the replay for this entry. On success, the combat summary and the win
           // summary are both set to return to PVP before the scene changes; otherwise the server
           // message is shown as a warning.
           SingletonBase<ArenaModel>.Instance.ArenaRecord(_data,(ResponseInfo responseInfo, BattleEvents BattleEvent) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    CombatView.SummaryType = SummaryTypeEnum.PVP;
                    WinSummaryView.BackType = WinSummaryView.BackToType.PVP;
                    GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

        /// <summary>
        /// Redraws every widget from _data, so it must only be called after _data has been set.
        /// </summary>
        public void InitItemView()
        {
            _winObj.SetActive(_data.PlayerWin);
            _loseObj.SetActive(!_data.PlayerWin);
            _isUpRankingObj.SetActive(_data.RankingDelta != 0);
            _upRankingNumText.gameObject.SetActive(_data.RankingDelta != 0);

            // RankingDelta is negated so that a positive value means a climb. A RankingDelta of -5
            // gives delta 5, the up sprite and a green 5, while +3 gives delta -3, the down sprite
            // and a red 3. With zero neither branch runs, and the marker and number stay hidden.
            int delta = -_data.RankingDelta;
            string absNum = Mathf.Abs(_data.RankingDelta).ToString();
            if(delta > 0) //上升名次了
            {
                _isUpRankingObj.GetComponent<Image>().sprite = upSprite;
                _upRankingNumText.text = DataConvertUtility.SetGreenColor(absNum);
            }
            else if(delta < 0)
            {
                _isUpRankingObj.GetComponent<Image>().sprite = downSprite;
                _upRankingNumText.text = DataConvertUtility.SetRedColor(absNum);
            }

            _playerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + _data.OpponentHead);
            _playerNameText.text = _data.OpponentName;
            _playerLevelText.text = _data.OpponentLevel.ToString();
            _playerCombatRatingText.text = _data.OpponentCombatRating.ToString();
            
            //正在时间显示
            if (_data.Time < 60) //小于60s
            {
                _onlineTimeText.text = string.Format("({0})", TxtConst.pvpCombatReportTime);
            }
            else
            {
                _onlineTimeText.text = string.Format("({0})", TimeUtility.TimeToDate(_data.Time));
            }
        }
    }

    public class PVPBattleReportView  : MonoBehaviour
    {
        /// <summary>
        /// 对战记录表item列表
        /// </summary>
        public UnityEngine.UI.LoopVerticalScrollRect _LoppScrollRect;

        /// <summary>
        /// 等待面板
        /// </summary>
        public GameObject _NetWaitObj;

        /// <summary>
        /// 空面板
        /// </summary>
        public GameObject _nullObj;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public Button CloseButton;

        /// <summary>
        /// Callback supplied to InitView and run when the view is closed.
        /// </summary>
        private UnityAction _PVPViewAction;

        /// <summary>
        /// Set in Awake; cells use its transform as the parent for the player details dialog.
        /// </summary>
        public static PVPBattleReportView _instance;

        /// <summary>
        /// Shared with the cells. InitView replaces it with the caller's list rather than copying
        /// it.
        /// </summary>
        public static List<ArenaHistoryData> _rankingDatas = new List<ArenaHistoryData>();

        private void Awake()
        {
            _instance = this;
            CloseButton.onClick.AddListener(CloseButtonClick);
        }

        public void InitView(List<ArenaHistoryData> datas, UnityAction action)
        {
            _PVPViewAction = action;

            _rankingDatas = datas;

            UpdataView();
        }

        /// <summary>
        /// 刷新页面UI信息
        /// </summary>
        private void UpdataView()
        {
            // Shows the empty panel when there are no entries, then resizes the scroll rect to the
            // entry count and refills its cells.
            _nullObj.SetActive(_rankingDatas.Count == 0);
            _LoppScrollRect.totalCount = _rankingDatas.Count;
            _LoppScrollRect.RefillCells();
        }

        /// <summary>
        /// The close callback runs before Destroy, while this object still exists.
        /// </summary>
        private void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            _PVPViewAction.SafeInvoke();

            Destroy(this.gameObject);
        }
      
    }
}
