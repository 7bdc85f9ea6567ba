/*
 * Attachment kinds; implicit values 0 to 3 follow declaration order.
 */
namespace Spine {
	public enum AttachmentType {
		region, boundingbox, mesh, skinnedmesh
	}
}
