/*
 * Dialog that lists every sprite found under Resources Guild/Icon as a button and reports the
 * chosen icon's index. InitView sorts the sprites, creates one button per sprite in the scroll
 * content and wires each to the callback. It then sizes the content height so the scroll view can
 * reach every row. Choosing an icon or pressing close destroys the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DalneLio.Px.Guild
{
    public class SelectGuildIconDialog : MonoBehaviour
    {
        [SerializeField]
        private ScrollRect scrollRect;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GridLayoutGroup gridLayoutGroup;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject iconPrefab;

        private GuildRootView guildRootView;

        //成功查询的回调
        private UnityAction<int> selectCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent, UnityAction<int> selectAction)
        {
            GameObject panelPrefab = Resources.Load<GameObject>("Guild/SelectGuildIconDialog");
            GameObject panel = GameObject.Instantiate(panelPrefab);
            panel.transform.SetParent(parent, false);
            panel.GetComponent<SelectGuildIconDialog>().InitView(selectAction);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="selectAction"></param>
        public void InitView(UnityAction<int> selectAction)
        {
            selectCallBack = selectAction;
            List<Sprite> iconList = Resources.LoadAll<Sprite>("Guild/Icon/").ToList();
            // Shorter names sort first and ties break by ordinal comparison, so names "1", "10",
            // "2" become "1", "2", "10". The index reported on click is the position in this
            // order.
            iconList.Sort((x, y) =>
            {
                int res = x.name.Length.CompareTo(y.name.Length);
                if (res != 0) return res;
                return string.Compare(x.name, y.name, StringComparison.Ordinal);
            });
            for (int i = 0; i < iconList.Count; i++)
            {
                GameObject item = GameObject.Instantiate(iconPrefab);
                item.transform.SetParent(contentRT, false);
                item.SetActive(true);
                // Wiring goes through a separate method so each listener captures its own copy of
                // i; a lambda written inside this loop would share the single loop variable.
                ClickIconItem(i, item.GetComponent<Button>());
                item.GetComponent<Image>().sprite = iconList[i];
            }

            //计算Content的sizeDelta
            float height, rows;
            // Integer division treats rows as five icons wide, plus one. For example, 12 icons
            // give 12/5 + 1 = 3 rows, and with a cell height of 100 and spacing of 10 the height
            // is 330. Only the height changes; the width is kept.
            rows = iconList.Count / 5 + 1;
            height = (gridLayoutGroup.cellSize.y + gridLayoutGroup.spacing.y)*rows;
            contentRT.sizeDelta = new Vector2(contentRT.sizeDelta.x, height);
        }

        private void CloseButtonClick()
        {
            UnityEngine.Object.Destroy(gameObject);
        }

        private void ClickIconItem(int itemID,Button buttonCom)
        {
            buttonCom.onClick.AddListener(() =>
            {
                selectCallBack.SafeInvoke(itemID);
                CloseButtonClick();
            });
        }
    }
}
