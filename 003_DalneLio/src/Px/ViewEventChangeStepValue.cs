/*
 * Queued step update: Run passes the stored value to ExploreView.SetStepProgress, then immediately
 * calls Next and then Clear, without waiting on anything.
 */
using DalneLio.ViewEventSystem;


namespace DalneLio.Px
{
	/// <summary>
	/// 更改步数
	/// </summary>
	public class ViewEventChangeStepValue : ViewEvent
	{
		private ExploreView _exploreView;

		private int _value;
		
		public ViewEventChangeStepValue(int value, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_value = value;
		}

		public override void Run()
		{
			_exploreView.SetStepProgress(_value);
			Next();
			Clear();
		}
	
	}
}
