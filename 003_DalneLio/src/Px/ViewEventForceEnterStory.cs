/*
 * Makes sure the main story view is open. If it already is, the event ends at once. From the home
 * view, it starts a forced click on FuncItem4 plus a coroutine that polls every half second for
 * StoryMainView. From any other view, it logs an error and ends.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterStory ")]
    public class ViewEventForceEnterStory : ViewEventSystem.ViewEvent
    {
        private ForceClickModule _forceClick;
        private bool _isDone;
        private const string GoName = "FuncItem4";
        public ViewEventForceEnterStory(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done, true, true, 0f);
        }

        public override void Run()
        {
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView)
            {
                Done();
                return;
            }
            else if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is Home.HomeView)
            {
                _forceClick.Run();
                CoroutineUtil.StartMonoCoroutine(CoCheck());
            }
            else
            {
                Debug.LogError("在错误的场景中请求进入主线！" + Singleton<GeneralView>.Instance.GetCurrentNodeView());
                Done();
            }
        }

        IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView))
            {
                yield return new WaitForSeconds(0.5f);
            }
            _forceClick.Done();
            Done();
        }


        void Done()
        {
            // Done is the click module's callback and is also called from CoCheck after the view
            // switch, so this flag lets only the first call reach Next and Clear.
            if (_isDone)
                return;
            _isDone = true;
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
