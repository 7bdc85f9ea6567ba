/*
 * Wraps a trap reveal as one step of a view event chain. Run passes the stored index, damage and
 * team-dead flag to ExploreView.DiscoverClip, and when the animation finishes, Next and then Clear
 * are called.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 发现夹子陷阱
	/// </summary>
	public class ViewEventDiscoverTrap : ViewEvent
	{
		private ExploreView _exploreView;
		private int _index;
		private int _damage;
		private bool _isTeamDead;

		public ViewEventDiscoverTrap(int index, int damage, bool isTeamDead, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
			_damage = damage;
			_isTeamDead = isTeamDead;
		}

		public override void Run()
		{
			_exploreView.DiscoverClip(_index, _damage, _isTeamDead, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
