/// <summary>
/// Gender values: Unknown 0, Male 1, Female 2, in declaration order.
/// </summary>
public enum GoogleGender
{
	Unknown,
	Male,
	Female
}
