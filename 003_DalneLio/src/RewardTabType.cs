/// <summary>
/// Two reward tabs: TabDaily is 0 and TabRank is 1.
/// </summary>
public enum RewardTabType
{
	TabDaily,
	TabRank
}
