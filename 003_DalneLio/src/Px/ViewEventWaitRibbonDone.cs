/*
 * Event that waits for the BuildingCutRibbon message for one building id and then continues.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitRibbonDone ")]
    public class ViewEventWaitRibbonDone : ViewEventSystem.ViewEvent
    {
        private int _buildingId;
        public ViewEventWaitRibbonDone(int buildingId)
        {
            _buildingId = buildingId;
        }

        public override void Run()
        {
            SingletonBase<GlobalMessage>.Instance.BuildingCutRibbon.AddListener(Done);
        }

        private void Done(Buildings buildingId)
        {
            // The enum is compared as an int with the stored id; messages for other buildings are
            // ignored and the event keeps waiting.
            if ((int)buildingId == _buildingId)
            {
                Debug.Log(GetType().Name + "事件结束");
                Next();
                Clear();
            }
        }

    }
}
