// Host part: what the Home screen's prefab holds beyond its view's fields: the planet's buildings, one child object each,
// named after its Buildings value and carrying a BuildingView of that type (a user taps one by that name), and the menu
// buttons, one HomeNewItemView each, named after the screen it opens (a user presses one by that name); and the building option window's enter button.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public static class HomeScreen
    {
        /// <summary>The screens the Home menu's buttons open (NodeViewEnum names).</summary>
        public static readonly string[] Menu =
        {
            "Story", "Task", "Mail", "Bag", "StrongestTeam", "TeamStr", "Hollywood", "Technology", "Training", "Ranking", "Theater",
            "Charge",
            "FirstPay", "MonthCard",
            "LuckyDraw", "SevenDay", "DiamondExchange", "SharedGift", "LoginGift", "NewServerExclusive",
        };

        public static void Build(GameObject home)
        {
            var homeView = home.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "HomeView");
            var planet = (Component)homeView.GetType().GetField("planetView").GetValue(homeView);
            var buildingView = Placeholders.GameType("BuildingView");
            foreach (var value in Enum.GetValues(Placeholders.GameType("Buildings")))
            {
                var view = Placeholders.Child(planet.transform, value.ToString()).AddComponent(buildingView);
                buildingView.GetField("BuildingType").SetValue(view, value);
                Placeholders.Fill(view, 2);
            }

            // A menu button: its background image, a title image and the red dot (HomeNewItemView reads them in that order).
            var itemView = Placeholders.GameType("HomeNewItemView");
            var nodeViewEnum = Placeholders.GameType("NodeViewEnum");
            var root = (Transform)homeView.GetType().GetField("UIRoot").GetValue(homeView);
            var items = Array.CreateInstance(itemView, Menu.Length);
            for (int i = 0; i < Menu.Length; i++)
            {
                var go = Placeholders.Child(root, Menu[i]);
                go.AddComponent<Image>();
                go.AddComponent<Button>();
                Placeholders.Child(go.transform, "Title").AddComponent<Image>();
                Placeholders.Child(go.transform, "RedDot").AddComponent<Image>();
                var item = go.AddComponent(itemView);
                itemView.GetField("_nodeView", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(item, Enum.Parse(nodeViewEnum, Menu[i]));
                Placeholders.Fill(item, 2);
                items.SetValue(item, i);
            }
            homeView.GetType().GetField("_newItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(homeView, items);
        }

        /// <summary>The building option window's enter button (a BuildingEnterButton, tapped by the name EnterButton).</summary>
        public static void BuildOption(GameObject option)
        {
            var optionView = option.GetComponents<MonoBehaviour>().First(m => m.GetType().Name == "BuildingOptionView");
            var enterType = Placeholders.GameType("BuildingEnterButton");
            var enter = Placeholders.Child(option.transform, "EnterButton").AddComponent(enterType);
            Placeholders.Fill(enter, 1);
            var buttons = Array.CreateInstance(enterType.BaseType, 1);
            buttons.SetValue(enter, 0);
            optionView.GetType().GetField("_buttons", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(optionView, buttons);
        }
    }
}
