/*
 * Queued empty-square reveal: Run asks ExploreView.DiscoverEmpty to reveal the piece at the stored
 * index. The reveal's completion callback calls Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现空格
	/// </summary>
	public class ViewEventDiscoverEmpty : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;

		public ViewEventDiscoverEmpty(int index, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverEmpty(_index, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
