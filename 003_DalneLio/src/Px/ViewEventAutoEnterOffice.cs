/*
 * Opens the office node view unless the current view is already the office or a
 * SelectTeamRootView. In every case, it then ends at once through Done, which logs and calls Next
 * and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterOffice ")]
    public class ViewEventAutoEnterOffice : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(nodeView is Office.OfficeView))
            {
                if (!(nodeView is SelectTeamRootView))
                {
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office, null);
                }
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
