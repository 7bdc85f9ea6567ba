
/*
 * Singleton base for models that takes NetService.GetInstance() as the network service when none
 * is set; unlike ModelBase, any caller can read it.
 */
namespace DalneLio.Px
{
    /// <summary>
    ///  Model作为单例
    /// </summary>
    public abstract class SingletonModelBase<T> : SingletonBase<T> where T : new()
    {
        protected SingletonModelBase()
        {
            if (null == ModelNetService)
                ModelNetService = DalneLio.Px.Net.NetService.GetInstance();
        }

        /// <summary>
        /// 网络服务对象
        /// </summary>
        public INetService ModelNetService { get; set; }
    }
}
