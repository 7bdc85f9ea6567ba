/*
 * Queued gateway reveal: Run gives the piece index and target position to
 * ExploreView.DiscoverGateway, which reveals the piece and plays the gateway animation. Next and
 * Clear run only from that animation's completion callback.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现传送门
	/// </summary>
	public class ViewEventDiscoverGateway: ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
		private int _transportPos;

		public ViewEventDiscoverGateway(int index, int transportPos, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_transportPos = transportPos;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverGateway(_index, _transportPos, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
