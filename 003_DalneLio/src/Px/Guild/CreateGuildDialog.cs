/*
 * Runs the create-guild dialog. Awake wires the buttons as the prefab is instantiated. InitView
 * then shows the diamond cost and picks emblem 0. The emblem picker reports back through SetBadge.
 * OK sends the name and _badge to GuildModel and acts on the server's status.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Creating a guild: a name, an emblem chosen in SelectGuildIconDialog and the diamond cost.
    /// The callback runs once the guild exists.
    /// </summary>
    public class CreateGuildDialog : MonoBehaviour
    {
        [SerializeField]
        private InputField nameInputField;
        [SerializeField]
        private Image iconImage;
        [SerializeField]
        private Button selectIconButton;
        [SerializeField]
        private Text costText;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button closeButton;

        /// <summary>
        /// The emblem number sent with the create request; the emblem sprite is loaded by this same
        /// number.
        /// </summary>
        private int _badge;
        private UnityAction _successCallBack;

        private void Awake()
        {
            // Awake runs inside Instantiate in Craete, before InitView, so the listeners are in
            // place when the dialog first shows.
            okButton.onClick.AddListener(OKButtonClick);
            closeButton.onClick.AddListener(CloseButtonClick);
            selectIconButton.onClick.AddListener(SelectIconButtonClick);
        }

        public static void Craete(Transform parent, UnityAction successCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.CreateGuildDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<CreateGuildDialog>().InitView(successCallBack);
        }

        private void InitView(UnityAction successCallBack)
        {
            _successCallBack = successCallBack;
            costText.text = SingletonBase<GuildModel>.Instance.CreateCostDiamond.ToString();
            // Emblem 0 is the default until the player picks another one.
            SetBadge(0);
        }

        private void SetBadge(int badge)
        {
            _badge = badge;
            // The sprite path is the base path with the number appended; for example, badge 3
            // loads GuildIconNamePath + "3".
            iconImage.sprite = Resources.Load<Sprite>(Const.GuildIconNamePath + badge);
        }

        private void SelectIconButtonClick()
        {
            // The picker is opened under this dialog and calls SetBadge with the chosen number.
            SelectGuildIconDialog.Craete(transform, SetBadge);
        }

        private void OKButtonClick()
        {
            // An empty name is rejected before any request is made; a name made only of spaces
            // still passes.
            if (string.IsNullOrEmpty(nameInputField.text))
            {
                TipsUtility.WarningTips(TxtConst.GuildNameNullTips);
                return;
            }
            SingletonBase<GuildModel>.Instance.GuildCreate(nameInputField.text, _badge, responseInfo =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        CloseButtonClick();
                        // Destroy is deferred to the end of the frame, so the callback still runs
                        // after the dialog is closed.
                        _successCallBack.SafeInvoke();
                        break;
                    // Already being in a guild is handled like a success: the dialog closes and
                    // the callback runs, with a warning shown as well.
                    case RequestStatus.IN_GUILD:
                        TipsUtility.WarningTips(TxtConst.GguildInGuildTips);
                        CloseButtonClick();
                        _successCallBack.SafeInvoke();
                        break;
                    // Any other status keeps the dialog open so the player can change the name and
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
