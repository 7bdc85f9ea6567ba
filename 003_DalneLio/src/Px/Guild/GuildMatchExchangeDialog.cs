/*
 * Lists every guild match reward template as a row with a buy button. Each buy first opens a
 * confirm window. Confirming sends GuildMatchBuy for that template's id; on success the top UI is
 * refreshed, and otherwise the server message is shown. Closing restores the match root view.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// The guild match score store: one row per reward template; buying is confirmed first.
    /// </summary>
    public class GuildMatchExchangeDialog : MonoBehaviour
    {
        [SerializeField]
        private Transform itemsParent;
        [SerializeField]
        private GameObject itemPrefab;
        [SerializeField]
        private Button closeButton;

        /// <summary>
        /// Holds only the latest confirm window; both its confirm and its cancel actions destroy
        /// it.
        /// </summary>
        private GameObject _confirmWindow;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Create(Transform parent)
        {
            GameObject prefab = Resources.Load<GameObject>(Const.GuildMatchExchangeDialogPath);
            GameObject panel = GameObject.Instantiate(prefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<GuildMatchExchangeDialog>().InitView();
        }

        private void InitView()
        {
            List<GuildMatchRewardTemplate> templates = SingletonBase<TemplateCenter>.Instance.GuildMatchRewardTemplateList;
            for (int i = 0; i < templates.Count; i++)
            {
                GuildMatchRewardTemplate template = templates[i];
                GameObject item = GameObject.Instantiate(itemPrefab);
                item.transform.SetParent(itemsParent, false);
                // The template variable is declared inside the loop, so each button's lambda keeps
                // its own template. Passing true lets the search also find a button on an inactive
                // child.
                item.GetComponentInChildren<Button>(true).onClick.AddListener(() => BuyButtonClick(template));
            }
        }

        private void BuyButtonClick(GuildMatchRewardTemplate template)
        {
            _confirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.GuildMatchExchangeConfirmTip, 0, () =>
            {
                // The window is removed before the request is sent, so it does not stay open while
                // the response is awaited.
                Destroy(_confirmWindow);
                SingletonBase<GuildMatchModel>.Instance.GuildMatchBuy(template.Id, responseInfo =>
                {
                    switch (responseInfo.Status)
                    {
                        case RequestStatus.SUCCESS:
                            // A successful buy only refreshes the top UI; the rows themselves are
                            // left as they are.
                            Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                            break;
                        default:
                            TipsUtility.WarningTips(responseInfo.Msg);
                            break;
                    }
                });
            }, () =>
            {
                Destroy(_confirmWindow);
            }, true, false);
        }

        /// <summary>
        /// Restores the match root view's state before this dialog is destroyed.
        /// </summary>
        private void CloseButtonClick()
        {
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }
    }
}
