/// <summary>
/// Three gift tabs: GuildGift 0, SendGift 1, GrabGift 2.
/// </summary>
public enum GuildGiftRootTabType
{
	GuildGift,
	SendGift,
	GrabGift
}
