/*
 * Queued barrier reveal: Run hands the barrier's index and the index to fall back to into
 * ExploreView.DiscoverBarrier. Next and Clear run only after the reveal, the barrier animation and
 * the cursor's retreat have all finished.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现路障
	/// </summary>
	public class ViewEventDiscoverBlock: ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
		private int _backIndex;

		public ViewEventDiscoverBlock(int index, int backIndex, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_backIndex = backIndex;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverBarrier(_index, _backIndex, OnMoveFinish);
		}

		private void OnMoveFinish()
		{
			Next();
			Clear();
		}
	}
}
