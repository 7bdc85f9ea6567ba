/*
 * Plays the one-shot open and close animations of a Spine curtain object and calls an optional
 * callback when each one ends.
 */
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class TravelerPanelView : MonoBehaviour
    {
        public GameObject chuanglianObj;
        Spine.AnimationState.StartEndDelegate animaEnd;

        /// <summary>
        /// 打开
        /// </summary>
        public void OpenTravelerAnima(UnityAction FuncCallBack = null)
        {
            chuanglianObj.SetActive(true);
            chuanglianObj.GetComponent<SkeletonAnimation>().loop = false;
            chuanglianObj.GetComponent<SkeletonAnimation>().AnimationName = "dakai";

            //动态的添加事件监听
            Spine.AnimationState.StartEndDelegate openEnd = null;
            // The handler removes itself from End as soon as it runs, so it fires once. It
            // captures the local openEnd rather than the animaEnd field, so the removal always
            // targets this exact delegate.
            openEnd = (state, index) =>
            {
                state.End -= openEnd;
                // Only the open animation hides the curtain afterwards; the close animation leaves
                // it active.
                chuanglianObj.SetActive(false);
                if (FuncCallBack != null)
                    FuncCallBack();
            };
            animaEnd = openEnd;
            chuanglianObj.GetComponent<SkeletonAnimation>().state.End += openEnd;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void CloseTravelerAnima(UnityAction FuncCallBack = null)
        {
            chuanglianObj.SetActive(true);
            chuanglianObj.GetComponent<SkeletonAnimation>().loop = false;
            chuanglianObj.GetComponent<SkeletonAnimation>().AnimationName = "guan";
            animaEnd = (state, index) =>
            {
                // Removes whatever delegate animaEnd holds when End fires, which is this handler
                // unless the field was reassigned in the meantime.
                state.End -= animaEnd;
                if (FuncCallBack != null)
                    FuncCallBack();
            };
            chuanglianObj.GetComponent<SkeletonAnimation>().state.End += animaEnd;
        }
    }
}
