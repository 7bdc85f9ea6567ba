/// <summary>
/// Three purchase kinds: Consumable 0, NonConsumable 1, Subscription 2, in declaration order.
/// </summary>
public enum AN_InAppType
{
	Consumable,
	NonConsumable,
	Subscription
}
