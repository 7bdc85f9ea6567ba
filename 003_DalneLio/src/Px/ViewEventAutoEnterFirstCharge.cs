/*
 * Opens the FirstPay node view whatever view is current, then ends at once by logging and calling
 * Next and Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterMission ")]
    public class ViewEventAutoEnterFirstCharge : ViewEvent
    {
        public override void Run()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.FirstPay, null);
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
