/*
 * Makes sure the team view (StrongestTeamRootView) is open, using three cases. If that view is
 * already current, the event ends at once. From the home view, it forces a click on FuncItem36 and
 * polls every half second for the team view. From any other view, it logs an error and ends.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceEnterTeam ")]
    public class ViewEventForceEnterTeam : ViewEventSystem.ViewEvent
    {
        private ForceClickModule _forceClick;
        private bool _isDone;
        private const string GoName = "FuncItem36";
        public ViewEventForceEnterTeam(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done, true, true, 0f);
        }

        public override void Run()
        {
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is StrongestTeamRootView)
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
                Debug.LogError("在错误的场景中请求进入团队！" + Singleton<GeneralView>.Instance.GetCurrentNodeView());
                Done();
            }
        }

        IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StrongestTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }
            // The module is finished before Done is called. The module also holds Done as its
            // callback, so the _isDone flag lets only the first of the two calls reach Next and
            // Clear.
            _forceClick.Done();
            Done();
        }


        void Done()
        {
            if (_isDone)
                return;
            _isDone = true;
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
