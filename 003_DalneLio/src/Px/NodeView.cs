/*
 * Base for canvas screens driven by GeneralView. Subclasses implement OnOpen and OnClose, which
 * receive a callback to invoke when done. OnHide and OnResume default to calling their callback at
 * once, and CheckViewParamValid defaults to accepting. RenderToUpperCamera and RenderToMainCamera
 * move both this view and GeneralView's top UI between MainView's UpperNodeCamera on layer 9 and
 * Camera.main on layer 0, and they make the top UI unclickable or clickable to match. Close passes
 * null to GeneralView's CloseCurrentNodeView, so it closes whichever view GeneralView holds as
 * current.
 */
using UnityEngine;
using UnityEngine.Events;


/// <summary>
/// 所有NodeView继承自此类
/// </summary>
namespace DalneLio.Px
{
    [RequireComponent(typeof(Canvas))]
    public abstract class NodeView : MonoBehaviour
    {
        public NodeViewEnum ViewEnum;
        
        /// <summary>
        /// 界面显示状态
        /// </summary>
        public enum State
        {
            None,
            Opening,//正在显示
            Running, //显示完毕
            Closing, //正在关闭
        }

        /// <summary>
        /// The shown base class never reads or writes this; other code must keep it in step.
        /// </summary>
        public State CurrentState;

        /// <summary>
        /// 渲染到UpperNodeCamera摄像机
        /// </summary>
        public void RenderToUpperCamera()
        {
            Canvas nodeCanvas = GetComponent<Canvas>();
            if (nodeCanvas != null)
            {
                nodeCanvas.worldCamera = MainView.Instance.UpperNodeCamera;
            }
            this.gameObject.SetChildrenLayers(9);

            //设置visionMode为特定摄像机
            Singleton<GeneralView>.Instance.topUiView.gameObject.GetComponent<Canvas>().worldCamera = MainView.Instance.UpperNodeCamera;
            Singleton<GeneralView>.Instance.topUiView.gameObject.SetChildrenLayers(9);

            Singleton<GeneralView>.Instance.topUiView.SetClickable(false);
        }
        public void RenderToMainCamera()
        {

            Canvas nodeCanvas = GetComponent<Canvas>();
            if (nodeCanvas != null)
            {
                nodeCanvas.worldCamera = Camera.main;
            }
            this.gameObject.SetChildrenLayers(0);

            //设置visionMode为特定摄像机
            Singleton<GeneralView>.Instance.topUiView.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            Singleton<GeneralView>.Instance.topUiView.gameObject.SetChildrenLayers(0);

            Singleton<GeneralView>.Instance.topUiView.SetClickable(true);
        }

        protected void Close()
        {
            Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
        }

        public abstract void OnOpen(UnityAction callback, INodeViewParam param = null);
        public abstract void OnClose(UnityAction callback);
        /// <summary>
        /// Overrides should still invoke callback, as this default does at once.
        /// </summary>
        public virtual void OnHide(UnityAction callback)
        {
            callback();
        }

        /// <summary>
        /// 场景调用完OnEnter后会调用， 统一的对当前界面做刷新或者重新加载
        /// </summary>
        /// <param name="callback"></param>
        public virtual void OnResume(UnityAction callback)
        {
            callback();
        }

        public virtual void OnReconnected()
        {

        }

        /// <summary>
        /// The default accepts any info and leaves tips null.
        /// </summary>
        public virtual bool CheckViewParamValid(NodeViewKeywordUtil.NodeViewInfo info, out string tips)
        {
            tips = null;
            return true;
        }
    }
}
