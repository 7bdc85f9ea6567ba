/*
 * Opens the strongest team node view unless a StrongestTeamRootView is already current. It then
 * ends at once through Done, which logs and calls Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterTeam ")]
    public class ViewEventAutoEnterTeam : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(nodeView is StrongestTeamRootView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.StrongestTeam, null);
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
