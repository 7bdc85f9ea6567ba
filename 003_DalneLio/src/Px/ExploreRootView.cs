/*
 * On Awake, instantiates the ExploreRoot prefab under this object, resets its local position and
 * scale, and initializes its ExploreView. It then adds an ambient sound object chosen by the
 * current battle's scene style.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 探索的根节点
    /// </summary>
    public class ExploreRootView : MonoBehaviour
    {
        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            GameObject prefab = GameObject.Instantiate(Resources.Load<GameObject>("Battle/Explore/ExploreRoot"));
            prefab.transform.SetParent(transform);
            prefab.transform.localPosition = Vector3.zero;
            prefab.transform.localScale = Vector3.one;

            prefab.GetComponent<ExploreView>().Init();

            //环境音效
            Utils.AddChild(gameObject, Resources.Load<GameObject>("Battle/AmbientSound/AmbientSound" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
        }
    }
}
