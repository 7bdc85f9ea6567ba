/*
 * Drives the heroes area's singleton models through HeroesFakeNet: skill points, hero tech,
 * Hollywood ranks, equipment, heroes, team selection, the bag and item merging. HeroesFakeNet
 * answers each game request with the next queued Message during the call itself. A test enqueues
 * replies in the order its requests will go out, calls the model, then checks the recorded command
 * and payload along with the state the model keeps. The constructor resets all singletons and
 * fills the shared limit, config and diamond-price tables, and Dispose resets them again. Private
 * fields of models and views are set by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>
    /// Answers each game request with the next queued Message and keeps what was sent.
    /// </summary>
    class HeroesFakeNet : INetService
    {
        /// <summary>
        /// Each request as a command and payload pair, in the order sent.
        /// </summary>
        public readonly List<KeyValuePair<Cmds, object>> Sent = new List<KeyValuePair<Cmds, object>>();
        /// <summary>
        /// Consumed one per request; once it is empty, requests are still recorded but get no
        /// callback.
        /// </summary>
        public readonly Queue<Message> Replies = new Queue<Message>();

        public void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            Sent.Add(new KeyValuePair<Cmds, object>(cmd, value));
            if (Replies.Count > 0) replyCallback(Replies.Dequeue());
        }

        public void ConnetToServer(string host, int port, Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ConnetToTKServer(string host, int port, Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        public void Disconnect() { }
        public void OnKicked() { }
        public void ReconnetToServer(Action<NetManager.ConnectionState> onNetStateChange = null) { }
        public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null) { }
        /// <summary>
        /// Talk requests are neither recorded nor answered.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback) { }
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage, Message> replyCallback) { }
    }

    /// <summary>
    /// The heroes area's models as the views call them: the request each action sends and what the
    /// model holds once the response Message comes back; then the rules and error paths.
    /// </summary>
    [Collection("Game singletons")]
    public class HeroesTests : IDisposable
    {
        readonly HeroesFakeNet _net = new HeroesFakeNet();

        public HeroesTests()
        {
            // Runs before every test, because xUnit builds a new instance for each one.
            ApplicationController.DisposeAll();
            TemplateCenter tc = TemplateCenter.Instance;
            tc.LimitConfigDic = new Dictionary<Limits, LimitConfigTemplate>
            {
                { Limits.SKILL_POINT_COOLDOWN_SECONDS_LMT, new LimitConfigTemplate { Type = Limits.SKILL_POINT_COOLDOWN_SECONDS_LMT, DefaultValue = 3600 } },
            };
            tc.LimitDics = new Dictionary<Limits, Dictionary<int, LimitTemplate>>();
            PlayerModel player = PlayerModel.Instance;
            // Skill points cap at 20, and a purchase fills them up to it.
            player.ConfigTemplate = new ConfigTemplate { SkillPointMax = 20 };
            // Ten price rows, one for each DiamondCosts value 0 to 9. Each row charges 30 for the
            // first buy and 60 for the second.
            player.DiamondCostTemplateList = new DiamondCostTemplate[10];
            for (int i = 0; i < player.DiamondCostTemplateList.Length; i++)
                player.DiamondCostTemplateList[i] = new DiamondCostTemplate { Id = (DiamondCosts)i, Times = new[] { 30, 60 } };
            // Only these two models use the fake from the start; other tests point their own
            // models at it.
            SkillPointModel.Instance.ModelNetService = _net;
            HeroTechModel.Instance.ModelNetService = _net;
        }

        public void Dispose()
        {
            // Resets again after the test, so state it left behind does not reach the next class.
            ApplicationController.DisposeAll();
        }

        static Message Reply<T>(Cmds cmd, GeneratedExtensionLite<Message, T> ext, T value)
        {
            return Message.CreateBuilder().SetCmd(cmd).SetExtension(ext, value).Build();
        }

        static void SetField(object target, string name, object value)
        {
            // Looks the field up on the runtime type, public or not. A name that is not found
            // makes GetField return null, and SetValue then throws.
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        static Message Error(Results error)
        {
            // BuildPartial skips the required-field check, since only the error code is set.
            return Message.CreateBuilder().SetCmd(Cmds.ERROR).SetExtension(ErrorRes.Msg, ErrorRes.CreateBuilder().SetError(error).BuildPartial()).Build();
        }

        [Fact]
        public void BuyingSkillPointsSendsTheRequestAndFillsPointsToTheCap()
        {
            SkillPointModel sp = SkillPointModel.Instance;
            // Gives Num 3 and BuyTimes 0, the starting state for a first purchase.
            sp.InitByNetData(0, 3, 0);
            PlayerModel.Instance.DiamondNum = 100;
            _net.Replies.Enqueue(Reply(Cmds.BUY_SKILL_POINT, BuySkillPointRes.Msg, BuySkillPointRes.CreateBuilder().Build()));
            bool? ok = null;

            // The first purchase costs 30 of the 100 diamonds, leaving 70. Points rise from 3 to
            // the cap of 20, and BuyTimes rises to 1.
            sp.BuySkillPoint((success, error) => ok = success);

            Assert.Single(_net.Sent);
            Assert.Equal(Cmds.BUY_SKILL_POINT, _net.Sent[0].Key);
            Assert.IsType<BuySkillPointReq>(_net.Sent[0].Value);
            Assert.True(ok);
            Assert.Equal(20, sp.Num);
            Assert.Equal(1, sp.BuyTimes);
            Assert.Equal(70, PlayerModel.Instance.DiamondNum);
            // The second purchase costs the table's next price.
            Assert.Equal(60, sp.DiamondCost);
        }

        [Fact]
        public void BuyingSkillPointsWithoutEnoughDiamondsSendsNothing()
        {
            SkillPointModel sp = SkillPointModel.Instance;
            sp.InitByNetData(0, 3, 0);
            // 29 is one below the first price of 30.
            PlayerModel.Instance.DiamondNum = 29;
            string message = null;

            sp.BuySkillPoint((success, error) => message = error);

            Assert.Empty(_net.Sent);
            Assert.Equal(ErrorConst.DiamondNotEnough, message);
            Assert.Equal(0, sp.BuyTimes);
            Assert.Equal(29, PlayerModel.Instance.DiamondNum);
        }

        [Fact]
        public void AnErrorResToASkillPointPurchaseChangesNothing()
        {
            SkillPointModel sp = SkillPointModel.Instance;
            sp.InitByNetData(0, 3, 0);
            PlayerModel.Instance.DiamondNum = 100;
            _net.Replies.Enqueue(Error(Results.SERVER_BUSY));
            bool called = false;
            // CheckResponse shows the error panel, so the scene holds one.
            var panelObject = new GameObject("GlobalErrorTipPanel");
            var panel = panelObject.AddComponent<GlobalErrorTipPanel>();
            var shown = new GameObject("panel");
            // Set directly because the panel's fields are not public.
            SetField(panel, "globalErrorTipPanel", shown);
            SetField(panel, "errorText", new GameObject("text").AddComponent<Text>());

            // On an ErrorRes the callback must not run, while the error panel is shown and points,
            // buy count and diamonds stay as they were.
            sp.BuySkillPoint((success, error) => called = true);
            // Destroyed at once so this panel does not stay in the scene for later tests.
            UnityEngine.Object.DestroyImmediate(panelObject);

            Assert.Single(_net.Sent);
            Assert.True(shown.activeSelf);
            Assert.False(called);
            Assert.Equal(3, sp.Num);
            Assert.Equal(0, sp.BuyTimes);
            Assert.Equal(100, PlayerModel.Instance.DiamondNum);
        }

        [Fact]
        public void ATechResetThatCostsMoreDiamondsThanHeldIsRefusedLocally()
        {
            // 10 diamonds against a reset price of 30.
            PlayerModel.Instance.DiamondNum = 10;
            ResponseInfo info = null;

            HeroTechModel.Instance.TechReset(r => info = r);

            Assert.Empty(_net.Sent);
            Assert.NotNull(info);
            Assert.False(info.IsSuccess);
            Assert.Equal(ErrorConst.DiamondNotEnough, info.Msg);
            Assert.Equal(30, HeroTechModel.Instance.ResetCost);
        }

        [Fact]
        public void ATechResetRaisesThePriceOfTheNext()
        {
            // An empty tech tree and a bag whose only misc item is TECH_POINT at 0.
            TemplateCenter.Instance.HeroTechTreeDic = new Dictionary<int, HeroTechTreeTemplate>();
            SetField(BagModel.Instance, "_miscs", new List<ItemModel> { MiscModel.Create(Items.TECH_POINT, 0) });
            PlayerModel.Instance.DiamondNum = 100;
            _net.Replies.Enqueue(Reply(Cmds.TECH_RESET, TechResetRes.Msg, TechResetRes.CreateBuilder().Build()));

            // An assertion inside the callback fails the test if the reset reports failure.
            HeroTechModel.Instance.TechReset(r => Assert.True(r.IsSuccess));

            // 100 minus the first price of 30; the next reset is priced at the table's second
            // step, 60.
            Assert.Equal(70, PlayerModel.Instance.DiamondNum);
            Assert.Equal(60, HeroTechModel.Instance.ResetCost);
        }

        [Fact]
        public void HollywoodExpRaisesTheRankAndItsBonuses()
        {
            HollywoodTables();
            // Hero 7 at rank 1 with 0 exp; rank 1 already carries the first bonus, ATK 10.
            var data = new HeroHollywoodData(7, 1, 0);
            Assert.Equal(10, data.AlreadyAdditonal.Atk);

            // Trace: the 250 exp pays rank 2's 100 and leaves 150. That is short of rank 3's 200,
            // so the data stops at rank 2 with 150 exp.
            ExpLevelIncrement inc = data.AddExp(250);

            Assert.Equal(1, inc.OldLevel);
            Assert.Equal(2, inc.NewLevel);
            Assert.Equal(2, data.TruthLevel);
            Assert.Equal(150, data.Exp);
            // Rank 2 adds the second bonus, HP 50, and keeps ATK 10.
            Assert.Equal(10, data.AlreadyAdditonal.Atk);
            Assert.Equal(50, data.AlreadyAdditonal.Hp);
            // The next rank would add the third step's bonus.
            Assert.Equal(5, data.NextLevelAdditonal.Def);
        }

        static void HollywoodTables()
        {
            TemplateCenter tc = TemplateCenter.Instance;
            // Quality-1 rank table: Exp is what each rank needs, as the trace above shows, and
            // ATK, DEF and HP are its stats.
            tc.HollywoodLevelTemplates = new List<HollywoodLevelTemplate>
            {
                new HollywoodLevelTemplate { Level = 1, Quality = 1, Exp = 0, Atk = 1, Def = 1, Hp = 10 },
                new HollywoodLevelTemplate { Level = 2, Quality = 1, Exp = 100, Atk = 3, Def = 2, Hp = 30 },
                new HollywoodLevelTemplate { Level = 3, Quality = 1, Exp = 200, Atk = 6, Def = 4, Hp = 60 },
                new HollywoodLevelTemplate { Level = 4, Quality = 1, Exp = 300, Atk = 10, Def = 7, Hp = 100 },
            };
            // Hero 7's bonuses in rank order, ATK 10, HP 50 and DEF 5, with one added per rank.
            tc.HeroHollywoodTemplateDic = new Dictionary<int, HeroHollywoodTemplate>
            {
                { 7, new HeroHollywoodTemplate { HeroId = 7, PropertyTypes = new[] { (int)PropertyType.ATK, (int)PropertyType.HP, (int)PropertyType.DEF }, Values = new[] { 10.0, 50.0, 5.0 } } },
            };
        }

        [Fact]
        public void HollywoodExpUpSendsTheHeroAndItemsAndReportsTheAnswer()
        {
            HollywoodTables();
            HollywoodModel hw = HollywoodModel.Instance;
            hw.ModelNetService = _net;
            // Hero 7 at rank 2 with 0 exp.
            hw.HollywoodDatas = new List<HeroHollywoodData> { new HeroHollywoodData(7, 2, 0) };
            _net.Replies.Enqueue(Reply(Cmds.HOLLYWOOD_EXP_UP, HollywoodExpUpRes.Msg, HollywoodExpUpRes.CreateBuilder().Build()));
            // Queued second, so the second call gets the error.
            _net.Replies.Enqueue(Error(Results.SERVER_BUSY));
            var answers = new List<ResponseInfo>();

            // Item ids 3 and 4 with counts 2 and 1 become the request's ItemsList pairs, in that
            // order.
            hw.HollywoodExpUp(7, new List<int> { 3, 4 }, new List<int> { 2, 1 }, r => answers.Add(r));
            hw.HollywoodExpUp(7, new List<int> { 3 }, new List<int> { 1 }, r => answers.Add(r));

            Assert.Equal(Cmds.HOLLYWOOD_EXP_UP, _net.Sent[0].Key);
            var req = Assert.IsType<HollywoodExpUpReq>(_net.Sent[0].Value);
            Assert.Equal(7, req.Hero);
            Assert.Equal(2, req.ItemsCount);
            Assert.Equal(3, req.ItemsList[0].Id);
            Assert.Equal(2, req.ItemsList[0].Count);
            Assert.True(answers[0].IsSuccess);
            Assert.False(answers[1].IsSuccess);
            // Unlike the skill-point purchase, this callback does run on an ErrorRes, and
            // SERVER_BUSY comes through as RequestStatus.SERVER_BUSY.
            Assert.Equal(RequestStatus.SERVER_BUSY, answers[1].Status);
        }

        [Fact]
        public void EquipmentAtItsLevelOrQualityCapSendsNothing()
        {
            // Quality 2 is the highest row, so a quality-up has no next row.
            TemplateCenter.Instance.EquipQualityTemplateDic = new Dictionary<int, EquipQualityTemplate>
            {
                { 1, new EquipQualityTemplate { Quality = 1 } },
                { 2, new EquipQualityTemplate { Quality = 2 } },
            };
            // Quality 2 allows levels up to 10.
            var equip = new EquipModel(7, 70, 2, 10);
            var errors = new List<string>();

            // Both ups must be refused locally, with EquipArriveMaxLevl then
            // EquipArriveMaxQuality, leaving level 10 and quality 2.
            equip.EquipLevelUp((ok, gains, error) => errors.Add(error));
            equip.EquipQualityUp((ok, gain, error) => errors.Add(error));

            Assert.Empty(_net.Sent);
            Assert.Equal(new[] { ErrorConst.EquipArriveMaxLevl, ErrorConst.EquipArriveMaxQuality }, errors);
            Assert.Equal(10, equip.Level);
            Assert.Equal(2, equip.Quality);
        }

        // A hero (id 7) built from bare templates, and a bag holding its shards and universal shards.
        HeroModel HeroWithBag(int shards, int universalShards)
        {
            HollywoodTables();
            TemplateCenter tc = TemplateCenter.Instance;
            // Hero 7 points its knockout and skills 2 to 5 at template 1 in each table; ShardFuse
            // is 30.
            tc.HeroTemplateDic = new Dictionary<int, HeroTemplate> { { 7, new HeroTemplate { Id = 7, Knockout = 1, Skill_2 = 1, Skill_3 = 1, Skill_4 = 1, Skill_5 = 1, ShardFuse = 30 } } };
            tc.CharacterKnockoutTemplateDic = new Dictionary<int, CharacterKnockoutTemplate> { { 1, new CharacterKnockoutTemplate { Info = "top|bottom" } } };
            tc.Skill2TemplateDic = new Dictionary<int, Skill2Template> { { 1, new Skill2Template() } };
            tc.Skill3TemplateDic = new Dictionary<int, Skill3Template> { { 1, new Skill3Template() } };
            tc.Skill4TemplateDic = new Dictionary<int, Skill4Template> { { 1, new Skill4Template() } };
            tc.Skill5TemplateDic = new Dictionary<int, Skill5Template> { { 1, new Skill5Template() } };
            BagModel bag = BagModel.Instance;
            // The bag's private lists are replaced, so the hero's shard and universal-shard counts
            // come from these two items.
            SetField(bag, "_shards", new List<ItemModel> { ShardModel.Create(7, shards) });
            SetField(bag, "_miscs", new List<ItemModel> { MiscModel.Create(Items.UNIVERSAL_HERO_SHARD, universalShards) });
            var hero = new HeroModel(7);
            hero.ModelNetService = _net;
            return hero;
        }

        [Fact]
        public void ExchangingUniversalShardsSendsTheCappedCountAndMovesThemIntoTheHerosShards()
        {
            HeroModel hero = HeroWithBag(5, 2);
            _net.Replies.Enqueue(Reply(Cmds.EXCHANGE_SHARD, ExchangeShardRes.Msg, ExchangeShardRes.CreateBuilder().Build()));
            bool? ok = null;

            // Asks for 3 but only 2 universal shards are held.
            hero.ExchangeShard(3, (success, error) => ok = success);

            Assert.Equal(Cmds.EXCHANGE_SHARD, _net.Sent[0].Key);
            var req = Assert.IsType<ExchangeShardReq>(_net.Sent[0].Value);
            Assert.Equal(7, req.Id);
            // Three are asked for, but the count sent is capped at the 2 universal shards held.
            Assert.Equal(2, req.Count);
            Assert.True(ok);
            // 5 own shards plus the 2 exchanged gives 7, and no universal shards remain.
            Assert.Equal(7, hero.ShardNum);
            Assert.Equal(0, BagModel.Instance.GetItem((int)Items.UNIVERSAL_HERO_SHARD, ItemType.Misc).Amount);
        }

        [Fact]
        public void ExchangingWithoutUniversalShardsSendsNothing()
        {
            HeroModel hero = HeroWithBag(5, 0);
            string message = null;

            // With no universal shards the exchange is refused with UniversalShardNotEndoug, and
            // nothing is sent.
            hero.ExchangeShard(1, (success, error) => message = error);

            Assert.Empty(_net.Sent);
            Assert.Equal(ErrorConst.UniversalShardNotEndoug, message);
            Assert.Equal(5, hero.ShardNum);
        }

        HeroModel UnlockedHero()
        {
            // 100 own shards and no universal shards.
            HeroModel hero = HeroWithBag(100, 0);
            TemplateCenter tc = TemplateCenter.Instance;
            // Skill costs per level: 100 for each of the five skills at level 1, and 200 at level
            // 2.
            tc.SkillCostDic = new Dictionary<int, SkillCostTemplate>
            {
                { 1, new SkillCostTemplate { Level = 1, SkillCosts = new[] { 100, 100, 100, 100, 100 } } },
                { 2, new SkillCostTemplate { Level = 2, SkillCosts = new[] { 200, 200, 200, 200, 200 } } },
            };
            // Only quality 1 exists, so any quality-up is already at the top.
            tc.HeroAttributeDic = new Dictionary<int, HeroAttributeTemplate> { { 1, new HeroAttributeTemplate { Quality = 1 } } };
            // Star rows 1 and 2; the star-2 row carries 20 shards and 2000 gold.
            tc.HeroStarTemplateDic = new Dictionary<int, HeroStarTemplate>
            {
                { 1, new HeroStarTemplate { Star = 1, CShard = 10, Cost = 1000 } },
                { 2, new HeroStarTemplate { Star = 2, CShard = 20, Cost = 2000 } },
            };
            // Put into the manager's private dictionary so that lookups of id 7 find this hero.
            SetField(HeroManagerModel.Instance, "_heroModelDic", new Dictionary<int, HeroModel> { { 7, hero } });
            Equip equip = Equip.CreateBuilder().SetId(1).SetLevel(1).SetQuality(1).BuildPartial();
            // Level 1, star 1 and quality 1, the same equip in all four slots, and skill levels 1,
            // 0, 0, 0, 0.
            Hero net = Hero.CreateBuilder().SetLevel(1).SetStar(1).SetQuality(1)
                .SetWeapon(equip).SetTop(equip).SetBottom(equip).SetJewelry(equip)
                .AddRangeSkillLevel(new[] { 1, 0, 0, 0, 0 }).BuildPartial();
            hero.HeroData = new DalneLio.Px.HeroData(7, net);
            return hero;
        }

        [Fact]
        public void ExpItemsUsedAreSentAsItemAndCountPairs()
        {
            HeroModel hero = UnlockedHero();
            _net.Replies.Enqueue(Reply(Cmds.HERO_EXP_UP, HeroExpUpRes.Msg, HeroExpUpRes.CreateBuilder().Build()));
            bool? ok = null;

            // Items 4 and 5 with counts 3 and 1 go out as pairs, with One holding the item and Two
            // the count.
            hero.HeroExpUp(new List<int> { 4, 5 }, new List<int> { 3, 1 }, (success, error) => ok = success);

            var req = Assert.IsType<HeroExpUpReq>(_net.Sent[0].Value);
            Assert.Equal(7, req.Id);
            Assert.Equal(new[] { 4, 3, 5, 1 }, new[] { req.ItemsList[0].One, req.ItemsList[0].Two, req.ItemsList[1].One, req.ItemsList[1].Two });
            Assert.True(ok);
        }

        [Fact]
        public void StarUpIsRefusedWhenGoldIsShortAndAtTheTopStar()
        {
            HeroModel hero = UnlockedHero();
            var errors = new List<string>();

            // 1999 is one below the 2000 on the star-2 row, so the refusal is GoldNotEnough.
            PlayerModel.Instance.GoldNum = 1999;
            hero.HeroStarUp((ok, gain, error) => errors.Add(error));
            PlayerModel.Instance.GoldNum = 5000;
            // Star 2 is the table's last row, so the second try gets HeroStarMax.
            hero.HeroData.StarCount = 2;
            hero.HeroStarUp((ok, gain, error) => errors.Add(error));

            Assert.Empty(_net.Sent);
            Assert.Equal(new[] { ErrorConst.GoldNotEnough, ErrorConst.HeroStarMax }, errors);
            // Neither refusal spends any of the 100 shards.
            Assert.Equal(100, hero.ShardNum);
        }

        [Fact]
        public void SelectingAHeroForATeamPlaceSendsItAndSeatsItOnlyWhenAccepted()
        {
            HeroModel hero = HeroWithBag(0, 0);
            SetField(HeroManagerModel.Instance, "_heroModelDic", new Dictionary<int, HeroModel> { { 7, hero } });
            PlayerModel player = PlayerModel.Instance;
            player.ModelNetService = _net;
            player.PlayerCorps = new TeamModel();
            // The first TEAM_SELECT gets the error and the second gets the success.
            _net.Replies.Enqueue(Error(Results.SERVER_BUSY));
            _net.Replies.Enqueue(Reply(Cmds.TEAM_SELECT, TeamSelectRes.Msg, TeamSelectRes.CreateBuilder().Build()));
            var answers = new List<ResponseInfo>();

            player.TeamSelect(1, 7, r => answers.Add(r));
            // After the refused select, place 1 is still empty.
            Assert.Null(player.PlayerCorps.NullableHeros[1]);
            player.TeamSelect(1, 7, r => answers.Add(r));

            // Sent[1] is the second, accepted request.
            var req = Assert.IsType<TeamSelectReq>(_net.Sent[1].Value);
            Assert.Equal(Cmds.TEAM_SELECT, _net.Sent[1].Key);
            Assert.Equal(1, req.Position);
            Assert.Equal(7, req.HeroId);
            Assert.False(answers[0].IsSuccess);
            Assert.True(answers[1].IsSuccess);
            // Only after the accepted request is the hero seated at place 1 and listed among the
            // team's ids.
            Assert.Same(hero, player.PlayerCorps.NullableHeros[1]);
            Assert.Equal(new List<int> { 7 }, player.PlayerCorps.GetHeroIdList());
        }

        [Fact]
        public void AHeroMatchingTwoShownStatusesIsListedOnce()
        {
            HeroModel hero = UnlockedHero();
            // Training on top of unlocked, so the hero matches both of the statuses asked for.
            hero.HeroData.IsTrain = true;

            var list = HeroManagerModel.Instance.GetHeroModelListByConditionGroupAndSetShowStatus(
                new List<HeroGlobalStatus> { HeroGlobalStatus.Unlocked, HeroGlobalStatus.Training });

            Assert.Same(hero, Assert.Single(list));
        }

        [Fact]
        public void SkillAndQualityUpsAreRefusedAtTheirLimits()
        {
            HeroModel hero = UnlockedHero();
            // 5 skill points and 5000 gold, so neither refusal below comes from a shortage.
            SkillPointModel.Instance.InitByNetData(0, 5, 0);
            PlayerModel.Instance.GoldNum = 5000;
            var errors = new List<string>();

            // The knockout skill is at level 1 and the hero too: a skill can't pass its hero.
            hero.SkillLevelUp(0, (ok, gain, error) => errors.Add(error));
            // Quality 1 is the last quality in the table.
            hero.HeroQualityUp((ok, gain, error) => errors.Add(error));

            Assert.Empty(_net.Sent);
            Assert.Equal(new[] { ErrorConst.HeroLevelNotEnough, ErrorConst.HeroQualityMax }, errors);
            // Skill level and gold are unchanged after both refusals.
            Assert.Equal(1, hero.HeroData.SkillList[0].Level);
            Assert.Equal(5000, PlayerModel.Instance.GoldNum);
        }

        [Fact]
        public void ArticlesBecomeItemModelsAndTheSameKindsMerge()
        {
            // Gold 500, diamond 20 and gold 250.
            Article gold = Article.CreateBuilder().SetType(Articles.GOLD).SetExtension(Gold.Atc, Gold.CreateBuilder().SetGold_(500).Build()).Build();
            Article diamond = Article.CreateBuilder().SetType(Articles.DIAMOND).SetExtension(Diamond.Atc, Diamond.CreateBuilder().SetDiamond_(20).Build()).Build();
            Article moreGold = Article.CreateBuilder().SetType(Articles.GOLD).SetExtension(Gold.Atc, Gold.CreateBuilder().SetGold_(250).Build()).Build();

            List<ItemModel> items = BagModel.ArticlesToItemModel(new List<Article> { gold, diamond, moreGold });
            // Same-type items combine in first-seen order: 500 + 250 = 750 gold, then 20 diamonds.
            List<ItemModel> merged = ItemModel.MergeItemModels(items);

            Assert.IsType<GoldItemModel>(items[0]);
            Assert.Equal(ItemType.Diamond, items[1].Type);
            Assert.Equal(2, merged.Count);
            Assert.Equal(750, merged[0].Amount);
            Assert.Equal(20, merged[1].Amount);
            // The inputs keep their own amounts.
            Assert.Equal(500, items[0].Amount);
        }

        [Fact]
        public void AnItemAmountNeverGoesBelowZero()
        {
            ItemModel gold = GoldItemModel.CreateGold(10);

            // A change that would go below zero is refused outright rather than clamped, so 10 -
            // 11 leaves 10, while 10 - 10 reaches 0.
            gold.ChangeAmount(-11);
            Assert.Equal(10, gold.Amount);
            gold.ChangeAmount(-10);
            Assert.Equal(0, gold.Amount);
        }

        /// <summary>
        /// Builds a view the way a pool wakes it. The object stays inactive while components and
        /// fields are set, so Awake never sees unset fields. One activate and deactivate then runs
        /// the enable and disable callbacks.
        /// </summary>
        static T Woken<T>(string name) where T : SelectTeamRootView
        {
            var go = new GameObject(name);
            go.SetActive(false);
            go.AddComponent<Canvas>();
            T view = go.AddComponent<T>();
            view.scrollRect = new GameObject("scroll").AddComponent<ScrollRect>();
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // These fields are private to SelectTeamRootView, so they are looked up on that type;
            // GetField on a subclass does not return a base class's private fields.
            typeof(SelectTeamRootView).GetField("_topCanvas", flags).SetValue(view, new GameObject("top").AddComponent<Canvas>());
            typeof(SelectTeamRootView).GetField("returnButton", flags).SetValue(view, new GameObject("return").AddComponent<Button>());
            typeof(SelectTeamRootView).GetField("Mask", flags).SetValue(view, new GameObject("mask"));
            go.SetActive(true);
            go.SetActive(false);
            return view;
        }

        [Fact]
        public void TheOfficeShownFromThePoolIsTheSelectViewItsHeroCardsAsk()
        {
            // The pool wakes every screen at load: the office first, the team selection after it.
            var office = Woken<DalneLio.Px.Office.OfficeView>("OfficeRoot");
            var select = Woken<SelectTeamRootView>("SelectTeamRoot");

            // Showing the office must make it SelectTeamRootView.Instance, even though the select
            // view woke after it.
            office.gameObject.SetActive(true);

            Assert.Same(office, SelectTeamRootView.Instance);
            // Both views are destroyed at once so neither lingers for later tests.
            UnityEngine.Object.DestroyImmediate(office.gameObject);
            UnityEngine.Object.DestroyImmediate(select.gameObject);
        }
    }
}
