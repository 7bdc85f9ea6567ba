/*
 * Callback contract for a scroll list: one hook after items are set up, one per item object.
 */
namespace DalneLio.Px.Home
{
    using UnityEngine;

    /// <summary>
    /// 滚动列表刷新接口
    /// </summary>
    public interface IInfiniteScrollSetup
    {
        void OnPostSetupItems();

        /// <summary>
        /// 滚动列表需要创建item对象的时候回调该函数
        /// </summary>
        void OnUpdateItem(int itemCount, GameObject obj);
    }
}
