/// <summary>
/// Package modes: RELIABLE 0 and UNRELIABLE 1, in declaration order.
/// </summary>
public enum GP_RTM_PackageType
{
	RELIABLE,
	UNRELIABLE
}
