/*
 * Puts a cover over the screen for the events that follow. It closes any open story act view,
 * spawns a pooled cover mask, hands the mask to GameEventCenter and finishes immediately.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCover ")]
    public class ViewEventCover : ViewEventSystem.ViewEvent
    {
        public ViewEventCover()
        {
        }

        public override void Run()
        {
            // StoryActView.Instance is checked for null before closing, so this event also runs
            // when no story act view exists.
            var viewStory = StoryActView.Instance;
            if (viewStory != null)
            {
                viewStory.CloseView(false);
            }

            var goEvent = PoolController.Spawn("EventCoverMask").gameObject;
            GameEventCenter.Instance.AddEventGameObject(goEvent);
            goEvent.transform.localPosition = new Vector3(0, 0, -3);
            Done();

        }


        void Done()
        {
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
