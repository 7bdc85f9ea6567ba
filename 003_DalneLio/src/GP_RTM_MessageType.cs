/// <summary>
/// Delivery modes: Reliable 0 and Unreliable 1, in declaration order.
/// </summary>
public enum GP_RTM_MessageType
{
	Reliable,
	Unreliable
}
