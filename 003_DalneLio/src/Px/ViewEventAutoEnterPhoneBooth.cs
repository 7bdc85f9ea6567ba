/*
 * Opens the phone booth node view unless a PhoneBoothRootView is already current. It then ends at
 * once through Done, which logs and calls Next and then Clear.
 */
using DalneLio.Px.PhoneBoothView;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterPhoneBooth ")]
    public class ViewEventAutoEnterPhoneBooth : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(nodeView is PhoneBoothRootView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.PhoneBooth, null);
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
