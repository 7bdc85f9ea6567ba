/// <summary>
/// Purchase states: PURCHASED 0, CANCELED 1, REFUNDED 2.
/// </summary>
public enum GooglePurchaseState
{
	PURCHASED,
	CANCELED,
	REFUNDED
}
