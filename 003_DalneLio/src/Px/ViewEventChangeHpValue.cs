/*
 * Queued HP update: Run passes the stored value to ExploreView.SetHpProgress, then immediately
 * calls Next and then Clear, without waiting on anything.
 */
using DalneLio.ViewEventSystem;


namespace DalneLio.Px
{
	/// <summary>
	/// 更改角色血量 
	/// </summary>
	public class ViewEventChangeHpValue : ViewEvent
	{
		private ExploreView _exploreView;

		private int _value;
		
		public ViewEventChangeHpValue(int value, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_value = value;
		}

		public override void Run()
		{
			_exploreView.SetHpProgress(_value);
			Next();
			Clear();
		}

	}
}
