/*
 * Event that waits until an object with the given name exists and then continues.
 */
using UnityEngine;
using System.Collections;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitTarget ")]
    public class ViewEventWaitTarget : ViewEventSystem.ViewEvent
    {
        private string _goName;
        public ViewEventWaitTarget(string goTarget)
        {
            _goName = goTarget;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        IEnumerator CoCheck()
        {
            GameObject goTarget = null;
            // The 0.5 second wait runs after every lookup, including the one that succeeds, so
            // Done comes at least 0.5 seconds after the object is found.
            while (goTarget == null)
            {
                goTarget = GameObject.Find(_goName);
                yield return new WaitForSeconds(0.5f);
            }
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
