/*
 * Wraps a stab reveal as one step of a view event chain. Run passes the stored index, damage and
 * team-dead flag to ExploreView.DiscoverStab, and when the animation finishes, Next and then Clear
 * are called.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 发现地刺
	/// </summary>
	public class ViewEventDiscoverStab : ViewEvent
	{
		private ExploreView _exploreView;
		private int _index;
		private int _damage;
		private bool _isTeamDead;

		public ViewEventDiscoverStab(int index, int damage, bool isTeamDead, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_index = index;
			_damage = damage;
			_isTeamDead = isTeamDead;
		}

		public override void Run()
		{
			_exploreView.DiscoverStab(_index, _damage, _isTeamDead, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
