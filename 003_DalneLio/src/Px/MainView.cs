/*
 * Boots the game as a singleton component. Awake sets the game channel from the data version,
 * debug mode, screen sleep, time scale, frame rate, language, the listener volume from the stored
 * sound setting and crash reporting, then asks the scene controller to load the Logo scene.
 * SetAudioState mutes or unmutes the AudioListener and stores the choice in PlayerModel, and
 * InitAudioState reads that choice back on the next Awake. Focus changes record when the app left
 * the foreground; on return, a gap longer than the reconnect limit outside the Login scene
 * triggers a network reconnect and a warning tip.
 */
using UnityEngine;
using UnityEngine.CrashLog;
using I2.Loc;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MainView ")]
    public class MainView : Singleton<MainView>
    {

        private const float NotOnFocusReconnectTime = 30; //当被切到后台后，如果超过30后回到前台，则重连

        public Camera UpperNodeCamera;

        private float _notOnFocusStartTime;

        private GameObject confirmWindowObj;

        public bool IsCameraGlowed;

        public void Awake()
        {
            Const.GameChannel = Datas.GetDataVersion().channel;
            Debug.EnableDebugMode = UnityEngine.Debug.isDebugBuild;

            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            Time.timeScale = 1.0f;

            Application.targetFrameRate = 30;

            LocalizationManager.CurrentLanguage = "Chinese (Traditional)";
            InitAudioState();

            CrashReporting.Init("YOUR_CRASH_REPORTING_APP_ID", string.Empty, string.Empty);

            GameSceneController.Instance.ChangeScene(GameScene.Logo, PoolController.Pools.Empty, null, false, false);
        }

        public void SetAudioState(bool isPlay)
        {
            AudioListener.volume = isPlay ? 1 : 0;
            PlayerModel.Instance.SetUserSoundState(isPlay);
        }

        private void InitAudioState()
        {
            AudioListener.volume = PlayerModel.Instance.GetUserSoundState() ? 1 : 0;
        }

        void OnApplicationFocus(bool isFocus)
        {
            Debug.Log("OnApplicationFocus" + isFocus);
            if (isFocus)
            {
                var notOnFocusTime = Time.time - _notOnFocusStartTime;
                Debug.Log("OnApplicationNotFocus Time" + notOnFocusTime);
                // Example: focus lost at 100 s and regained at 135 s gives 35 > 30, so the game
                // reconnects unless the Login scene is current.
                if (notOnFocusTime > NotOnFocusReconnectTime
                    && GameSceneController.Instance.CurrentScene != GameScene.Login)
                {
                    NetModel.Instance.Reconnect();
                    TipsUtility.WarningTips(TxtConst.ReconnectTip);
                }
                GameAnalytics.OnResume();
            }
            else
            {
                _notOnFocusStartTime = Time.time;
                Debug.Log("OnApplicationFocus start time" + _notOnFocusStartTime);
                GameAnalytics.OnLeave();
            }
        }
    }
}
