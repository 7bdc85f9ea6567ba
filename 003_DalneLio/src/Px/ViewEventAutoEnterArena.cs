/*
 * Opens the arena node view only when the home view is current; from any other view nothing opens.
 * Either way, the event ends at once through Done, which logs and calls Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterArena ")]
    public class ViewEventAutoEnterArena : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (nodeView is Home.HomeView)
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena, null);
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
