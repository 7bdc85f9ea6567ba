// Host part: the buttons the dungeon screens' art binds, in the inspector, to their views' methods: a dungeon poster's
// click (PosterButton, the poster's OnDungeonClick), and the act screen's play and sweep buttons (PlayButton, SweepButton,
// the act view's PlayAct and SweepAct) and the sweep window's play button (SweepPlayButton, its OnClickPlay). A user
// presses one by its name. And the challenge tower's floor area, a prefab of the art (Challenge/EnemyArena) that the
// screen clones for each floor, not an object of the screen, with its strengthen floor's leave button (LeaveButton, the
// area's OnBtAdditionLeave); and the sprites of its quick team button. And the star reward history window: saved
// inactive, opened by its button (HistoryButton, the screen's OpenHistoryWindow), its list's item (Challenge/HistoryItem).
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public static class DungeonScreen
    {
        public static void Build(GameObject poster, GameObject actScreen, GameObject sweepWindow)
        {
            Click(sweepWindow, "SweepPlayButton", "OnClickPlay");
            Click(poster, "PosterButton", "OnDungeonClick");
            Click(actScreen, "PlayButton", "PlayAct");
            Click(actScreen, "SweepButton", "SweepAct");
        }

        public static void ChallengeArea(GameObject challengeRoot)
        {
            var view = challengeRoot.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "ChallengeView");
            var area = Placeholders.ViewPrefab("Challenge/EnemyArena", "ChallengeEnemyAreaView");
            Click(area, "LeaveButton", "OnBtAdditionLeave");
            view.GetType().GetField("EnemyArenaPrefab", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, area);
            view.GetType().GetField("_buttonSprite", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, System.Activator.CreateInstance(Placeholders.GameType("ButtonSpriteGroup")));
            Click(challengeRoot, "HistoryButton", "OpenHistoryWindow");
            var history = (Component)view.GetType().GetField("_historyWindow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            history.gameObject.SetActive(false);
            var item = Placeholders.ViewPrefab("Challenge/HistoryItem", "ChallengeHistoryItemView");
            var itemView = item.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "ChallengeHistoryItemView");
            itemView.GetType().GetField("_buttonSprite", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(itemView, System.Activator.CreateInstance(Placeholders.GameType("ButtonSpriteGroup")));
            var warp = history.GetComponent(Placeholders.GameType("CyclicScrollWarpContent"));
            warp.GetType().GetField("goItemPrefab").SetValue(warp, item);
        }

        static void Click(GameObject owner, string name, string method) => ArtClick.Bind(Placeholders.Child(owner.transform, name).transform, method);
    }
}
