/*
 * Tween playback options: direction, where Reverse is -1 and Forward 1, pointer trigger and loop
 * style.
 */
namespace uTools
{
	public enum PlayDirection
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
	public enum Trigger
	{
		OnPointerEnter = 0,
		OnPointerDown = 1,
		OnPointerClick = 2,
		OnPointerUp = 3,
		OnPointerExit = 4
	}
	public enum LoopStyle
	{
		Once,
		Loop,
		PingPong
	}
}
