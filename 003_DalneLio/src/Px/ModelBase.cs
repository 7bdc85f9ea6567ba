
/*
 * Base for models that takes NetService.GetInstance() as its network service when none is set;
 * only subclasses can read that service.
 */
namespace DalneLio.Px
{
    /// <summary>
    /// 模型基类，用于组织Model,提供最基本的方法
    /// </summary>
    public class ModelBase
    {
        public ModelBase()
        {
            if (null == ModelNetService)
                ModelNetService = DalneLio.Px.Net.NetService.GetInstance();
        }

        public INetService ModelNetService { protected get; set; }
    }

}
