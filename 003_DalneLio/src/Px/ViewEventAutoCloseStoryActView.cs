/*
 * Closes the story act view straight away, passing false, and finishes in the same call by logging
 * and calling Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCloseStoryActView ")]
    public class ViewEventAutoCloseStoryActView : ViewEvent
    {
        public override void Run()
        {
            Singleton<StoryActView>.Instance.CloseView(false);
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
