/*
 * Settings tab. On the first Display after each DisposeInit, it sets the music toggles from the
 * saved sound state, wires the music toggle to MainView's audio state, shows the data version, and
 * wires the logout button. Only _musicOn's value change is listened to, so audio changes only when
 * _musicOn itself flips. Logout disconnects the Google Play manager, deletes the saved "platform"
 * key, disposes application state, and then loads the login scene.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ SettingView ")]
    public class SettingView : MonoBehaviour
    {
        [SerializeField]
        private Toggle _musicOn;
        [SerializeField]
        private Toggle _musicOff;
        [SerializeField]
        private Text _versionTxt;
        [SerializeField]
        private Button _logOutButton;

        /// <summary>
        /// Cleared by DisposeInit when the parent window closes, so the toggle state and version
        /// text are read again on the next display.
        /// </summary>
        private bool _isInited;

        public void Display()
        {
            InitIfNeed();
            transform.SetAsLastSibling();
        }

        public void InitIfNeed()
        {
            if (_isInited) 
                return;

            InitToggleState();

            // Listeners are removed before being added, so repeated inits after DisposeInit do
            // not stack handlers.
            _musicOn.onValueChanged.RemoveListener(ToggleMusic);
            _musicOn.onValueChanged.AddListener(ToggleMusic);

            _versionTxt.text = string.Format("{0} {1}", TxtConst.VersionStr, Datas.GetDataVersion().version);

            _logOutButton.onClick.RemoveListener(LogOut);
            _logOutButton.onClick.AddListener(LogOut);

            _isInited = true;
        }

        public void DisposeInit()
        {
            _isInited = false;
        }

        private void InitToggleState()
        {
            // Only one toggle is set on. Setting _musicOn here also raises its change event if the
            // value actually changes.
            if (PlayerModel.Instance.GetUserSoundState())
            {
                _musicOn.isOn = true;
            }
            else
            {
                _musicOff.isOn = true;
            }
        }

        private void ToggleMusic(bool on)
        {
            MainView.Instance.SetAudioState(on);
        }

        private void LogOut()
        {
            DJGooglePlayManager.Instance.Disconnect();
            PlayerPrefs.DeleteKey("platform");

            // Disposal runs before the scene change, so the login scene starts without state left
            // over from this session.
            ApplicationController.DisposeAll();
            GameSceneController.Instance.ChangeScene(GameScene.Login, PoolController.Pools.Empty);
        }
    }
}
