using System.Collections;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// A small show/hide animation put on a UI element: Play(true) plays it in, Play(false) out.
    /// A subclass says how one run looks (CoPlay) and what the start state is (Reset). The events
    /// OnInComplete / OnOutComplete fire at the end of a run unless it was played without events.
    /// A new Play stops the run under way.
    /// </summary>
    public abstract class EasyAnimationBase : MonoBehaviour
    {
        public float Duration = 0.3f;
        public UnityEvent OnInComplete = new UnityEvent();
        public UnityEvent OnOutComplete = new UnityEvent();

        private bool _isPlaying;
        private Coroutine _running;

        public bool IsPlaying()
        {
            return _isPlaying;
        }

        public void Play()
        {
            Play(true);
        }

        public void Play(bool isIn)
        {
            Play(isIn, true, false, null, null);
        }

        /// <summary>resetFirst puts the element in its start state before the run; onStart runs as it begins, onComplete after the events.</summary>
        public void Play(bool isIn, bool invokeEvent, bool resetFirst, UnityAction onStart, UnityAction onComplete)
        {
            if (_running != null)
                StopCoroutine(_running);
            if (resetFirst)
                Reset();
            if (!gameObject.activeInHierarchy)
            {
                Finish(isIn, invokeEvent, onComplete);
                return;
            }
            _running = StartCoroutine(CoRun(isIn, invokeEvent, onStart, onComplete));
        }

        public void PlayNotEvent(bool isIn, UnityAction onStart, UnityAction onComplete)
        {
            Play(isIn, false, false, onStart, onComplete);
        }

        /// <summary>Puts the element back in the state it starts from.</summary>
        public virtual void Reset()
        {
        }

        /// <summary>One run of the animation, in or out, over Duration.</summary>
        protected abstract IEnumerator CoPlay(bool isIn);

        private IEnumerator CoRun(bool isIn, bool invokeEvent, UnityAction onStart, UnityAction onComplete)
        {
            _isPlaying = true;
            onStart.SafeInvoke();
            yield return StartCoroutine(CoPlay(isIn));
            _running = null;
            Finish(isIn, invokeEvent, onComplete);
        }

        private void Finish(bool isIn, bool invokeEvent, UnityAction onComplete)
        {
            _isPlaying = false;
            if (invokeEvent)
            {
                if (isIn)
                    OnInComplete.Invoke();
                else
                    OnOutComplete.Invoke();
            }
            onComplete.SafeInvoke();
        }
    }
}
