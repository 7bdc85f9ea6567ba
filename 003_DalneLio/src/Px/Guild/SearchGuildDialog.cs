/*
 * Modal dialog for searching guilds by the text typed into its input field. Craete loads the
 * prefab from Resources, parents it and stores the caller's callback through InitView. The OK
 * button sends the text to GuildModel.GuildSearch, and the reply's status decides whether results
 * reach that callback and whether the dialog closes. The close and cancel buttons both destroy the
 * dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class SearchGuildDialog : MonoBehaviour
    {
        [SerializeField]
        private InputField inputField;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button cancelButton;

        private GuildRootView guildRootView;

        //成功查询的回调
        private UnityAction<List<GuildSummaryData>> searchSuccessCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            cancelButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent ,UnityAction<List<GuildSummaryData>> searchSuccessAction)
        {
            // Parenting with worldPositionStays false keeps the prefab's local layout under the
            // given UI parent. InitView must follow so that the OK reply has a callback to report
            // to.
            GameObject panelPrefab = Resources.Load<GameObject>("Guild/SearchGuildDialog");
            GameObject panel = GameObject.Instantiate(panelPrefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<SearchGuildDialog>().InitView(searchSuccessAction);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="searchSuccessAction"></param>
        public void InitView(UnityAction<List<GuildSummaryData>> searchSuccessAction)
        {
            searchSuccessCallBack = searchSuccessAction;
        }

        private void CloseButtonClick()
        {
            UnityEngine.Object.Destroy(gameObject);
        }

        /// <summary>
        /// 搜索按钮
        /// </summary>
        private void OKButtonClick()
        {
            SingletonBase<GuildModel>.Instance.GuildSearch(inputField.text, (ResponseInfo responseInfo, List<GuildSummaryData> guildSummaryData) =>
            {
                // A missing guild reports an empty list rather than nothing, so the caller still
                // gets a result to show. Only CLIENT_FORBIDDEN and unlisted statuses leave the
                // dialog open for another try.
                switch (responseInfo.Status)
                {
                    case RequestStatus.GUILD_NOT_EXISTS:
                        searchSuccessCallBack.SafeInvoke(new List<GuildSummaryData>());
                        CloseButtonClick();
                        break;
                    case RequestStatus.IN_GUILD:
                        TipsUtility.WarningTips(TxtConst.GguildInGuildTips);
                        CloseButtonClick();
                        // Unity defers Destroy to the end of the frame, so this line still runs
                        // after the dialog is closed. It tells the guild node view to update its
                        // player guild state.
                        GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                        break;
                    case RequestStatus.SUCCESS:
                        searchSuccessCallBack.SafeInvoke(guildSummaryData);
                        CloseButtonClick();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }
    }
}
