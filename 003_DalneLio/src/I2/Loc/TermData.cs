/*
 * Classifies term content kinds, and byte-sized auto-translation flags where 255 sets every bit.
 */
namespace I2.Loc
{
	public enum eTermType
	{
		Text = 0,
		Font = 1,
		Texture = 2,
		AudioClip = 3,
		GameObject = 4,
		Sprite = 5,
		Material = 6,
		Object = 7,
	}

	public enum TranslationFlag : byte
	{
		AutoTranslated_Normal = 1,
		AutoTranslated_Touch = 2,
		AutoTranslated_All = 255,
	}
}
