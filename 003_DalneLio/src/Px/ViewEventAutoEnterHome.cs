/*
 * Returns the player to the home view, pointing at BtClose through a ForceClickModule whose
 * callback is Done. When the module finds BtClose, FoundBtClose closes views to home itself and
 * shuts the module down without its callback. If no BtClose is found by the time home is current,
 * CoCheck shuts the module down. Done is guarded, so Next and Clear run once whichever path ends
 * the event.
 */
using DalneLio.Px.Home;
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventHome ")]
    public class ViewEventAutoEnterHome : ViewEvent
    {
        private const string GoName = "BtClose";
        private ForceClickModule _forceClick;
        private bool _isDone;
        private bool _isFoundNodeView;

        public ViewEventAutoEnterHome(string infoText, Vector2 infoOffset)
        {
            _isDone = false;
            _isFoundNodeView = false;
            // true makes a click on BtClose itself end the module; no delay is set.
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done, true);
            _forceClick.FoundTargetMessage.AddListener(FoundBtClose);
        }

        public override void Run()
        {
            _forceClick.Run();
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        private IEnumerator CoCheck()
        {
            // Gives the module two seconds to find BtClose before the home-view check starts.
            yield return new WaitForSeconds(2f);
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is HomeView) && !_isDone)
            {
                yield return new WaitForSeconds(0.5f);
            }
            if (!_isFoundNodeView)
            {
                _forceClick.FoundTargetMessage.RemoveListener(FoundBtClose);
                // The module's callback is still Done here, so this call already runs Done; the
                // Done on the next line returns on the _isDone guard.
                _forceClick.Done();
                Done();
            }
        }

        private void Done()
        {
            if (_isDone)
            {
                return;
            }
            _isDone = true;
            CoroutineUtil.StopMonoCoroutine(CoCheck());
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        private void FoundBtClose()
        {
            _isFoundNodeView = true;
            Singleton<GeneralView>.Instance.CloseViewsToHome(Done);
            _forceClick.FoundTargetMessage.RemoveListener(FoundBtClose);
            // Clearing the callback before _forceClick.Done keeps the module from ending the
            // event; CloseViewsToHome calls Done instead.
            _forceClick.RemoveCallback();
            _forceClick.HideCursor();
            _forceClick.Done();
            Debug.Log("ViewEventHome.HideCursor");
        }
    }
}
