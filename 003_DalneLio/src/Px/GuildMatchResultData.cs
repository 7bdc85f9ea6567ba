namespace DalneLio.Px
{
    /// <summary>
    /// One fight of a match round seen from our guild's side. A row with both roles null is a round
    /// header; a row with one role null is a fight with no opponent.
    /// </summary>
    public class GuildMatchResultData
    {
        public GuildMatchRoleData OurRole;
        public GuildMatchRoleData EnemyRole;
        public int RoundIndex;
        /// <summary>
        /// Whether our role attacked in this fight (the replay puts the attacker first).
        /// </summary>
        public bool IsOurOffensive;
        /// <summary>
        /// Whether our side (the left one in the schedule) won the fight.
        /// </summary>
        public bool IsOffensiveWin;
        /// <summary>
        /// The winner's HP left, in percent.
        /// </summary>
        public float WinHpRemain;
        public string VideonKey;
    }
}
