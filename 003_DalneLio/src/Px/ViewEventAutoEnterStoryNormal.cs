/*
 * Waits, checking every half second, until the story main view is current and in the Running
 * state. If IsNormalShow is false, it calls SetShowState(true), then logs and calls Next and Clear
 * once.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterStoryNormal ")]
    public class ViewEventAutoEnterStoryNormal : ViewEvent
    {
        private bool _isDone;

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // Both checks are needed: the view can already be current while not yet Running, and
            // SetShowState is only reached once it runs.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView) || StoryMainView.Instance.CurrentState != NodeView.State.Running)
            {
                yield return new WaitForSeconds(0.5f);
            }
            if (!StoryMainView.IsNormalShow)
            {
                StoryMainView.Instance.SetShowState(true);
            }
            Done();
        }

        private void Done()
        {
            if(_isDone)
            {
                return;
            }
            // Set before Next so a repeated Done returns at once.
            _isDone = true;
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
