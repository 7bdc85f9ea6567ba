using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.ViewEventSystem;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace DalneLio.Tests
{
    public class CombatTests
    {
        private static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).Build();
        }

        private static Message Error()
        {
            return Reply(Cmds.ERROR, ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(Results.SERVER_ERROR).SetText("no").Build());
        }

        /// <summary>An ErrorRes answer shows the scene's error panel, so the scene needs one.</summary>
        private static void ErrorPanelInScene()
        {
            if (Object.FindObjectOfType(typeof(GlobalErrorTipPanel)) != null) return;
            var go = new GameObject("GlobalErrorTipPanel");
            var panel = go.AddComponent<GlobalErrorTipPanel>();
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(GlobalErrorTipPanel).GetField("errorText", flags).SetValue(panel, go.AddComponent<Text>());
            typeof(GlobalErrorTipPanel).GetField("globalErrorTipPanel", flags).SetValue(panel, new GameObject("panel"));
        }

        private static StoryModel Chapter(int gottenStars, RecordingNetService net)
        {
            TemplateCenter.Instance.StoryStarRewardTemplateDic = new Dictionary<int, StoryStarRewardTemplate>
            {
                { 7, new StoryStarRewardTemplate { Id = 7, Gold = 100 } }
            };
            var chapter = new StoryModel
            {
                Id = 3,
                ChestStarLimits = new[] { 10, 20, 30 },
                GottenStars = gottenStars,
                ChestGotten = new bool[3],
                TemplateData = new StoryTemplate { Id = 3, Star10Reward = 7 },
            };
            chapter.ModelNetService = net;
            return chapter;
        }

        [Fact]
        public void Story_StarChest_SendsChapterAndIndexAndMarksChestGotten()
        {
            var net = new RecordingNetService();
            var chapter = Chapter(12, net);
            net.Reply = Reply(Cmds.GET_STORY_STAR_REWARD, GetStoryStarRewardRes.Msg, GetStoryStarRewardRes.CreateBuilder().Build());
            PlayerModel.Instance.GoldNum = 5;
            bool ok = false;

            chapter.GetStoryChest(0, (success, items, tips) => ok = success);

            var req = net.Last<GetStoryStarRewardReq>();
            Assert.Equal(Cmds.GET_STORY_STAR_REWARD, net.LastCmd);
            Assert.Equal(3, req.DungeonId);
            Assert.Equal(0, req.Index);
            Assert.True(ok);
            Assert.True(chapter.ChestGotten[0]);
            Assert.Equal(105, PlayerModel.Instance.GoldNum);
        }

        [Fact]
        public void Story_StarChest_NotEnoughStarsOrAlreadyGottenSendsNothing()
        {
            var net = new RecordingNetService();
            var chapter = Chapter(9, net);
            string tips = null;

            chapter.GetStoryChest(0, (success, items, t) => tips = t);
            Assert.Equal(ErrorConst.StarNotEnough, tips);

            chapter.GottenStars = 30;
            chapter.ChestGotten[1] = true;
            chapter.GetStoryChest(1, (success, items, t) => tips = t);
            Assert.Equal(ErrorConst.AwardGotten, tips);
            Assert.Empty(net.Sent);
        }

        [Fact]
        public void Story_StarChest_ErrorResLeavesChestClosed()
        {
            var net = new RecordingNetService();
            var chapter = Chapter(30, net);
            ErrorPanelInScene();
            net.Reply = Error();
            bool? ok = null;

            chapter.GetStoryChest(2, (success, items, tips) => ok = success);

            Assert.False(ok);
            Assert.False(chapter.ChestGotten[2]);
        }

        [Fact]
        public void Story_EliteReset_NotAffordableIsRefused()
        {
            var costs = new DiamondCostTemplate[10];
            costs[(int)DiamondCosts.RESET_ELITE_STORY] = new DiamondCostTemplate { Id = DiamondCosts.RESET_ELITE_STORY, Times = new[] { 50, 100 } };
            PlayerModel.Instance.DiamondCostTemplateList = costs;
            PlayerModel.Instance.DiamondNum = 49;
            var act = StoryActData.Create(new StoryBattleTemplate { GroupId = 3, Id = 31 }, new List<GeneralActData>(), true);
            bool? ok = null;
            string tips = null;

            act.ResetEliteStoryTimes((success, t) => { ok = success; tips = t; });

            Assert.False(ok);
            Assert.Equal(ErrorConst.DiamondNotEnough, tips);
            Assert.Equal(49, PlayerModel.Instance.DiamondNum);
        }

        [Fact]
        public void Combat_CastKnockout_TargetsTheNextEventOfTheRound()
        {
            var net = new RecordingNetService();
            BattleModel.Instance.ModelNetService = net;
            CombatRoundCount.currentCombatRoundCount = 2;
            CombatEventCount.currentCombatEventCount = 3;

            BattleModel.Instance.SendCastKnockoutBattleOperation();

            var op = net.Last<BattleOperationReq>().Operation;
            Assert.Equal(Cmds.BATTLE_OPERATION, net.LastCmd);
            Assert.Equal(BattleOperations.CAST_KNOCKOUT, op.Type);
            var cast = op.GetExtension(CastKnockout.Operation);
            Assert.Equal(2, cast.Round);
            Assert.Equal(4, cast.Event);
        }

        [Fact]
        public void Combat_Approval_ErrorResGivesNoBattleEvents()
        {
            var net = new RecordingNetService();
            BattleModel.Instance.ModelNetService = net;
            ErrorPanelInScene();
            net.Reply = Error();
            bool called = false;

            BattleModel.Instance.SendApprovalBattleOperation((success, type, tips) => called = true);

            Assert.Equal(BattleOperations.APPROVAL, net.Last<BattleOperationReq>().Operation.Type);
            Assert.False(called);
        }

        private class StepEvent : ViewEvent
        {
            private readonly List<string> _log;
            private readonly string _name;
            private readonly bool _waits;

            public StepEvent(List<string> log, string name, bool waits = false)
            {
                _log = log;
                _name = name;
                _waits = waits;
            }

            public override void Run()
            {
                _log.Add(_name);
                if (!_waits) Finish();
            }

            public void Finish()
            {
                Next();
                Clear();
            }
        }

        private class RoundMark : StepEvent
        {
            public RoundMark(List<string> log) : base(log, "round") { }
        }

        [Fact]
        public void Combat_ViewEventQueue_PlaysInOrderAndWaitsForAStepThatHasNotEnded()
        {
            var log = new List<string>();
            var manager = new ViewEventManager();
            int ends = 0;
            manager.SetEndCallback(() => ends++);
            var attack = new StepEvent(log, "attack", waits: true);
            manager.AddEvent(new StepEvent(log, "move"));
            manager.AddEvent(attack);
            manager.AddEvent(new StepEvent(log, "back"));

            manager.Run();
            Assert.Equal(new[] { "move", "attack" }, log);
            Assert.Same(attack, manager.GetActingViewEvent());
            Assert.Equal(0, ends);

            attack.Finish();
            Assert.Equal(new[] { "move", "attack", "back" }, log);
            Assert.Null(manager.GetActingViewEvent());
            Assert.Equal(1, ends);
        }

        [Fact]
        public void Combat_ViewEventQueue_KnockOutDropsTheRestOfTheRound()
        {
            var log = new List<string>();
            var manager = new ViewEventManager();
            manager.AddEvent(new StepEvent(log, "attack", waits: true));
            manager.AddEvent(new RoundMark(log));
            manager.AddEvent(new StepEvent(log, "damage"));
            manager.Run();

            manager.RemoveEventsAfter(typeof(RoundMark), true);

            Assert.Empty(manager.ListViewEventsWaiting);
            Assert.Equal(1, manager.CountEventsAll());
        }

        [Fact]
        public void Challenge_Unlock_SendsRequestAndErrorResKeepsItLocked()
        {
            var net = new RecordingNetService();
            ChallengeManagerModel.Instance.ModelNetService = net;
            ChallengeManagerModel.Instance.IsUnlock = false;
            net.Reply = Error();

            ChallengeManagerModel.Instance.UnlockChallenge(info => { });

            Assert.Equal(Cmds.UNLOCK_CHALLENGE, net.LastCmd);
            Assert.IsType<UnlockChallengeReq>(net.Sent[0]);
            Assert.False(ChallengeManagerModel.Instance.IsUnlock);
        }
    }
}
