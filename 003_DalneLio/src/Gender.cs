/// <summary>
/// Gender values: UNKNOW 0, MALE 1, FEMALE 2, in declaration order.
/// </summary>
public enum Gender
{
	UNKNOW,
	MALE,
	FEMALE
}
