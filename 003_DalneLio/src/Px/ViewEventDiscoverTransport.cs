/*
 * Wraps a transport reveal as one step of a view event chain. Run passes the stored index and
 * target position to ExploreView.DiscoverTransport, and when the animation reports back, Next and
 * then Clear are called.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 发现传送点
	/// </summary>
	public class ViewEventDiscoverTransport : ViewEvent
	{
		private ExploreView _exploreView;
		private int _index;
		private int _transportPos;

		public ViewEventDiscoverTransport(int index, int transportPos, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
			_transportPos = transportPos;
		}

		public override void Run()
		{
			_exploreView.DiscoverTransport(_index, _transportPos, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
