namespace DalneLio.Px.Item
{
    /// <summary>
    /// 初始化接口
    /// </summary>
    /// <typeparam name="T">要使用的数据</typeparam>
    /// <typeparam name="K">出处</typeparam>
    public interface IInitializable<T, K>
    {
        T Data { get; set; }

        K Channel { get; set; }

        /// <summary>
        /// 初始化接口
        /// </summary>
        void Init(K channel, T data);
    }
}
