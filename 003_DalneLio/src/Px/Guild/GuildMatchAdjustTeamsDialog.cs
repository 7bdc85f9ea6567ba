/*
 * Builds one row for each entry of GuildMatchModel.TeamNeeds. Each row holds head icons for the
 * heroes of the player's team of that character type. The player can refill those teams
 * automatically or send the sign-up. UpdateView destroys the rows it made earlier and rebuilds
 * them from the model, so it can be called after any change to the teams. Create calls InitView
 * right after instancing, and InitView is what sets the model, so the buttons depend on that
 * order.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// The teams the player enters in the guild match, one row per team type the match needs.
    /// Auto fills every team from the player's best heroes; confirm signs up again with the teams.
    /// </summary>
    public class GuildMatchAdjustTeamsDialog : MonoBehaviour
    {
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private Transform teamsParent;
        [SerializeField]
        private GameObject teamRowPrefab;
        [SerializeField]
        private GameObject heroHeadPrefab;
        [SerializeField]
        private Button autoButton;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button closeButton;

        private GuildMatchModel _model;
        /// <summary>
        /// Tracks every row this dialog created so that UpdateView can destroy them before
        /// rebuilding.
        /// </summary>
        private readonly List<GameObject> _rows = new List<GameObject>();

        private void Awake()
        {
            autoButton.onClick.AddListener(AutoButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Create(Transform parent)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildMatchAdjustTeamsDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildMatchAdjustTeamsDialog>().InitView();
        }

        private void InitView()
        {
            _model = SingletonBase<GuildMatchModel>.Instance;
            titleText.text = TxtConst.GuildMatchAdjTeamTitle;
            UpdateView();
        }

        private void UpdateView()
        {
            for (int i = 0; i < _rows.Count; i++)
            {
                Destroy(_rows[i]);
            }
            _rows.Clear();
            // A null TeamNeeds leaves the dialog with no rows, because the old rows are already
            // cleared at this point.
            if (_model.TeamNeeds == null)
            {
                return;
            }
            for (int i = 0; i < _model.TeamNeeds.Count; i++)
            {
                CharacterTypes type = _model.TeamNeeds[i];
                GameObject row = GameObject.Instantiate(teamRowPrefab);
                row.transform.SetParent(teamsParent, false);
                _rows.Add(row);
                TeamModel team;
                // The row is added before the lookup, so a type with no team still gets an empty
                // row and the rows stay in TeamNeeds order.
                if (!_model.PlayerTeams.TryGetValue(type, out team))
                {
                    continue;
                }
                // Head icons are parented straight under the row, so the row prefab's own layout
                // arranges them.
                List<HeroModel> heros = team.Heros;
                for (int j = 0; j < heros.Count; j++)
                {
                    GameObject head = GameObject.Instantiate(heroHeadPrefab);
                    head.transform.SetParent(row.transform, false);
                    head.GetComponent<RoleHeadItemView>().InitItem(heros[j]);
                }
            }
        }

        private void AutoButtonClick()
        {
            if (_model.TeamNeeds == null)
            {
                return;
            }
            for (int i = 0; i < _model.TeamNeeds.Count; i++)
            {
                TeamModel team;
                // Types that have no team entry are skipped; no team is created for them here.
                if (_model.PlayerTeams.TryGetValue(_model.TeamNeeds[i], out team))
                {
                    // The team is emptied first, so none of its old heroes remain when the model
                    // resets that type by its default.
                    team.ClearHeros();
                    _model.ResetMatchTeamByDefault(_model.TeamNeeds[i]);
                }
            }
            // Rebuilds the rows so that they show the heroes the reset placed.
            UpdateView();
        }

        private void OKButtonClick()
        {
            _model.GuildMatchSignUp(responseInfo =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        CloseButtonClick();
                        break;
                    // This path skips CloseButtonClick, so SetState(true) is not called before the
                    // match root view itself is closed.
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        Destroy(gameObject);
                        GuildMatchRootView.Instance.OnCloseButtonClick();
                        break;
                    default:
                        // On any other status the dialog stays open with the teams as they are.
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            });
        }

        private void CloseButtonClick()
        {
            // Restores the match root view's state before this dialog is destroyed. Closing, and a
            // successful sign-up, both come through here.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }
    }
}
