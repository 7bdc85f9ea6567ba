/*
 * Wraps a spring reveal as one step of a view event chain. Run passes the stored index and landing
 * position to ExploreView.DiscoverSpring, and when the animation reports back, Next and then Clear
 * are called.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 发现弹簧
	/// </summary>
	public class ViewEventDiscoverSpring : ViewEvent
	{
		private ExploreView _exploreView;
		private int _index;
		private int _afterSpringPos;

		public ViewEventDiscoverSpring(int index, int afterSpringPos, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
			_afterSpringPos = afterSpringPos;
		}

		public override void Run()
		{
			_exploreView.DiscoverSpring(_index, _afterSpringPos, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
