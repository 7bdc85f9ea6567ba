/*
 * Event that waits for a named object to exist, moves it once by a fixed offset, and then
 * continues.
 */
using UnityEngine;
using System.Collections;

namespace DalneLio.Px
{
    /// <summary>
    /// 对一个物体进行位移
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ViewEventTranslate ")]
    public class ViewEventTranslate : ViewEventSystem.ViewEvent
    {
        public ViewEventTranslate(string gameObjectName, string infoText, Vector3 infoOffset)
        {
            _targetName = gameObjectName;
            _offset = infoOffset;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }
        /// <summary>
        /// Looks up the name every 0.5 seconds and keeps waiting until the object appears; an
        /// object already present at the first lookup is moved in the same frame.
        /// </summary>
        private IEnumerator CoRun()
        {
            GameObject targetGo;
            do
            {
                targetGo = GameObject.Find(_targetName);
                if (targetGo == null)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (targetGo == null);
            // Translate with a single argument moves in the object's local space, so an offset of
            // (0, 50, 0) moves it 50 units along its own up axis.
            targetGo.transform.Translate(_offset);
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "[" + _targetName + "]位移事件结束");
            Next();
            Clear();
        }
        private string _targetName;
        private Vector3 _offset;
    }
}
