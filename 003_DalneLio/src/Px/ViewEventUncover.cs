/*
 * Event that destroys the UIEventCoverMask singleton's GameObject and continues at once.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventUncover ")]
    public class ViewEventUncover : ViewEventSystem.ViewEvent
    {
        public ViewEventUncover() { }
        public override void Run()
        {
            var cover = Singleton<UIEventCoverMask>.Instance.gameObject;
            // Unity destroys the object at the end of the frame, so it still exists when Done
            // runs.
            GameObject.Destroy(cover);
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
