/*
 * Makes ExploreView.ShowFlag one step of a view event chain, calling Next and then Clear when the
 * flag animation reports back.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
	/// <summary>
	/// 显示终点旗帜
	/// </summary>
	public class ViewEventShowFlag : ViewEvent
	{
		private ExploreView _exploreView;

		public ViewEventShowFlag(ExploreView exploreView)
		{
			_exploreView = exploreView;

		}

		public override void Run()
		{
			_exploreView.ShowFlag(OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
