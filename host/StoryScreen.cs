// Host part: what the story screen's art holds beyond its view's fields: each chapter's act list (Story/ActList/ActList_N,
// a StoryChapterView whose Normal and Hard objects hold one list of act buttons), each act button a StoryActButton with
// its chapter and act index, its chest and star row, and a collider (a user taps one by its name, NormalAct0, HardAct1 ...);
// the screen's own animations that are typed by their abstract base; and the act window's play button (tapped by its name,
// PlayButton), whose click the art binds to the act's PlayAct; the arrows', tabs' and star chests' clicks.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public static class StoryScreen
    {
        const int Chapters = 6, HardChapters = 2, ActsPerChapter = 2; // story.json

        public static void Build(GameObject storyMain, GameObject actWindow)
        {
            var view = storyMain.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "StoryMainView");
            view.GetType().GetField("BackAnimationBase").SetValue(view, storyMain.AddComponent(Placeholders.GameType("EasyAnimationMove")));
            var act = actWindow.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "StoryActView");
            act.GetType().GetField("EasyAnimation").SetValue(act, actWindow.AddComponent(Placeholders.GameType("EasyAnimationMove")));
            var drag = act.GetType().GetField("RewardView").GetValue(act);
            var middle = (MonoBehaviour)drag.GetType().GetField("MiddleRect").GetValue(drag);
            foreach (var rect in new[] { "LeftRect", "MiddleRect", "RightRect" })
            {
                var window = drag.GetType().GetField(rect).GetValue(drag);
                foreach (var deeper in new[] { "Window", "ActRewardItemListView" }) // its reset window and reward list, deeper in the art
                    Placeholders.Fill((Component)window.GetType().GetField(deeper).GetValue(window), 1);
            }
            ArtClick.Bind(Placeholders.Child(middle.transform, "PlayButton").transform, "PlayAct");
            // The chapter arrows, the normal and hard tabs, the close button and the star chests (ShowChest with the chest's index).
            foreach (var (field, method, arg) in new[] { ("LeftButton", "FlipChapter", "True"), ("RightButton", "FlipChapter", "False"),
                ("NormalButton", "SetShowState", "True"), ("HardButton", "SetShowState", "False") })
                ArtClick.Bind((Component)view.GetType().GetField(field).GetValue(view), method, arg);
            ArtClick.Bind((Component)view.GetType().GetField("_btClose", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view), "ShutView");
            var starInfo = view.GetType().GetField("StoryStarInfoView").GetValue(view);
            var chests = (GameObject[])starInfo.GetType().GetField("_chests", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(starInfo);
            for (int i = 0; i < chests.Length; i++) ArtClick.Bind(chests[i].transform, "ShowChest", i.ToString());
            for (int c = 0; c < Chapters; c++)
            {
                var root = Resources.RegisterPrefab("Story/ActList/ActList_" + c, typeof(RectTransform));
                var chapter = root.AddComponent(Placeholders.GameType("StoryChapterView"));
                foreach (var mode in new[] { "Normal", "Hard" })
                {
                    var list = Placeholders.Child(Placeholders.Child(root.transform, mode).transform, "List");
                    chapter.GetType().GetField(mode).SetValue(chapter, list.transform.parent.gameObject);
                    for (int i = 0; i < (mode == "Hard" && c >= HardChapters ? 0 : ActsPerChapter); i++) Act(list.transform, mode, c, i);
                }
            }
        }

        static void Act(Transform list, string mode, int chapter, int index)
        {
            var buttonType = Placeholders.GameType("StoryActButton");
            var go = Placeholders.Child(list, mode + "Act" + index);
            go.AddComponent<BoxCollider2D>();
            go.AddComponent(Placeholders.GameType("EasyAnimationMove"));
            var chest = Placeholders.Child(go.transform, "Chest");
            chest.AddComponent<Image>();
            chest.AddComponent<Button>();
            var star = Placeholders.Child(go.transform, "Star");
            for (int s = 0; s < 3; s++) Placeholders.Child(star.transform, "Star" + s).AddComponent<Image>();
            var button = go.AddComponent(buttonType);
            buttonType.GetField("ModeIndex").SetValue(button, chapter);
            buttonType.GetField("ActIndex").SetValue(button, index);
            buttonType.GetField("IsHard").SetValue(button, mode == "Hard");
            Placeholders.Fill(button, 2);
        }
    }
}
