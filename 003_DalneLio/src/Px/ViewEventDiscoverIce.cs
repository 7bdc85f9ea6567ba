/*
 * Queued ice reveal: Run passes the index, damage and team-dead flag to ExploreView.DiscoverIce,
 * which reveals the piece and runs the ice coroutine on the view. OnShowFinish calls Next and then
 * Clear once that coroutine reports completion.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现冰
	/// </summary>
	public class ViewEventDiscoverIce : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
		private int _damage;
		private bool _isTeamDead;

		public ViewEventDiscoverIce(int index, int damage, bool isTeamDead, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_damage = damage;
			_isTeamDead = isTeamDead;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverIce(_index, _damage, _isTeamDead, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
