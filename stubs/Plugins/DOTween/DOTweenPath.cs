// Stand-in for DOTween Pro's DOTweenPath component (DG.Tweening.DOTweenPath): moves its transform
// through the waypoints (set in the editor; none here) over its duration, then calls onComplete.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace DG.Tweening
{
    public class DOTweenPath : MonoBehaviour
    {
        public float duration = 1f;
        public Ease easeType = Ease.OutQuad;
        public bool isLocal;
        public List<Vector3> wps = new List<Vector3>();
        public UnityEvent onComplete = new UnityEvent();

        Tween tween;
        Vector3 startPos;
        bool hasStart;

        public void DORestart(bool fromHere = false)
        {
            if (tween != null) tween.Kill();
            if (!hasStart || fromHere)
            {
                startPos = isLocal ? transform.localPosition : transform.position;
                hasStart = true;
            }
            var points = new List<Vector3> { startPos };
            points.AddRange(wps);
            var t = new ActionTween(duration, p =>
            {
                if (points.Count < 2) return;
                // Each segment is a straight line and gets an equal share of the time, while
                // DOTween Pro paces movement by path length and can curve the path.
                float f = p * (points.Count - 1);
                int i = System.Math.Min((int)f, points.Count - 2);
                var pos = DOTween.Lerp(points[i], points[i + 1], f - i);
                if (isLocal) transform.localPosition = pos; else transform.position = pos;
            }) { ease = easeType, target = this };
            t.onComplete = () => onComplete.Invoke();
            tween = DOTween.Add(t);
        }
    }
}
