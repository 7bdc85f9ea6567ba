/*
 * Event that shows the global level-up panel with the levels before and after, and continues when
 * the panel calls OnClose.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 玩家升级
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ViewEventPlayerLevelUp ")]
    public class ViewEventPlayerLevelUp : ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// Holds the two levels passed to the panel, for example 9 and 10 after gaining one level.
        /// </summary>
        public class LevelIncrement
        {
            public int LevelBefore;
            public int LevelAfter;
        }
        private LevelIncrement _levelIncrement;

        public ViewEventPlayerLevelUp(LevelIncrement levelIncrement)
        {
            _levelIncrement = levelIncrement;
        }

        public override void Run()
        {
            Singleton<GlobalLevelUpPanel>.Instance.Show(_levelIncrement.LevelBefore, _levelIncrement.LevelAfter, OnClose);
        }

        /// <summary>
        /// Called by the panel when it closes; it runs Next and then Clear.
        /// </summary>
        void OnClose()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

    }
}
