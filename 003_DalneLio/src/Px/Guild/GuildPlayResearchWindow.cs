/*
 * Shows the research entries of one play type in a horizontal snap scroll, with three entries to a
 * page. InitWindow reads the type's entries and help text and trims or adds page prefabs to match
 * the entry count. It then rebuilds the snap component so it picks up the pages, and binds each
 * item view to its research data or hides it. UpdateResearchTimesLack lets an item refresh every
 * item's button after a research dialog closes.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildPlayResearchWindow : MonoBehaviour
    {
        public Button CloseButton;
        public Transform itemParent;


        [SerializeField] private RectTransform contentRT;
        [SerializeField] private Text playExplainText;
        [SerializeField] private Text upGradExplainText;
        [SerializeField] private UnityEngine.UI.Extensions.HorizontalScrollSnap horizontalScrollSnap;
        public GameObject GuildPlayResearchWindowItemPagePrefab;
        private List<GameObject> pages = new List<GameObject>();

        private UnityEngine.Events.UnityAction closeCallBack;

        private void Awake()
        {
            // The close callback runs before the window is hidden. The window is only deactivated,
            // so a later InitWindow reuses the pages already under the content.
            CloseButton.onClick.AddListener(() =>
            {
                closeCallBack.SafeInvoke();
                gameObject.SetActive(false);
            });
        }

        public void InitWindow(GuildPlayResearchType playResearchType, UnityEngine.Events.UnityAction closeAction)
        {
            closeCallBack = closeAction;

            //这个类型下的 所有玩法类型
            var researchDir = Const.PlayResearchDir[playResearchType];
            var researchDataDir = SingletonBase<GuildModel>.Instance.ResearchDataDic;

            //显示解释文本
            var research = SingletonBase<TemplateCenter>.Instance.GuildResearchInfoDic[playResearchType];
            string text = research.Help;
            // Help holds the play explanation and the upgrade explanation separated by '|'. Both
            // indexes are read, so the text needs at least one separator.
            string[] explainTexts = text.Split('|');
            playExplainText.text = explainTexts[0];
            upGradExplainText.text = explainTexts[1];
        
            // Integer form of count/3 rounded up. For example, 7 entries give (6/3)+1 = 3 pages
            // and 6 give (5/3)+1 = 2. 0 entries give (-1/3)+1 = 1, because C# division truncates
            // toward zero.
            int desirePageCount = ((researchDir.Count - 1) / 3) + 1;
            // Removes surplus pages. DestroyImmediate lowers childCount at once, so pages are
            // removed from the last one backwards.
            for (int i = contentRT.childCount - 1; i >= desirePageCount; i--)
            {
                DestroyImmediate(contentRT.GetChild(i).gameObject);
            }

            // Starts at the current page count because those pages already exist under the content.
            for (int needCreateIndex = contentRT.childCount; needCreateIndex < desirePageCount; ++needCreateIndex)
            {
                var p = Instantiate(GuildPlayResearchWindowItemPagePrefab);
                p.transform.SetParent(contentRT, false);
            }

            // Swaps the old snap component for a fresh one. The content offsets are reset, and a
            // new component copies the next and previous buttons and runs Start at once against
            // the current pages. The old component is then destroyed immediately and the field
            // points at the new one.
            horizontalScrollSnap.enabled = false;

            var rect = horizontalScrollSnap.GetComponent<ScrollRect>().content.GetComponent<RectTransform>();
            rect.offsetMin = Vector2.zero;
            rect.offsetMax = Vector3.zero;

            var snap = horizontalScrollSnap.gameObject.AddComponent<UnityEngine.UI.Extensions.HorizontalScrollSnap>();
            snap.NextButton = horizontalScrollSnap.NextButton;
            snap.PrevButton = horizontalScrollSnap.PrevButton;
            snap.Start();
            DestroyImmediate(horizontalScrollSnap);
            horizontalScrollSnap = snap;

            // Includes inactive items, so items hidden by an earlier call are found and can be
            // shown again.
            GuildPlayResearchWindowItemView[] items = contentRT.GetComponentsInChildren<GuildPlayResearchWindowItemView>(true);

            if (items.Length < researchDir.Count)
            {
                Debug.LogError("GuildPlayResearchWindowItem 的数量不够");
            }

            //设置玩法条目的View和数据接口
            for (int i = 0; i < items.Length; i++)
            {
                if (i < researchDir.Count)
                {
                    items[i].gameObject.SetActive(true);
                    // An entry with no data in the model's dictionary passes null, which the item
                    // view shows as locked.
                    GuildResearchData researchData = researchDataDir.ContainsKey(researchDir[i]) ? researchDataDir[researchDir[i]] : null;
                    items[i].InitItemView(researchData, this);
                }
                else
                {
                    items[i].gameObject.SetActive(false);
                }
            }
        }

        public void UpdateResearchTimesLack()
        {
            var items = contentRT.GetComponentsInChildren<GuildPlayResearchWindowItemView>(true);
            for (var i = 0; i < items.Length; i++)
            {
                items[i].UpdateResearchTimes();
            }
        }
    }
}
