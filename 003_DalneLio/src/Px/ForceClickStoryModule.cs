/*
 * Forces a tap on a story act object. Run spawns the pooled overlay, and CoRun polls every half
 * second, with no time limit, for the object named from the level. Once found, the overlay is
 * pointed at it, its Spine renderer is raised and the StoryActButton's ClickCallback is hooked to
 * Done. Done unhooks, lowers the target, despawns the overlay and invokes the callback once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ForceClickStoryModule ")]
    public class ForceClickStoryModule : IForceClickModule
    {
        private GameObject _goEvent;
        private GameObject _targetGo;

        private int _levelId;
        private string _goTargetName;
        private string _infoText;
        private StoryActButton _button;
        private SkeletonAnimation _skeleton;
        private Vector2 _infoOffset;
        private UIEventForceClick _uiForceClick;
        private UnityAction _callback;
        private bool _isDone;

        public ForceClickStoryModule(int levelId, string infoText, Vector2 infoOffset, UnityAction callback)
        {
            _levelId = levelId;
            // levelId 2 looks for "StoryAct03", and levelId 9 gives "StoryAct010".
            _goTargetName = "StoryAct0" + (levelId + 1);
            _infoText = infoText;
            _infoOffset = infoOffset;
            _callback = callback;
            _isDone = false;
        }

        public void Run()
        {
            _goEvent = PoolController.Spawn("EventForceClick").gameObject;
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_goEvent);
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            GameObject targetGo = null;
            do
            {
                targetGo = GameObject.Find(_goTargetName);
                if (targetGo == null)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (targetGo == null);
            _targetGo = targetGo;
            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            // Both flags are true, passed in the positions where ForceClickModule passes its
            // target-click and show-cursor settings.
            _uiForceClick.Init(targetGo, _infoText, _infoOffset, true, true);
            RaiseOrder();

            _button = targetGo.GetComponent<StoryActButton>();
            _button.ClickCallback += Done;
        }

        private void RaiseOrder()
        {
            _skeleton = _targetGo.GetComponent<SkeletonAnimation>();
            MeshRenderer renderer = _skeleton.GetComponent<MeshRenderer>();
            // Sets sorting order 10040 and shifts z by -6. LowerOrder undoes both, setting the
            // order to 0 rather than to a saved value.
            renderer.sortingOrder = 10040;
            _targetGo.transform.localPosition += new Vector3(0, 0, -6f);
        }

        private void LowerOrder()
        {
            MeshRenderer renderer = _skeleton.GetComponent<MeshRenderer>();
            renderer.sortingOrder = 0;
            _targetGo.transform.localPosition -= new Vector3(0, 0, -6f);
        }

        public void Done()
        {
            // Keeps a second click or call from running cleanup and the callback twice.
            if (_isDone)
            {
                return;
            }
            _isDone = true;

            _button.ClickCallback -= Done;
            if (_uiForceClick != null)
            {
                _uiForceClick.HideCursor();
            }
            LowerOrder();
            PoolController.Despawn(_goEvent, 0);
            _callback.SafeInvoke();
        }
    }
}
