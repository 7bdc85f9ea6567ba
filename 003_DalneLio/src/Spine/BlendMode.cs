/*
 * Blend modes, valued 0 to 3 by declaration order.
 */
namespace Spine {
	public enum BlendMode {
		normal, additive, multiply, screen
	}
}
