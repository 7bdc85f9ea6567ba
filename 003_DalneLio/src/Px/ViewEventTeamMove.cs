/*
 * Makes ExploreView.MoveTeam one step of a view event chain, calling Next and then Clear when the
 * move reports back.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 队伍移动到光标处
	/// </summary>
	public class ViewEventTeamMove : ViewEvent
	{
		private ExploreView _exploreView;

		public ViewEventTeamMove(ExploreView exploreView)
		{
			_exploreView = exploreView;

		}

		public override void Run()
		{
			_exploreView.MoveTeam(OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
