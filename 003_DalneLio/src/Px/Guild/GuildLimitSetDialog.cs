/*
 * Edits a guild's join rules and sends them to the server. Craete loads the prefab, parents it
 * without keeping its world position and hands the model and callback to InitView, which shows the
 * model's current values. OK sends the level and toggle through GuildModel.GuildSet and reacts to
 * the status in the response.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// Join settings of the guild: whether applications need approval and the level they need.
    /// </summary>
    public class GuildLimitSetDialog : MonoBehaviour
    {
        [SerializeField]
        private Toggle needApproveToggle;
        [SerializeField]
        private InputField levelInputField;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button closeButton;

        private GuildApplyListPanelView _applyListPanel;
        private GuildModel _guildModel;
        private UnityAction _successCallBack;

        private void Awake()
        {
            okButton.onClick.AddListener(OKButtonClick);
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(GuildApplyListPanelView applyListPanel, Transform parent, GuildModel guildModel, UnityAction successCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildLimitSetDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildLimitSetDialog>().InitView(applyListPanel, guildModel, successCallBack);
        }

        private void InitView(GuildApplyListPanelView applyListPanel, GuildModel guildModel, UnityAction successCallBack)
        {
            _applyListPanel = applyListPanel;
            _guildModel = guildModel;
            _successCallBack = successCallBack;
            // The controls start from the model's current settings, so pressing OK without edits
            // resends the same values.
            needApproveToggle.isOn = guildModel.ApplyNeedAproval;
            levelInputField.text = guildModel.ApplyNeedLevel.ToString();
        }

        private void OKButtonClick()
        {
            int level;
            // Text that does not parse as an int (empty, letters, or a number too large for int)
            // falls back to the current required level. For example, a blank field resends the old
            // level together with the new toggle value.
            if (!int.TryParse(levelInputField.text, out level))
            {
                level = _guildModel.ApplyNeedLevel;
            }
            _guildModel.GuildSet(level, needApproveToggle.isOn, responseInfo =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        CloseButtonClick();
                        // Runs after Destroy has been called; Unity only destroys the object at
                        // the end of the frame, so the callback still runs.
                        _successCallBack.SafeInvoke();
                        break;
                    // The player is no longer in the guild, so this dialog is destroyed and the
                    // whole guild hall is closed as well.
                    case RequestStatus.OUT_GUILD:
                        CloseButtonClick();
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    default:
                        // Any other status keeps the dialog open so the player can try again.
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
