/*
 * Opens the story node view unless a StoryMainView is already current. It then ends at once
 * through Done, which logs and calls Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterStory ")]
    public class ViewEventAutoEnterStory : ViewEvent
    {
        public override void Run()
        {
            NodeView nodeView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(nodeView is StoryMainView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story, null);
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
