/*
 * Holds the explore chain until the global ExploreMarkAreal message fires. Done removes its own
 * listener before Next and Clear, so a later message cannot end this event a second time.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceExplore ")]
    public class ViewEventForceExploreWaitMark : ViewEventSystem.ViewEvent
    {
        public ViewEventForceExploreWaitMark()
        {
        }

        public override void Run()
        {
            SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.AddListener(Done);
        }

        void Done()
        {

            SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.RemoveListener(Done);
            Next();
            Clear();
        }
    }
}
