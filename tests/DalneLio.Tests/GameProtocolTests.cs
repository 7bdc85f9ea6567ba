/*
 * Serializes game protocol messages and parses the bytes back, then checks what comes out. Each
 * test builds a payload and attaches it as an extension to a Message or BattleAction envelope.
 * Parsing uses an ExtensionRegistry filled by the generated RegisterAllExtensions, because an
 * extension is only recognised on parse when it is registered. Receive is the shared parse path
 * for Message envelopes; the battle test registers PBBattle itself.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using Xunit;

namespace DalneLio.Tests
{
    public class GameProtocolTests
    {
        // Reads an envelope the way 003's NetUtil.ProtobufMessageRevice does.
        private static Message Receive(byte[] bytes)
        {
            // A fresh registry is made on each call. Without PBMessage's extensions registered,
            // the payload would parse as an unknown field and HasExtension would report false.
            var registry = ExtensionRegistry.CreateInstance();
            PBMessage.RegisterAllExtensions(registry);
            // Build, unlike BuildPartial, throws when a required field is missing;
            // EnvelopeWithoutCmdIsRejected depends on that.
            return Message.CreateBuilder().MergeFrom(bytes, registry).Build();
        }

        [Fact]
        public void LoginRequestRoundTripsThroughEnvelope()
        {
            // Built as PlayerModel.LoginToLogicServer and NetService.RequestData build it.
            var login = LoginReq.CreateBuilder().SetVersion(20150917).SetToken("abc-token").Build();
            var sent = Message.CreateBuilder().SetCmd(Cmds.LOGIN).SetExtension(LoginReq.Msg, login).Build();

            Message got = Receive(sent.ToByteArray());

            Assert.Equal(Cmds.LOGIN, got.Cmd);
            Assert.True(got.HasExtension(LoginReq.Msg));
            // Only the extension that was written comes back; ErrorRes shares the envelope but was
            // never set.
            Assert.False(got.HasExtension(ErrorRes.Msg));
            LoginReq req = got.GetExtension(LoginReq.Msg);
            Assert.Equal(20150917, req.Version);
            Assert.Equal("abc-token", req.Token);
            Assert.Equal(102, LoginReq.MsgFieldNumber);
        }

        [Fact]
        public void ResponseWithNestedAndRepeatedMessagesRoundTrips()
        {
            // A role summary (head is required) with its team, sent back in GetRoleSummaryRes.
            var summary = RoleSummary.CreateBuilder().SetVip(3).SetLevel(42).SetName("Ann").SetRating(9001).SetGuild("Stars").SetHead(5)
                .AddTeam(HeroSummary.CreateBuilder().SetId(7).SetLevel(30).SetQuality(2).SetStar(4))
                .AddTeam(HeroSummary.CreateBuilder().SetId(11).SetLevel(28).SetQuality(1).SetStar(5))
                .Build();
            var sent = Message.CreateBuilder().SetCmd(Cmds.GET_ROLE_SUMMARY)
                .SetExtension(GetRoleSummaryRes.Msg, GetRoleSummaryRes.CreateBuilder().SetSummary(summary).Build()).Build();

            Message got = Receive(sent.ToByteArray());

            RoleSummary back = got.GetExtension(GetRoleSummaryRes.Msg).Summary;
            // Generated messages compare by field values, so this one check covers every field of
            // the summary, including both team entries.
            Assert.Equal(summary, back);
            Assert.Equal(2, back.TeamCount);
            // Index 1 is the second hero added: id 11, star 5.
            Assert.Equal(11, back.GetTeam(1).Id);
            Assert.Equal(5, back.TeamList[1].Star);
            Assert.Equal("Stars", back.Guild);
        }

        [Fact]
        public void ErrorEnvelopeCarriesTheServerError()
        {
            var error = ErrorRes.CreateBuilder().SetError(Results.SERVER_BUSY).SetText("busy").Build();
            var sent = Message.CreateBuilder().SetCmd(Cmds.ERROR).SetExtension(ErrorRes.Msg, error).Build();

            Message got = Receive(sent.ToByteArray());

            // NetModel.CheckResponse treats the error command as failure and reads ErrorRes.Error.
            Assert.Equal(Cmds.ERROR, got.Cmd);
            Assert.Equal(Results.SERVER_BUSY, got.GetExtension(ErrorRes.Msg).Error);
            Assert.Equal("busy", got.GetExtension(ErrorRes.Msg).Text);
        }

        [Fact]
        public void EnvelopeWithoutCmdIsRejected()
        {
            // cmd is required: a builder without it does not build, and such bytes do not parse.
            var builder = Message.CreateBuilder().SetExtension(ErrorRes.Msg, ErrorRes.DefaultInstance);
            // The builder is not initialized because the required cmd was never set.
            Assert.False(builder.IsInitialized);
            // BuildPartial skips the required-field check, so the incomplete envelope can still be
            // turned into bytes.
            byte[] bytes = builder.BuildPartial().ToByteArray();
            // The throw comes from the Build inside Receive on the missing cmd; ThrowsAny accepts
            // any exception type.
            Assert.ThrowsAny<System.Exception>(() => Receive(bytes));
        }

        [Fact]
        public void BattleActionCarriesPropertyChangeWithDoubleValues()
        {
            // CombatModel reads PropertyChanged from a BattleAction; BuffEffectParam takes each aim's I and D.
            var change = PropertyChanged.CreateBuilder().SetType(PropertyChanges.HP_CHANGED).SetSource(PropertyChangedSource.SOURCE_BUFF_POISON)
                .AddAim(IntDoublePair.CreateBuilder().SetI(2).SetD(-12.5))
                .AddAim(IntDoublePair.CreateBuilder().SetI(4).SetD(0.25))
                .Build();
            var action = BattleAction.CreateBuilder().SetType(BattleActions.PROPERTY_CHANGED).SetOffensive(true)
                .SetExtension(PropertyChanged.Action, change).Build();

            var registry = ExtensionRegistry.CreateInstance();
            // BattleAction extensions are registered by PBBattle, not PBMessage, so this test
            // builds its own registry and does not use Receive.
            PBBattle.RegisterAllExtensions(registry);
            BattleAction back = BattleAction.ParseFrom(action.ToByteArray(), registry);

            Assert.True(back.Offensive);
            PropertyChanged got = back.GetExtension(PropertyChanged.Action);
            Assert.Equal(2, got.AimCount);
            // -12.5 and 0.25 are exact in binary floating point, so exact equality holds after the
            // round trip.
            Assert.Equal(-12.5, got.GetAim(0).D);
            Assert.Equal(4, got.GetAim(1).I);
            Assert.Equal(PropertyChangedSource.SOURCE_BUFF_POISON, got.Source);
        }
    }
}
