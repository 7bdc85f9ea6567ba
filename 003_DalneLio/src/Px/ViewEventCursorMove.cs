/*
 * Queued cursor move: Run asks ExploreView.MoveCursor to slide the cursor to the stored piece
 * index. Only the move's completion callback calls Next and then Clear, so later events wait for
 * it.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;


namespace DalneLio.Px
{
	/// <summary>
	/// 移动光标
	/// </summary>
	public class ViewEventCursorMove : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _brickIndex;

		public ViewEventCursorMove(int brickIndex, ExploreView exploreView)
		{
			_exploreView = exploreView;
			_brickIndex = brickIndex;
		}

		public override void Run()
		{
			_exploreView.MoveCursor(_brickIndex, OnMoveFinish);
		}

		private void OnMoveFinish()
		{
			Next();
			Clear();
		}
	}
}
