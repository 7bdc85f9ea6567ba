/*
 * Drives the login screen from the intro animation to entering the game. After the intro ends or
 * the player taps, a cover fades in and the server base config is fetched. With a config, it
 * checks for resource updates, whose progress arrives through ReceiverProgress, and then loads the
 * server list. When resources are ready, the panel, buttons, announcements and daily notifications
 * come up, and Start Game or the test login button sends a login whose result picks the naming or
 * main scene. isLock is shared by both login buttons and the server picker, so only one attempt
 * runs at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px.Login
{
    [AddComponentMenu("DalneLio/Px/Login/ LoginView ")]
    public class LoginView : MonoBehaviour, Net.IDownloadResProgressReceiver
    {
        [SerializeField] private InputField UserNameInputField;
        [SerializeField] private Button LoginButton;
        [SerializeField] private LoadingTrundle[] _trundles;
        [SerializeField] private Scrollbar _downloadProgress;
        [SerializeField] private Text _downloadProgressText;

        [SerializeField] private Text _gameVersion;
        [SerializeField] private Text _jsonVersion;
        [SerializeField] private Text _ver;

        /// <summary>
        /// Spine animation of the randomly chosen intro prefab; it is destroyed once its intro clip
        /// ends.
        /// </summary>
        private SkeletonAnimation _loginAni;
        private const string _aniGoName = "goin";
        private const string _aniLoopName = "loop";
        [SerializeField] private CanvasGroup _pannelCanvasGroup;
        [SerializeField] private CanvasGroup _loginBtsCanvasGroup;
        [SerializeField] private CanvasGroup _cover;
        [SerializeField] private GameObject _loginButtonGroup;
        [SerializeField] private GameObject _oldBts;
        [SerializeField] private Button _tempLoginButton;
        [SerializeField] private Button _startGameButton;
        [SerializeField] private Button _loginOutButton;
        [SerializeField] private GameObject _startGameAbout;
        [SerializeField] private ServerButtonView _serverButtonPrefab;
        [SerializeField] private Button _currentChooseServer;
        [SerializeField] private GameObject _serversPanel;
        [SerializeField] private AnnouncementView _announcement;
        [SerializeField] private GameObject NetWorkCheckDialog;
        [SerializeField] private Text NetWorkCheckDialogSizeText;
        [SerializeField] private Button NetWorkCheckDialogConfirmButton;
        [SerializeField] private Button NetWorkCheckDialogCancelButton;
        [SerializeField] private GameObject _netTip;

        private Dictionary<int, AnnouncementTemplate> _announcementTemplate = new Dictionary<int, AnnouncementTemplate>();
        private Dictionary<int, NotifyTemplate> _notifyTemplate = new Dictionary<int, NotifyTemplate>();
        /// <summary>
        /// Set while a login attempt is pending and kept set after a successful login. It is
        /// cleared by a failed or cancelled Google connect, by ShowStartGameAbout, or by a login
        /// failure.
        /// </summary>
        private bool isLock;
        /// <summary>
        /// True while resources download; Update animates the progress bar only then.
        /// </summary>
        private bool _isNeedShowDownLoadProgress;
        /// <summary>
        /// Scales how fast Timer grows; at 1 the bar reaches each new target within one second.
        /// </summary>
        public float TimeSpeed = 1;
        /// <summary>
        /// Lerp factor for the progress bar, reset to 0 by UpdateProgress on each new progress
        /// value.
        /// </summary>
        public float Timer;
        /// <summary>
        /// Latest target fill; a reported 45 becomes 0.45.
        /// </summary>
        private float _progress;
        private GameBaseConfigData _serverBaseConfig;
        /// <summary>
        /// Stays true until the cover has been started, so ShowCover runs once whether a tap or the
        /// end of the intro comes first.
        /// </summary>
        private bool _isCanPass;

        void Awake()
        {
            // The canvas renders with the main camera, and the intro animation is spawned right
            // away in Awake.
            GetComponent<Canvas>().worldCamera = Camera.main;
            SpanerAnima();
        }

        public void Start()
        {
            _isCanPass = true;
            _cover.alpha = 0;
            _netTip.SetActive(false);
            _gameVersion.text = "GameVersion:" + Datas.GetDataVersion().versionCode;
            _ver.text = TxtConst.LoginVersion + Datas.GetDataVersion().version;

            // Drops any existing connection before this screen starts a login.
            NetService.GetInstance().Disconnect();
            // Paired with the unregister in OnDestroy, so download progress stops reaching a
            // destroyed view.
            NetReciverManager.RegisterDownloadResProgressReceiver(this);
            LoginButton.onClick.AddListener(OnClickLogin);
            _startGameButton.onClick.AddListener(OnClickStartGame);
            _loginOutButton.onClick.AddListener(OnClickLoginOut);
            _loginOutButton.gameObject.SetActive(false);

            // Handled by OnNetStateChange, which unsubscribes itself on the first Connected state.
            NetManager.OnConnectionStateChange += OnNetStateChange;
            SA_Singleton<DJGooglePlayManager>.Instance.InitGooglePlay();
        }

        public void Update()
        {
            if (_isNeedShowDownLoadProgress)
            {
                Timer += Time.deltaTime * TimeSpeed;
                // Because both the start value and Timer change every frame, the bar eases toward
                // _progress and sits on it once Timer reaches 1. For example, going from 0.2 to
                // 0.6 with Timer at 0.1 after the first frame gives 0.24.
                var p1 = Mathf.Lerp(_downloadProgress.size, _progress, Timer);
                _downloadProgress.size = p1;
                for (var i = 0; i < _trundles.Length; i++)
                {
                    _trundles[i].Trundle(p1);
                }
            }

            // A tap before the intro finishes skips ahead to the cover; State_Complete then sees
            // _isCanPass false and does not show it again.
            if (Input.GetMouseButtonUp(0) && _isCanPass)
            {
                _isCanPass = false;
                ShowCover();
            }
        }

        void OnDestroy()
        {
            NetReciverManager.UnRegisterDownloadResProgressReceiver(this);
        }

        private void SpanerAnima()
        {
            // Random.Range with int bounds excludes 4, so one of four prefabs, LoginAni0 to
            // LoginAni3, is loaded.
            GameObject aniGo = Resources.Load<GameObject>("Login/LoginAni" + UnityEngine.Random.Range(0, 4));
            GameObject go = Instantiate(aniGo);
            go.transform.SetParent(transform, false);
            _loginAni = go.GetComponent<SkeletonAnimation>();
            _loginAni.state.Complete += State_Complete;
            _loginAni.state.SetAnimation(0, _aniGoName, false);
        }

        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            // Only the intro clip's completion counts; the handler is removed in the same pass, so
            // later loop completions never reach it.
            if (state.GetCurrent(trackIndex).ToString().Contains(_aniGoName))
            {
                _loginAni.state.SetAnimation(0, _aniLoopName, true);
                if (_isCanPass)
                {
                    ShowCover();
                }

                _isCanPass = false;
                _loginAni.state.Complete -= State_Complete;
                // The looping animation keeps playing for one more second under the cover fade
                // before its object is destroyed.
                Destroy(_loginAni.gameObject, 1f);
            }
        }

        private void ShowCover()
        {
            // The resource check starts only after the 0.6 second fade completes.
            _cover.DOFade(1, 0.6f).OnComplete(StartCheckDownload);
        }

        private void StartCheckDownload()
        {
            StartCoroutine(GetGameConfig());
        }

        IEnumerator GetGameConfig()
        {
            // Waits for the base info request; a null config from its callback sends the whole
            // check back through the retry tip.
            yield return StartCoroutine(NetService.GetInstance().GetServerBaseInfo((config) =>
            {
                _serverBaseConfig = config;
                if (_serverBaseConfig != null)
                    ShowJsonVersion(config.GameVersion.ToString());
            }));

            if (_serverBaseConfig != null) //获取服务器的数据资源的版本信息．
            {
                // Waits for the resource check to finish before requesting the server list.
                yield return StartCoroutine(NetService.GetInstance().CheckAndUpdateResFile());

                GetServerInfo();
            }
            else
            {
                // Retrying reruns StartCheckDownload, which starts this coroutine again from the
                // base info request.
                SingletonBase<NetModel>.Instance.RetryTips(ErrorConst.ServerGeneralError, StartCheckDownload);
            }
        }

        void ShowJsonVersion(string version)
        {
            _jsonVersion.text = "ResVersion:" + version;
        }

        public void ReceiverProgress(Net.NetHttpUtil.ResDownloadState state, int fileCount, int fileNowSeq, string filesSizeCountStr, string filesSizeNowStr, int progress)
        {
            //在更新资源下载.
            switch (state)
            {
                case Net.NetHttpUtil.ResDownloadState.DownloadNeed: //资源下载需求. 
                    ConfirmDownloadUpdateRes(filesSizeCountStr);
                    break;
                case Net.NetHttpUtil.ResDownloadState.Downloading: //下载中
                    _isNeedShowDownLoadProgress = true;
                    // progress is divided by 100 for the bar, so 45 becomes 0.45; the label shows
                    // the downloaded and total sizes.
                    UpdateProgress(progress / 100f, TxtConst.HintDownloading + "(" + filesSizeNowStr + "/" + filesSizeCountStr + ")");
                    break;
                // The finished and no-download cases both hide the bar and bring up the login
                // panel and buttons.
                case Net.NetHttpUtil.ResDownloadState.DownloadDone: //更新下载完毕．
                case Net.NetHttpUtil.ResDownloadState.DownloadNoNeed: //资源无需下载．
                    FadeInLoginPanel();
                    _isNeedShowDownLoadProgress = false;
                    _downloadProgress.gameObject.SetActive(false);
                    ShowLoginButtonGroup();
                    break;
            }
        }

        void ConfirmDownloadUpdateRes(string size)
        {
            // Each network type is checked separately: no network offers a retry of this method, a
            // local-area connection downloads at once, and a carrier connection asks first,
            // showing the download size.
            if (Application.internetReachability == NetworkReachability.NotReachable) //连接不上网络
            {
                SingletonBase<NetModel>.Instance.RetryTips(ErrorConst.ServerGeneralError,
                    () => { ConfirmDownloadUpdateRes(size); });
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) //wifi环境
            {
                StartCoroutine(NetService.GetInstance().DownloadUpdateResFile());
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) //4g
            {
                // Cancelling that dialog quits the application; confirming hides it and starts the
                // download.
                ShowNetWorkCheckDialog(size);
            }
        }

        void ShowNetWorkCheckDialog(string size)
        {
            NetWorkCheckDialog.gameObject.SetActive(true);
            NetWorkCheckDialogSizeText.text = size;
            NetWorkCheckDialogConfirmButton.onClick.AddListener(OnConfirmDownload);
            NetWorkCheckDialogCancelButton.onClick.AddListener(OnCancelDownload);
        }

        void OnConfirmDownload()
        {
            NetWorkCheckDialog.gameObject.SetActive(false);
            StartCoroutine(NetService.GetInstance().DownloadUpdateResFile());
        }

        void UpdateProgress(float progress, string text)
        {
            // Shows the bar on the first progress report.
            if (!_downloadProgress.gameObject.IsActive())
            {
                _downloadProgress.gameObject.SetActive(true);
            }

            _progress = progress;
            _downloadProgressText.text = text;
            // Restarting the lerp makes Update ease from the current fill toward the new target.
            Timer = 0;
        }

        void OnCancelDownload()
        {
            Application.Quit();
        }

        public void GetServerInfo()
        {
            StartCoroutine(NetHttpUtil.GetServerList(OnGetServerList));
        }

        void OnGetServerList(List<GameServerData> list)
        {
            // An empty list offers a retry that requests the list again.
            if (list.Count <= 0)
            {
                SingletonBase<NetModel>.Instance.RetryTips(ErrorConst.ServerGeneralError, GetServerInfo);
                return;
            }

            // Destroy takes effect at the end of the frame, so children stay in place and indexing
            // up to childCount reaches each old button.
            for (var i = 0; i < _serversPanel.transform.childCount; i++)
            {
                Destroy(_serversPanel.transform.GetChild(i).gameObject);
            }

            bool isFoundOldServer = false;
            // With no stored server id, the first server is chosen; otherwise the matching one is
            // chosen, falling back to the first when the stored id is absent from the list.
            if (string.IsNullOrEmpty(PlayerModel.Instance.GetUserGameServerId()))
            {
                InitCurrentChooseServerBt(list[0]);
                isFoundOldServer = true;
            }

            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].id == PlayerModel.Instance.GetUserGameServerId())
                {
                    InitCurrentChooseServerBt(list[i]);
                    isFoundOldServer = true;
                }

                ServerButtonView serverButton =
                    Utils.AddChild(_serversPanel, _serverButtonPrefab.gameObject).GetComponent<ServerButtonView>();
                serverButton.SetData(list[i]);
                // serverButton is declared inside the loop, so each listener reports its own
                // button's server.
                serverButton.button.onClick.AddListener(() => { OnServerBtClick(serverButton.GetData()); });
            }

            if (!isFoundOldServer)
            {
                InitCurrentChooseServerBt(list[0]);
            }
        }

        private void InitCurrentChooseServerBt(GameServerData data)
        {
            // Clearing first keeps repeated calls from stacking open-panel listeners.
            _currentChooseServer.onClick.RemoveAllListeners();
            _currentChooseServer.onClick.AddListener(OpenChooseGameServerPanel);
            _currentChooseServer.GetComponent<ServerButtonView>().SetData(data);
            _currentChooseServer.gameObject.SetActive(true);
            // The default choice and each manual pick both write the chosen server to NetModel.
            SingletonBase<NetModel>.Instance.LoginGameServerData = data;
        }

        private void OnServerBtClick(GameServerData data)
        {
            CloseChooseGameServerPanel();
            _currentChooseServer.GetComponent<ServerButtonView>().SetData(data);
            SingletonBase<NetModel>.Instance.LoginGameServerData = data;
        }

        private void CloseChooseGameServerPanel()
        {
            // Shrinks over 0.3 seconds, then hides the list and shows the current-server button
            // again.
            _serversPanel.transform.DOScale(Vector3.zero, 0.3f).OnComplete(() =>
            {
                _serversPanel.SetActive(false);
                _currentChooseServer.gameObject.SetActive(true);
            });
        }

        private void OpenChooseGameServerPanel()
        {
            // The server list cannot be opened while a login is pending or after a successful one.
            if (isLock)
                return;
            _currentChooseServer.gameObject.SetActive(false);
            _serversPanel.SetActive(true);
            _serversPanel.transform.DOScale(Vector3.one, 0.1f);
        }

        void ShowLoginButtonGroup()
        {
            FadeInLoginBts();
            ShowStartGameAbout();
            _loginButtonGroup.SetActive(true);
            // Passes both the server config's announcement text and the local announcement config.
            // This needs a non-null _serverBaseConfig, which GetGameConfig holds before it starts
            // the resource check.
            AnnouncementTemplate.InitAnnouncementTemplateDic(
                out _announcementTemplate,
                SingletonBase<ConfigFileManager.ConfigFileReader>.Instance.GetConfigFileFromText(_serverBaseConfig.GameAnnouncementText),
                SingletonBase<ConfigFileManager.ConfigFileReader>.Instance.GetConfigFile("announcement")
            );

            // The announcement panel opens only when at least one template was built.
            if (_announcementTemplate.Count > 0)
            {
                InitAnnouncementPanel();
            }

            RegisterNotifys();
        }

        void ShowOldBts()
        {
            _oldBts.SetActive(true);
            _startGameAbout.SetActive(false);
            _tempLoginButton.gameObject.SetActive(false);
            _currentChooseServer.gameObject.SetActive(true);
        }

        void FadeInLoginPanel()
        {
            _pannelCanvasGroup.alpha = 0;
            _pannelCanvasGroup.DOFade(1, 1);
        }

        void FadeInLoginBts()
        {
            _loginBtsCanvasGroup.alpha = 0;
            _loginBtsCanvasGroup.DOFade(1, 1);
        }

        public void ShowStartGameAbout()
        {
            isLock = false;
            _startGameAbout.SetActive(true);
        }

        private void OnClickTempLogin()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            ShowOldBts();
        }

        private void OnClickLoginOut()
        {
            if (!isLock)
            {
                // Removes the saved platform key, but only while no login is pending.
                PlayerPrefs.DeleteKey("platform");
                Debug.Log("删除了吗！" + PlayerPrefs.GetString("platform"));
            }
        }

        private void RegisterNotifys()
        {
            NotifyTemplate.InitNotifyTemplateDic(
                out _notifyTemplate,
                SingletonBase<ConfigFileManager.ConfigFileReader>.Instance.GetConfigFile("notify")
            );

            // Looks templates up by keys 0 to Count-1, so the notify config is expected to yield
            // consecutive keys from 0.
            for (int i = 0; i < _notifyTemplate.Count; i++)
            {
                // Registers one daily notification per template at its hour and minute.
                DJNotify.RegisterDailyNotify(
                    _notifyTemplate[i].Title,
                    _notifyTemplate[i].Title,
                    _notifyTemplate[i].Content,
                    _notifyTemplate[i].HourOfDay,
                    _notifyTemplate[i].Minute
                );
            }
        }

        private void InitAnnouncementPanel()
        {
            _announcement.gameObject.SetActive(true);
            _announcement.Init(_announcementTemplate);
        }

        private void OnClickStartGame()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The click sound plays before the lock check, so it also plays while locked.
            if (!isLock)
            {
                isLock = true;
                _netTip.SetActive(true);
                DJPay.GetInstance().Init();
                // On success, the player logs in with the Google player id. A CANCELED code goes
                // to LoginCancel and any other failure goes to LoginFailed; both release the lock.
                SA_Singleton<DJGooglePlayManager>.Instance.ConnectGooglePlay((bool isSuccess, GooglePlayerTemplate playerInfo, string respInfo) =>
                {
                    if (isSuccess)
                    {
                        PlayerModel.Instance.SetAccountData("google", playerInfo.playerId);
                        Login("google", playerInfo.playerId);
                    }
                    else
                    {
                        if (respInfo.Equals(GP_ConnectionResultCode.CANCELED.ToString()))
                            LoginCancel(respInfo);
                        else
                            LoginFailed(respInfo);
                    }
                });
            }
        }

        private void OnClickLogin()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (!isLock)
            {
                isLock = true;
                // Test login uses the typed user name as the account on the test platform.
                Login("test", UserNameInputField.text);
            }
        }

        void Login(string platform, string account)
        {
            PlayerModel.Instance.SetAccountData(platform, account);
            PlayerModel.Instance.InitAndLogin(account, platform, OnLoginResultFromGameServer);
        }

        void OnLoginResultFromGameServer(bool isSuccess, bool isNewPlayer, string tips)
        {
            // The lock stays set after success, so no second login or server change starts during
            // the scene change; it is released on failure.
            isLock = isSuccess;
            _netTip.SetActive(false);

            if (isSuccess)
            {
                if (isNewPlayer == true)
                {
                    // A new player goes to the naming scene, and an existing one goes to the main
                    // scene.
                    GameSceneController.Instance.ChangeScene(GameScene.CreatePlayerName, PoolController.Pools.Empty);
                }
                else
                {
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, null, true);
                }
            }
            else
            {
                SingletonBase<NetModel>.Instance.RetryTips(ErrorConst.ServerGeneralError, () =>
                {
                    // The retry reuses the account and platform held by PlayerModel and reports to
                    // this same handler, so failures can repeat the tip.
                    PlayerModel.Instance.InitAndLogin(PlayerModel.Instance.Account, PlayerModel.Instance.Platform, OnLoginResultFromGameServer, false);
                });
            }
        }

        /// <summary>
        /// Logs in on the google platform with the given id, without the isLock check the buttons
        /// use.
        /// </summary>
        public void LoginSuccess(string uuid)
        {
            Login("google", uuid);
        }

        public void LoginFailed(string notUse)
        {
            isLock = false;
            Singleton<GlobalErrorTipPanel>.Instance.ShowError(TxtConst.LoginError1);
        }

        public void LoginCancel(string notUse)
        {
            isLock = false;
            _netTip.SetActive(false);
            Singleton<GlobalErrorTipPanel>.Instance.ShowError(TxtConst.LoginError2);
        }

        private void OnNetStateChange(NetManager.ConnectionState state)
        {
            // Shows the net tip on the first Connected state, then stops listening.
            if (state == NetManager.ConnectionState.Connected)
            {
                NetManager.OnConnectionStateChange -= OnNetStateChange;
                _netTip.SetActive(true);
            }
        }

        #region interface methods

        /// <summary>
        /// Empty: connection state and server error notices do not change this view.
        /// </summary>
        public void ReceiverState(NetManager.ConnectionState state)
        {
        }

        public void ReceiveServerErrorNotice(com.zenvovex.px.protocol.protobuf.ErrorRes errorMsg)
        {
        }

        #endregion interface methods
    }
}
