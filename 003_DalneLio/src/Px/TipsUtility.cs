/*
 * Shows a notice window loaded from Resources, at most one at a time. Both methods instantiate the
 * same prefab and hand the text and an optional transform to its NoticeTextView. ErrorTips first
 * passes the text through DataConvertUtility.SetRedColor.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Tips界面弹出工具
    /// 解决多次弹出部分框问题
    /// </summary>

    [AddComponentMenu ("DalneLio/Px/ TipsUtility ")]
    public class TipsUtility:MonoBehaviour
	{
        /// <summary>
        /// Both methods share this field as the one live notice. Unity's == null becomes true once
        /// the window is destroyed, which frees the slot.
        /// </summary>
        private static GameObject oldGameObject=null;

        /// <summary>
        /// 一般提示，指引左下角
        /// </summary>
        public static void WarningTips(string tipString, Transform transform=null)
        {
            // A tip requested while the window is open is discarded, not queued.
            if (oldGameObject != null)
                return;

            //加载提示窗口预制对象
            var myPrefab = Resources.Load("CommonPrefab/noticeWindow", typeof(GameObject)) as GameObject;
            //把实例化的对象赋为一个临时对象
            oldGameObject = UnityEngine.Object.Instantiate(myPrefab) as GameObject;

            oldGameObject.GetComponent<NoticeTextView>().InitNoticeWindow(tipString, transform);
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        public static void ErrorTips(string tipString,Transform transform=null)
        {
            if (oldGameObject != null)
                return;

            //加载提示窗口预制对象
            var myPrefab = Resources.Load("CommonPrefab/noticeWindow", typeof(GameObject)) as GameObject;
            //把实例化的对象赋为一个临时对象
            oldGameObject = UnityEngine.Object.Instantiate(myPrefab) as GameObject;

            oldGameObject.GetComponent<NoticeTextView>().InitNoticeWindow(DataConvertUtility.SetRedColor(tipString), transform);
        }
	}
}
