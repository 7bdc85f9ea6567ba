/*
 * Queued bomb reveal: Run passes the piece index, damage and team-dead flag to
 * ExploreView.DiscoverBomb, which reveals the piece and plays the detail bomb animation.
 * OnShowFinish then calls Next and Clear, so later queued events wait for it.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现炸弹
	/// </summary>
	public class ViewEventDiscoverBomb : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
		private int _damage;
		private bool _isTeamDead;

		public ViewEventDiscoverBomb(int index, int damage, bool isTeamDead, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_damage = damage;
			_isTeamDead = isTeamDead;
			_index = index;
		}

		public override void Run()
		{
			_exploreView.DiscoverBomb(_index, _damage, _isTeamDead, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
