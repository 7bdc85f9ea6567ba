/// <summary>
/// Request kinds numbered from 1: TYPE_GIFT is 1 and TYPE_WISH is 2, and no member has the value 0.
/// </summary>
public enum GPGameRequestType
{
	TYPE_GIFT = 1,
	TYPE_WISH
}
