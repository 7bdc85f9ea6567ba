/*
 * Forces the player to tap one hero in the theater view. Run spawns a pooled pointer object and
 * starts CoRun, which polls every half second until the theater has loaded its hero graphics. If
 * the hero is already selected, the pointer is despawned and the event ends. Otherwise the pointer
 * is attached to the hero, the hero's skeleton is raised in sort order, its collider is shifted on
 * z, and touch handlers are subscribed. Taped reverses those changes, but only for a tap on the
 * hero's collider.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClickStory ")]
    public class ViewEventForceClickTheater : ViewEventSystem.ViewEvent
    {
        private GameObject _goEvent;
        private GameObject _goHero;
        private Collider _collider;
        string _goTargetName;
        string _infoText;
        private int _heroId;
        SkeletonAnimation _skeleton;
        private Vector2 _infoOffset;
        private UIEventForceClick _uiForceClick;

        public ViewEventForceClickTheater(int heroId, string infoText, Vector2 infoOffset)
        {
            this._heroId = heroId;
            this._infoText = infoText;
            this._infoOffset = infoOffset;
        }

        public override void Run()
        {
            _goEvent = PoolController.Spawn("EventForceClick").gameObject;
            GameEventCenter.Instance.AddEventGameObject(_goEvent);
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            while (!TheaterView.Instance.IsHeroGraphicsLoadFinish())
            {
                Debug.Log("TheaterView没完全打开");
                yield return new WaitForSeconds(0.5f);
            }
            if (TheaterView.Instance.IsHeroInSelect(this._heroId))
            {
                PoolController.Despawn(_goEvent);
                Next();
                Clear();

            }
            else
            {

                var targetGo = TheaterView.Instance.GetTheaterHeroById(this._heroId).gameObject;
                _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
                _uiForceClick.Init(targetGo, _infoText, _infoOffset, true, true);

                RaiseOrder(targetGo);
                _collider = targetGo.GetComponentInChildren<Collider>(true);
                // Taped undoes this -6 shift on local z with a matching subtraction, so the two
                // values must change together.
                _collider.transform.localPosition += new Vector3(0, 0, -6);
                EasyTouch.SetEnabled(true);
                // CloseSweep turns off theater sweeping on the first touch start and then
                // unsubscribes itself, so it runs once. Taped turns sweeping back on.
                EasyTouch.On_TouchStart += CloseSweep;
                EasyTouch.On_SimpleTap += Taped;
            }
        }

        void CloseSweep(Gesture gesture)
        {
            TheaterView.Instance.IsCanSweep = false;
            EasyTouch.On_TouchStart -= CloseSweep;
        }

        void RaiseOrder(GameObject targetGo)
        {
            _skeleton = targetGo.GetComponentInChildren<SkeletonAnimation>();
            var mesh = _skeleton.GetComponent<MeshRenderer>();
            // LowerOrder later sets the same renderer's order to 0, not to whatever value it had
            // before this change.
            mesh.sortingOrder = 10040;
        }

        void LowerOrder()
        {
            var mesh = _skeleton.GetComponent<MeshRenderer>();
            mesh.sortingOrder = 0;
        }
        void Taped(Gesture gesture)
        {
            if (gesture.pickedObject == _collider.gameObject)
            {
                EasyTouch.On_SimpleTap -= Taped;
                EasyTouch.SetEnabled(false);
                if (_uiForceClick != null)
                {
                    _uiForceClick.HideCursor();
                }
                TheaterView.Instance.IsCanSweep = true;

                LowerOrder();
                _collider.transform.localPosition -= new Vector3(0, 0, -6);
                PoolController.Despawn(_goEvent);
                Next();
                Clear();
            }
        }
    }
}
