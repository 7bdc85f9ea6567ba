/*
 * Queue event that advances the static round counter, resets the per-round event count and shows
 * the new round number on the combat UI.
 */
using System;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatRoundCount ")]
    public class CombatRoundCount : ViewEvent, IDisposable
    {
        public static int currentCombatRoundCount = 0;

        private CombatView combatView;

        public CombatRoundCount(CombatView combatView)
        {
            this.combatView = combatView;
            SingletonBase<BattleStaticDisposable>.Instance.RegisterDisposable(this);
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CombatRoundCount");
            currentCombatRoundCount++;
            // With round 2 and event 5 before Run, the counters end at round 3 and event 0, and
            // the UI shows 3.
            CombatEventCount.currentCombatEventCount = 0;
            combatView.uiViewComponent.RefreshRoundNum(currentCombatRoundCount);
            Next();
            Clear();
        }

        public void Dispose()
        {
            // Only the round counter is zeroed here; the event counter is reset through its own
            // registration.
            currentCombatRoundCount = 0;
        }

        public override string ToString()
        {
            return "当前回合为" + currentCombatRoundCount;
        }
    }
}
