/*
 * Loading screen that loads a prefab from Resources, places it under a given parent, raises
 * CommonLoadingWindowClosed and then destroys its own GameObject. InitLoadingView2 starts that
 * load at once. InitLoadingView1 first hands FirstWaitEndAction to a caller-supplied function and
 * waits for it to report back. The stored prefabPath and prefabParent carry the target across that
 * wait.
 */
using UnityEngine;
using System.Collections;
using DalneLio.Px;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CommonLoadingView ")]
    public class CommonLoadingView : Singleton<CommonLoadingView>
    {

        private string prefabPath;
        private Transform prefabParent;

        public void InitLoadingView2(Transform prefabParent, string prefabPath)
        {
            this.prefabPath = prefabPath;
            this.prefabParent = prefabParent;
            StartCoroutine(WaitInstantiate(prefabParent, prefabPath));
        }

        internal void InitLoadingView1(Action<UnityAction<bool, BattleEvents, string>> acceptMission, Transform prefabParent, string prefabPath)
        {
            this.prefabPath = prefabPath;
            this.prefabParent = prefabParent;
            // The load begins only when the callback is invoked with success; on failure the tips
            // text is shown as a warning and this view stays in place.
            acceptMission(FirstWaitEndAction);
        }

        private void FirstWaitEndAction(bool isSuccus, BattleEvents type, string tips)
        {
            Debug.Log("CallBack了, 因此网络响应应该回来了");
            if (isSuccus)
            {
                StartCoroutine(WaitInstantiate(prefabParent, prefabPath));
            }
            else
            {
                UnityEngine.Debug.LogError("网络 异常， 数据获取不到吧！");
                TipsUtility.WarningTips(tips, null);
            }
        }

        public IEnumerator WaitInstantiate(Transform prefabParent, string path = "")
        {
            if (path != string.Empty)
            { prefabPath = path; }
            if (prefabPath == string.Empty)
            {
                UnityEngine.Debug.LogError("还没有指定要加载的Prefab的 路径");
            }
            var req = Resources.LoadAsync<GameObject>(prefabPath);
            yield return req;
            if (req.asset == null)
            {
                UnityEngine.Debug.LogError("Loading 界面，在处理第二件事时， 就是 实例化Prefab时，没有加载到。。。");
            }
            var window = Instantiate(req.asset) as GameObject;
            // Passing false keeps the prefab's local position, rotation and scale relative to the
            // new parent instead of preserving its world placement.
            window.transform.SetParent(prefabParent, false);
            SingletonBase<GlobalMessage>.Instance.CommonLoadingWindowClosed.Invoke();
            Destroy(gameObject);
        }
    }
}
