/*
 * Event that waits a given number of seconds and then continues.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitForSeconds ")]
    public class ViewEventWaitForSeconds : ViewEventSystem.ViewEvent
    {
        private float _time;

        public ViewEventWaitForSeconds(float time)
        {
            _time = time;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        IEnumerator CoCheck()
        {
            // WaitForSeconds counts scaled time: at a time scale of 0.5, a time of 2 takes 4 real
            // seconds, and at a time scale of 0 it never finishes.
            yield return new WaitForSeconds(_time);
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
