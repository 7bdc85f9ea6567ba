/*
 * Edits the guild announcement in a dialog that is instantiated at the scene root, with no parent
 * set. InitView stores the model and callback and puts the current text in the input field. OK
 * sends the text through GuildModel.GuildAnnounce and closes the dialog or stays open depending on
 * the status.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Editing the guild announcement; the callback runs after the server took the new text.
    /// </summary>
    public class GuildAnnouncementRootView : MonoBehaviour
    {
        [SerializeField]
        private InputField announceInputField;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button closeButton;

        private GuildModel _guildModel;
        private UnityAction _successCallBack;

        private void Awake()
        {
            okButton.onClick.AddListener(OKButtonClick);
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(GuildModel guildModel, string text, UnityAction successCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildAnnouncementRootPrefabPath);
            GameObject panel = GameObject.Instantiate(prefab);
            // The panel is left without a parent, so it sits at the root of the scene.
            panel.GetComponent<GuildAnnouncementRootView>().InitView(guildModel, text, successCallBack);
        }

        private void InitView(GuildModel guildModel, string text, UnityAction successCallBack)
        {
            _guildModel = guildModel;
            _successCallBack = successCallBack;
            // Editing starts from the current announcement rather than from an empty field.
            announceInputField.text = text;
        }

        private void OKButtonClick()
        {
            _guildModel.GuildAnnounce(announceInputField.text, responseInfo =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        CloseButtonClick();
                        _successCallBack.SafeInvoke();
                        break;
                    // A player who is no longer in the guild gets a warning and the dialog closes,
                    // but the callback does not run.
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        CloseButtonClick();
                        break;
                    // On other errors the dialog stays open with the typed text, so the player can
                    // try again.
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            });
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }
    }
}
