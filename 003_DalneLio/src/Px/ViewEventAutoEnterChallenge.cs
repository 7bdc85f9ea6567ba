/*
 * Opens the challenge node view only when the home view is current; from any other view nothing
 * opens. Either way, the event ends at once through Done, which logs and calls Next and then
 * Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterChallenge ")]
    public class ViewEventAutoEnterChallenge : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (nodeView is Home.HomeView)
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge, null);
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
