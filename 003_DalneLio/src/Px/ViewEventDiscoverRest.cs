/*
 * Queued rest reveal: Run passes the index and damage to ExploreView.DiscoverRest, which reveals
 * the piece, plays the rest animation and separately starts hiding the piece image. Next and Clear
 * wait only for the animation.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现休整
	/// </summary>
	public class ViewEventDiscoverRest : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
		private int _damage;
		

		public ViewEventDiscoverRest(int index, int damage, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_damage = damage;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverRest(_index, _damage, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
