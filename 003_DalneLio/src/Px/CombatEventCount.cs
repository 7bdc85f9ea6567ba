/*
 * Queue event that counts events within the current round in a static counter. CombatRoundCount
 * sets that counter to zero and SetCombatRoundCountAndEventCount overwrites it.
 */
using System;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatEventCount ")]
    public class CombatEventCount : ViewEvent, IDisposable
    {
        private CombatView _combatView;

        public CombatEventCount(CombatView combatView)
        {
            _combatView = combatView;
            // Registered with BattleStaticDisposable. Dispose zeroes the static counter, which
            // every instance shares rather than keeping per event.
            SingletonBase<BattleStaticDisposable>.Instance.RegisterDisposable(this);
        }

        public static int currentCombatEventCount = 0;

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CombatEventCount");
            // Turns off the knockout effects state that CameraTransformStart enables when our side
            // attacks.
            _combatView.uiViewComponent.KnockOutEffectsCom.SetState(false);
            currentCombatEventCount++;
            Next();
            Clear();
        }

        public void Dispose()
        {
            currentCombatEventCount = 0;
        }

        public override string ToString()
        {
            return "当前事件为" + currentCombatEventCount;
        }
    }
}
