/*
 * Tutorial event that stops game time, shows a tutorial object under GameEventCenter, and waits
 * for the KnockOutTutEnd message.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    ///转单引导浮屏触发
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ViewEventIntroKnockOut ")]
    public class ViewEventIntroKnockOut : ViewEventSystem.ViewEvent
    {
        GameObject _intro;

        public override void Run()
        {
            Time.timeScale = 0f;
            _intro = Bishajiaocheng.CreateBishajiaocheng(Singleton<GameEventCenter>.Instance.transform);
            SingletonBase<GlobalMessage>.Instance.KnockOutTutEnd.AddListener(Done);
        }
        private void Done()
        {
            // The listener is removed first so that a later message cannot end this event twice;
            // time scale is restored from CombatView rather than set to 1.
            SingletonBase<GlobalMessage>.Instance.KnockOutTutEnd.RemoveListener(Done);
            Object.Destroy(_intro);
            Time.timeScale = CombatView.GetCombatTimeScale();
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
