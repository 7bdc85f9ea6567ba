/*
 * Queued buff pickup: Run has ExploreView.DiscoverBuff reveal the piece and then let the UI view
 * display the buff type. When that display reports completion, OnShowFinish calls Next and then
 * Clear.
 */
using DalneLio.ViewEventSystem;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
	/// <summary>
	/// 发现buff
	/// </summary>
	public class ViewEventDiscoverBuff : ViewEvent
	{
		/// <summary>
		/// 探索面板对象
		/// </summary>
		private ExploreView _exploreView;

		private int _index;
        private ExploreBuffs _buffType;

        public ViewEventDiscoverBuff(int index, ExploreBuffs buffType, ExploreView exploreView)
		{
			_index = index;
			_exploreView = exploreView;
            _buffType = buffType;
		}

		public override void Run()
		{
			_exploreView.DiscoverBuff(_index, _buffType, OnShowFinish);
		}

		private void OnShowFinish()
		{
			Next();
			Clear();
		}
	}
}
