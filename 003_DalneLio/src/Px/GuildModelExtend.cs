/*
 * Maps a guild summary to the player's possible action: Applied takes priority, then Apply when
 * approval is needed, otherwise Add.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public static class GuildModelExtend
    {
        public static PlayerGuildCanActionState GetPlayerGuildCanActionState(this GuildSummaryData summaryData)
        {
            if (summaryData.Applied)
                return PlayerGuildCanActionState.Applied;
            if (summaryData.NeedApprove)
                return PlayerGuildCanActionState.Apply;

            return PlayerGuildCanActionState.Add;
        }
    }
}
