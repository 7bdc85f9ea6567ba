/*
 * Triggers the event check in GameEventCenter and then ends at once, calling the base Next before
 * Clear within the same Run call.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventPlayerLevelUp ")]
    public class ViewEventCheckEvents : ViewEventSystem.ViewEvent
    {
        public ViewEventCheckEvents()
        {
        }

        public override void Run()
        {
            GameEventCenter.Instance.CheckEventsAtEvent();
            Next();
            Clear();
        }
    }
}
