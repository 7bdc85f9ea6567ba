/// <summary>
/// Three annotation styles, numbered 0 to 2 in declaration order.
/// </summary>
public enum AN_PlusBtnAnnotation
{
	ANNOTATION_NONE,
	ANNOTATION_BUBBLE,
	ANNOTATION_INLINE
}
