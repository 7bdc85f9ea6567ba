// Host part: what the Main scene's prefabs hold for Home's own windows beyond the blank objects of their views' fields:
// the top bar's player info and settings window and purchase dialog filled to their full depth, the mail list's scroll
// view and its item prefab (not shown), the daily task list's cells (the loop scroll view's prefab, content and view size) and the chat (ChatView on
// the general root, with a world channel preview and the full chat, their inputs' placeholders).
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public static class HomeWindows
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Build()
        {
            var general = View(Resources.Load<GameObject>("Common/GeneralRoot"), "GeneralView");
            var top = (Component)Get(general, "topUiView");
            // The window and dialog sit deeper under the top bar than the blank objects go: their parts are filled from here.
            var window = (Component)Get(top, "_chaInfoAndSettingWindow");
            var info = (Component)Get(window, "characterInfo");
            Set(info, "window", window);
            Placeholders.Fill(info, 0);
            var setting = (Component)Get(window, "setting");
            Placeholders.Fill(setting, 0);
            // The music on and off toggles are one group: turning one on turns the other off.
            var group = setting.gameObject.AddComponent<ToggleGroup>();
            foreach (var toggle in new[] { "_musicOn", "_musicOff" }) ((Toggle)Get(setting, toggle)).group = group;
            Placeholders.Fill((Component)Get(Get(top, "_purchaseView"), "_successTips"), 0);

            // The mail list's container sits in a scroll view.
            var mail = Resources.Load<GameObject>("Pool/General/MailRoot");
            mail.AddComponent<ScrollRect>();
            // The mail item prefab is an asset, not a shown item: its clones are made active as the list fills.
            ((GameObject)Get(Get(View(mail, "MailView"), "_mailItemContentController"), "_itemPrefab")).SetActive(false);

            // The task list: its cells come from the cell prefab, 220 high, in a view of 1000.
            var tasks = View(Resources.Load<GameObject>("Pool/General/DailyTaskRoot"), "DailyTaskView");
            var list = (ScrollRect)Get(tasks, "_LoppScrollRect");
            Set(list, "prefabPoolName", "Home/DailyTaskItem");
            list.content = Placeholders.Child(list.transform, "Content").GetComponent<RectTransform>();
            ((RectTransform)list.transform).sizeDelta = new Vector2(800, 1000);
            Resources.Load<GameObject>("Home/DailyTaskItem").AddComponent<LayoutElement>().preferredHeight = 220;

            // The chat: ChatView with the world channel's preview and the full chat, each with its scroll refresher.
            var chat = Placeholders.Child(general.transform, "ChatView");
            chat.AddComponent<Canvas>();
            var mini = Placeholders.Child(chat.transform, "ChatMini");
            mini.AddComponent(Placeholders.GameType("ScrollViewRefresher"));
            var miniView = mini.AddComponent(Placeholders.GameType("ChatMiniView"));
            Set(miniView, "_showChannel", 1); // TKChannel.WORLD
            var full = Placeholders.Child(chat.transform, "ChatFull");
            var fullRefresher = full.AddComponent(Placeholders.GameType("ScrollViewRefresher"));
            var fullView = full.AddComponent(Placeholders.GameType("ChatFullView"));
            Set(fullView, "scrollRefresher", fullRefresher);
            var chatView = chat.AddComponent(Placeholders.GameType("ChatView"));
            var minis = System.Array.CreateInstance(miniView.GetType(), 1);
            minis.SetValue(miniView, 0);
            Set(chatView, "chatMiniWindows", minis);
            Set(chatView, "chatFullWindow", fullView);
            foreach (var c in new[] { mini.GetComponent(Placeholders.GameType("ScrollViewRefresher")), miniView, fullRefresher, fullView })
                Placeholders.Fill(c, 0);
            Placeholders.Fill(chatView, 0);
            var input = (InputField)Get(fullView, "messageInput");
            input.placeholder = Placeholders.Child(input.transform, "Placeholder").AddComponent<Text>();
            var checker = (Component)Get(fullView, "_scrollChecker");
            checker.GetComponent<ScrollRect>().content = Placeholders.Child(checker.transform, "Content").AddComponent<VerticalLayoutGroup>().GetComponent<RectTransform>();
            var disabled = ((GameObject)Get(fullView, "disabledInputGO")).AddComponent<InputField>();
            disabled.placeholder = Placeholders.Child(disabled.transform, "Placeholder").AddComponent<Text>();
            // A message item's box: its layout group and size fitter on the item, around the message text.
            foreach (var item in new[] { "Pool/General/MsgItemFullOther", "Pool/General/MsgItemFullMe" })
            {
                var go = Resources.Load<GameObject>(item);
                Set(View(go, "ChatFullItemView"), "layoutGroup", go.AddComponent<VerticalLayoutGroup>());
                go.AddComponent<ContentSizeFitter>();
            }
        }

        static Component View(GameObject prefab, string type) => prefab.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == type);

        static FieldInfo Field(System.Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }

        static object Get(object owner, string name) => Field(owner.GetType(), name).GetValue(owner);

        static void Set(object owner, string name, object value)
        {
            var f = Field(owner.GetType(), name);
            f.SetValue(owner, f.FieldType.IsEnum ? System.Enum.ToObject(f.FieldType, value) : value);
        }
    }
}
