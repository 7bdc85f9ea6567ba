/// <summary>
/// RESULT_OK is set to -1, so RESULT_CANCELED follows as 0 and RESULT_FIRST_USER as 1.
/// </summary>
public enum AdroidActivityResultCodes
{
	RESULT_OK = -1,
	RESULT_CANCELED,
	RESULT_FIRST_USER
}
