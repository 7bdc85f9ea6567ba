/*
 * Forces a click on the hard-mode button once the main story view is fully up. CoRun polls every
 * half second until the current view is StoryMainView and its state is Running. If the story view
 * is not in its normal display, the event ends without a click. Otherwise the click module runs,
 * and its Done callback ends the event.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterStoryHard ")]
    public class ViewEventForceEnterStoryHard : ViewEventSystem.ViewEvent
    {
        private readonly ForceClickModule _forceClick;
        private bool _isDone;
        private const string GoName = "HardButton";
        public ViewEventForceEnterStoryHard(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done, true, true, 0f);
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView) || StoryMainView.Instance.CurrentState != NodeView.State.Running)//等待主线UI管理器中，steps加载完毕
            {
                yield return new WaitForSeconds(0.5f);
            }
            if (!StoryMainView.IsNormalShow)
            {
                Done();
                yield break;
            }
            _forceClick.Run();
        }

        void Done()
        {
            // The flag stops a second call from running Next and Clear again.
            if (_isDone)
                return;
            _isDone = true;
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
