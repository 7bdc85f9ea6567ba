/*
 * Moves a cursor image over the exploration board with DOTween and controls the eye icon on it.
 * Init places the cursor with the eye shown, and MoveTo hides the eye and bounces to the target in
 * 0.4 s. ShowEye pops the eye in, then fires the global ExploreMarkAreal event before the caller's
 * callback. ChangeColorToRed flashes the cursor red before restoring white.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using DalneLio.Px;


namespace DalneLio.Px
{
    public class ExploreCursorView : MonoBehaviour
    {
        public Image Eye;
        Image _cursor;
        public void HideEye()
        {
            Eye.gameObject.SetActive(false);
        }

        public void ShowEye(System.Action onShowFinish)
        {
            Eye.transform.localScale = Vector3.zero;
            Eye.gameObject.SetActive(true);
            // The global mark event runs before the caller's callback.
            Eye.transform.DOScale(Vector3.one, 0.6f).SetEase(Ease.InOutBounce).OnComplete(() => { SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.Invoke(); onShowFinish.SafeInvoke(); });
        }

        public void MoveTo(Vector3 pos, System.Action onMoveFinish)
        {
            Eye.gameObject.SetActive(false);

            gameObject.transform.DOMove(pos, 0.4f).SetEase(Ease.OutBounce).OnComplete(() => {
                // MoveTo does not show the eye again; ShowEye or Init must do that.
                if (onMoveFinish != null)
                {
                    onMoveFinish();
                }
            });
        }

        public void Init(Vector3 pos)
        {
            Eye.gameObject.SetActive(true);
            gameObject.transform.position = pos;
        }

        public void ChangeColorToRed(Action onFinish)
        {
            if (_cursor == null)
            { 
                // The Image is fetched on first use and cached.
                _cursor = gameObject.GetComponent<Image>();
            }
            _cursor.color = Color.red;
            // Fades alpha from red to 0 over 0.5 s, restarting 4 times (about 2 s); onFinish runs
            // before the color resets to white.
            DOTween.ToAlpha(() => _cursor.color, x => _cursor.color = x , 0, 0.5f).SetLoops(4).OnComplete(
                () => { 
                    onFinish();
                    _cursor.color = Color.white;
                }
             );
        }
    }


}
