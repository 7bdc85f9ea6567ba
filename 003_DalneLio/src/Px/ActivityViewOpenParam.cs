/*
 * Carries an activity id as the parameter for opening a node view.
 */
namespace DalneLio.Px
{
	public class ActivityViewOpenParam : INodeViewParam
	{
		public int ActivityId ;
		public ActivityViewOpenParam(int id)
		{
			ActivityId = id ;
		}
	}
}
