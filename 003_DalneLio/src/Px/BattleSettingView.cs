/*
 * Drives the in-battle control bar and pause menu: pause, a speed toggle, a skip button with a
 * countdown, and a give-up confirmation. Init must run once; it hides the whole view for Show
 * battles, picks which buttons are visible by battle type and scene, wires the click handlers and
 * fills the star condition rows. Pausing sets Time.timeScale to 0, and closing the menu restores
 * the combat time scale after its fade. That is why every window tween here uses SetUpdate(true),
 * which keeps it running on unscaled time. Skipping and giving up are handed to CombatView.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System;
using DG.Tweening;


namespace DalneLio.Px
{
    public class BattleSettingView : MonoBehaviour
    {
        private const float GiveUpClickGap = 3.0f; //点击退出剧情按钮间隔，警告弹窗面板点击按钮后过3秒才允许再次被点击

        [SerializeField]
        private Button _btPause; //暂停按钮

        [SerializeField]
        private Button _btSpeed; //加速按钮

        [SerializeField]
        private Button _btPass; //跳过按钮

        [SerializeField]
        private Button _btGiveUpMission; //退出战斗按钮

        [SerializeField]
        private Button _btContinueMission; //继续战斗按钮

        [SerializeField]
        private Button _btConfirmGiveUpMission; //确定退出战斗按钮

        [SerializeField]
        private Button _btConfirmContinueMission; //取消退出战斗按钮

        [SerializeField]
        private Text _speedBtText; //加速按钮上的显示当前加速倍数的文本

        [SerializeField]
        private Text _btPassCountdownText; //跳过CD时显示

        [SerializeField]
        private Text[] _missionDetails; //显示战斗条件，有几行是固定的，（没有几行显示几行）

        [SerializeField]
        private Image _windowsRoot; //暂停窗口的遮挡面板

        [SerializeField]
        private GameObject _btPassIconObj;

        [SerializeField]
        private GameObject _btPauseLockObj;

        [SerializeField]
        private GameObject _btPassLockObj;

        [SerializeField]
        private GameObject _btSpeedLockObj;

        [SerializeField]
        private GameObject _missionDetailRootWindow; //战斗条件列表父级窗口

        [SerializeField]
        private GameObject _missionsDetailWindow; //有战斗条件情况下，显示战斗条件列表

        [SerializeField]
        private GameObject _missionEmptyWindow; //没有战斗条件情况下，显示暂停菜单

        [SerializeField]
        private GameObject _confirmGiveUpWindow; //确认退出战斗窗口

        [SerializeField]
        private Sprite _speedSprite1;

        [SerializeField]
        private Sprite _speedSprite2;

        /// <summary>
        /// Within this class it is set by OnPause and cleared when ClosePauseWindow's fade
        /// completes, so it stays true during the 0.2 second closing fade.
        /// </summary>
        [HideInInspector]
        public bool IsPauseing = false;

        /// <summary>
        /// Time.time of the last accepted give-up confirmation; it starts at 0.
        /// </summary>
        private float _giveUpConfirmLastClickTime;

        private bool _btPassEnabledStat;

        public void Init()
        {
            // Show battles get no controls: the view is deactivated before any listener is added.
            if (SingletonBase<BattleModel>.Instance.BattleData.Type == BattleTypes.Show)
            {
                gameObject.SetActive(false);
                return;
            }

            // Visibility is settled before listeners are attached, and InitPassBt may already
            // start the skip countdown here.
            InitSpeedBt();
            InitPassBt();
            InitPauseBt();

            _btPass.onClick.AddListener(OnPass);
            _btPause.onClick.AddListener(OnPause);
            _btSpeed.onClick.AddListener(OnSpeed);
            _btContinueMission.onClick.AddListener(OnContinue);

            _btGiveUpMission.onClick.AddListener(OpenConfirmGiveUpWindow);
            _btConfirmGiveUpMission.onClick.AddListener(OnClickConfirmGiveUpMission);
            _btConfirmContinueMission.onClick.AddListener(CloseConfirmGiveUpWindow);

            // In Explore scenes the skip button stays hidden; Combat leaves InitPassBt's choice as
            // it is.
            switch (GameSceneController.Instance.CurrentScene)
            {
                case GameScene.Combat:
                    break;
                case GameScene.Explore:
                    _btPass.gameObject.SetActive(false);
                    break;
            }

            InitMissionInfo();
        }

        private void InitSpeedBt()
        {
            GameEventConditionFunc gecf = new GameEventConditionFunc();
            // gecf.Story(9) gates the speed, pause and skip buttons alike; when it fails, the
            // button is hidden.
            if (!gecf.Story(9))
            {
                _btSpeed.gameObject.SetActive(false);
            }
            else
            {
                // Exact comparison: only a scale of exactly 1.2 shows _speedSprite1, and any other
                // scale, such as 1.9, shows _speedSprite2.
                bool stat = CombatView.GetCombatTimeScale() == 1.2f;
                _btSpeed.image.sprite = stat ? _speedSprite1 : _speedSprite2;
            }
        }

        private void InitPauseBt()
        {
            GameEventConditionFunc gecf = new GameEventConditionFunc();
            if (!gecf.Story(9))
            {
                _btPause.gameObject.SetActive(false);
                return;
            }

            BattleTypes type = SingletonBase<BattleModel>.Instance.BattleData.Type;
            // Any battle type outside these eight cases throws, so a new BattleTypes value needs a
            // case here.
            switch (type)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Challenge:
                case BattleTypes.Story:
                case BattleTypes.Troop:
                    _btPause.gameObject.SetActive(true);
                    break;
                case BattleTypes.Show:
                case BattleTypes.Arena:
                case BattleTypes.GuildMatch:
                    _btPause.gameObject.SetActive(false);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void InitPassBt()
        {
            GameEventConditionFunc gecf = new GameEventConditionFunc();
            if (!gecf.Story(9) || GameSceneController.Instance.CurrentScene == GameScene.Explore)
            {
                _btPass.gameObject.SetActive(false);
            }
            else
            {
                // The icon is shown first; a running countdown hides it again and restores it when
                // the countdown ends.
                _btPassIconObj.SetActive(true);
                BattleTypes type = SingletonBase<BattleModel>.Instance.BattleData.Type;
                // Types not listed, such as GuildMatch, leave the button's active state as it was.
                switch (type)
                {
                    case BattleTypes.Show:
                    case BattleTypes.Mission:
                    case BattleTypes.Dungeon:
                    case BattleTypes.Story:
                        _btPass.gameObject.SetActive(false);
                        break;
                    case BattleTypes.Challenge:
                    case BattleTypes.Troop:
                    case BattleTypes.Arena:
                        _btPass.gameObject.SetActive(true);
                        // The countdown runs as a coroutine of the CombatView singleton, not of
                        // this view. Its length is the SKIP_BATTLE_SECONDS_LMT limit for this
                        // battle type.
                        Singleton<CombatView>.Instance.StartCoroutine(PassButtonCountdownShow(LimitManager.GetLimitValue(
                            com.zenvovex.px.protocol.protobuf.Limits.SKIP_BATTLE_SECONDS_LMT, (int) type)));
                        break;
                }
            }
        }

        private void InitMissionInfo()
        {
            List<string> starConditions = null;
            // Only BattleResultGenral results carry star conditions; any other result shows the
            // empty pause menu instead.
            if (SingletonBase<BattleModel>.Instance.BattleData.ResultData is BattleResultGenral)
            {
                starConditions =
                    ((BattleResultGenral) SingletonBase<BattleModel>.Instance.BattleData.ResultData).StarConditions;
            }

            _missionEmptyWindow.SetActive(starConditions == null);
            _missionsDetailWindow.SetActive(starConditions != null);
            if (starConditions != null)
            {
                // Rows follow the fixed _missionDetails array. With 5 rows and 3 conditions, rows
                // 0 to 2 show text and rows 3 and 4 hide their parent object. Conditions beyond
                // the row count are not shown.
                for (int i = 0; i < _missionDetails.Length; i++)
                {
                    if (i < starConditions.Count)
                    {
                        _missionDetails[i].transform.parent.gameObject.SetActive(true);
                        _missionDetails[i].text = starConditions[i];
                    }
                    else
                    {
                        _missionDetails[i].transform.parent.gameObject.SetActive(false);
                    }
                }
            }
        }

        //开始跳过的倒计时
        private IEnumerator PassButtonCountdownShow(float time)
        {
            // A limit of 10000 or more shows the lock object and starts no countdown, so OnPass
            // only warns. A limit of 0 or less leaves the button usable at once.
            if (time >= 10000)
            {
                _btPassLockObj.SetActive(true);
            }
            else if (time > 0)
            {
                _btPassIconObj.SetActive(false);
                _btPassCountdownText.gameObject.SetActive(true);
                // Disabling the Button component blocks clicks without changing the interactable
                // flag that EnableAllButtons sets.
                _btPass.enabled = false;

                // Shows the value, waits one second, then decrements. A limit of 3 shows 3, 2 and
                // 1, and 2.5 shows 2.5, 1.5 and 0.5, before the loop exits at 0 or below.
                while (true)
                {
                    _btPassCountdownText.text = time.ToString();
                    yield return new WaitForRealSeconds(1f);
                    time--;
                    if (time <= 0f)
                    {
                        break;
                    }
                }

                _btPass.enabled = true;
                _btPassIconObj.SetActive(true);
                _btPassCountdownText.gameObject.SetActive(false);
            }
        }

        public void EnableAllButtons(bool interactable)
        {
            // Covers only the skip, pause and speed buttons; the pause menu and give-up buttons
            // keep their state.
            _btPass.interactable = _btPause.interactable = _btSpeed.interactable = interactable;
        }


        private void OpenPauseWindow()
        {
            _windowsRoot.gameObject.SetActive(true);
            // Fades the blocker to 80% alpha and grows the menu from zero scale with an elastic
            // ease over 0.5 seconds.
            _windowsRoot.DOFade(0.8f, 0.5f).SetUpdate(true);
            _missionDetailRootWindow.transform.localScale = Vector3.zero;
            _missionDetailRootWindow.SetActive(true);
            _missionDetailRootWindow.transform.DOScale(new Vector3(1, 1, 1), 0.5f)
                .SetEase(Ease.OutElastic)
                .SetUpdate(true);
        }

        private void ClosePauseWindow()
        {
            _missionDetailRootWindow.transform.DOScale(new Vector3(0, 0, 0), 0.2f)
                .SetUpdate(true);
            // Hiding and the time restore wait for the 0.2 second fade to finish. Resuming reads
            // CombatView's stored scale, so a chosen speed such as 1.9 is kept.
            _windowsRoot.DOFade(0f, 0.2f).SetUpdate(true).OnComplete(() =>
            {
                _windowsRoot.gameObject.SetActive(false);
                _missionDetailRootWindow.SetActive(false);
                if (IsPauseing)
                {
                    Time.timeScale = CombatView.GetCombatTimeScale();
                    IsPauseing = false;
                }
            });
        }

        private void OpenConfirmGiveUpWindow()
        {
            // The pause menu is hidden while the confirmation is open; cancelling reopens it
            // through OpenPauseWindow.
            _missionDetailRootWindow.SetActive(false);
            _confirmGiveUpWindow.transform.localScale = Vector3.zero;
            _confirmGiveUpWindow.SetActive(true);
            _confirmGiveUpWindow.transform.DOScale(new Vector3(1, 1, 1), 0.5f)
                .SetEase(Ease.OutElastic)
                .SetUpdate(true);
        }

        private void CloseConfirmGiveUpWindow()
        {
            _confirmGiveUpWindow.transform.DOScale(new Vector3(0, 0, 0), 0.2f)
                .SetUpdate(true).OnComplete(() =>
                {
                    _confirmGiveUpWindow.SetActive(false);
                    OpenPauseWindow();
                });
        }

        #region 按钮回调

        private void OnPause()
        {
            // A second press while already paused does not touch the time scale again; it only
            // replays the opening animation.
            if (!IsPauseing)
            {
                Time.timeScale = 0f;
                IsPauseing = true;
            }

            OpenPauseWindow();
        }

        private void OnContinue()
        {
            ClosePauseWindow();
        }

        private void OnSpeed()
        {
            // Switches between 1.2 and 1.9 with a 0.1 tolerance, so any scale not near 1.2 goes
            // back to 1.2; InitSpeedBt then refreshes the sprite.
            if (Math.Abs(CombatView.GetCombatTimeScale() - 1.2f) < 0.1f)
            {
                CombatView.SetCombatTimeScale(1.9f);
            }
            else
            {
                CombatView.SetCombatTimeScale(1.2f);
            }

            InitSpeedBt();
        }

        private void OnPass()
        {
            // The lock object set by the countdown setup marks a skip that this battle type cannot
            // use yet; the tip text comes from LimitManager.
            if (_btPassLockObj.activeSelf)
            {
                TipsUtility.WarningTips(LimitManager.GetPassBtnUnlockInfo(SingletonBase<BattleModel>.Instance.BattleData.Type),
                    transform);
                return;
            }

            Singleton<CombatView>.Instance.SkipCombat();
        }

        private void OnClickConfirmGiveUpMission()
        {
            // Clicks less than 3 seconds of Time.time after the last accepted one are ignored. If
            // one is accepted at 5.0, the next is accepted from 8.0 on. Because the field starts
            // at 0, clicks before Time.time reaches 3 are ignored too.
            if (Time.time - _giveUpConfirmLastClickTime < GiveUpClickGap)
                return;

            _giveUpConfirmLastClickTime = Time.time;

            switch (GameSceneController.Instance.CurrentScene)
            {
                // Explore battles quit through LoseSummaryView; every other scene gives up through
                // CombatView.
                case GameScene.Explore:
                    LoseSummaryView.QuitBattle();
                    break;
                default:
                    Singleton<CombatView>.Instance.GiveUpCombat();
                    break;
            }
        }

        #endregion
    }
}
