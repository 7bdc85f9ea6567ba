/// <summary>
/// Four button sizes, from SIZE_SMALL 0 to SIZE_STANDARD 3, in declaration order.
/// </summary>
public enum AN_PlusBtnSize
{
	SIZE_SMALL,
	SIZE_MEDIUM,
	SIZE_TALL,
	SIZE_STANDARD
}
