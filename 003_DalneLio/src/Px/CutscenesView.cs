/*
 * Slides two panels between a normal and an extended local X to open or close a transition. Each
 * call first snaps both panels to the start of its move, so each move begins from fixed positions.
 * It then tweens both panels for one second, and the callback, which may be null, runs when the
 * right panel's tween completes.
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;

namespace DalneLio.Px
{
    public class CutscenesView : MonoBehaviour
    {
        [SerializeField]
        private Transform LeftObj;
        [SerializeField]
        private Transform RightObj;
        [SerializeField]
        private float leftNormalValue;
        [SerializeField]
        private float leftExtendValue;
        [SerializeField]
        private float rightNormalValue;
        [SerializeField]
        public float RightExtendValue;

        public void CutscenesOpen(UnityAction callBackAction)
        {
            LeftObj.localPosition = new Vector3(leftNormalValue , LeftObj.localPosition.y);
            RightObj.localPosition = new Vector3(rightNormalValue , RightObj.localPosition.y);

            LeftObj.DOLocalMoveX(leftExtendValue , 1f);
            RightObj.DOLocalMoveX(RightExtendValue , 1).OnComplete(() =>
            {
                if(callBackAction != null)
                {
                    callBackAction();
                }

            });
        }

        /// <summary>
        /// Mirror of CutscenesOpen: the panels start extended and return to their normal X.
        /// </summary>
        public void CutscenesClose(UnityAction callBackAction)
        {
            LeftObj.localPosition = new Vector3(leftExtendValue , LeftObj.localPosition.y);
            RightObj.localPosition = new Vector3(RightExtendValue , RightObj.localPosition.y);

            LeftObj.DOLocalMoveX(leftNormalValue , 1f);
            RightObj.DOLocalMoveX(rightNormalValue , 1).OnComplete(() =>
            {
                if(callBackAction != null)
                {
                    callBackAction();
                }
            });
            Debug.Log("17");
        }
    }
}
