/*
 * Queue event that opens the boss info window under the battle settings view and holds the queue
 * until the window's callback runs.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    public class ViewEvenShowBossInfo : ViewEvent
    {
        private CombatView combatView;
        private GameObject window;
        private HeroModel _dataResult;

        public ViewEvenShowBossInfo( HeroModel dataResult, CombatView combat)
        {
            combatView = combat;
            _dataResult = dataResult;
        }

        public override void Run()
        {
            // Next and Clear are inside the callback, so nothing further in the queue runs until
            // the window calls it.
            CombatBossShowWindow.Create(combatView.BattleSettingView.transform, _dataResult, () =>
            {
                Debug.Log("----------------------------- Run : 运行了 ViewEvenShowBossInfo  End");
                Next();
                Clear();
            });
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
