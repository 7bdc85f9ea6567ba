/*
 * Guide event that shows a text hint at a named object through one ForceClickModule and moves on
 * when that module calls Done.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventInfo ")]
    public class ViewEventInfo : ViewEventSystem.ViewEvent
    {
        public ViewEventInfo(string gameObjectName, string infoText, Vector2 infoOffset)
        {
            _forceClick = new ForceClickModule(gameObjectName, infoText, infoOffset, Done, false, true, 2f);
        }

        public override void Run()
        {
            _forceClick.Run();
        }

        /// <summary>
        /// Called by the module when it finishes; Next runs before Clear, in the same order as the
        /// other view events.
        /// </summary>
        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        private ForceClickModule _forceClick;
    }
}
