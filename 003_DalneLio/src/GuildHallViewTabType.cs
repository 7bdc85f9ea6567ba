/// <summary>
/// Three guild hall tabs: Details 0, Ranking 1, ApplyList 2.
/// </summary>
public enum GuildHallViewTabType
{
	Details,
	Ranking,
	ApplyList
}
