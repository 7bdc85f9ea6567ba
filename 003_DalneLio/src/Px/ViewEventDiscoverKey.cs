/*
 * Queued key pickup: Run has ExploreView.DiscoverKey reveal the piece and fly a copy of its image
 * into the key slot. Next and then Clear run once that flight completes.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现钥匙
	/// </summary>
	public class ViewEventDiscoverKey : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;

		public ViewEventDiscoverKey(int index, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverKey(_index, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
