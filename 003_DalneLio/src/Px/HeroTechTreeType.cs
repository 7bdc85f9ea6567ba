/*
 * Gives the number stored in HeroTechTemplate.Type a name; only value 1 is defined.
 */
namespace DalneLio.Px
{
    /// <summary>
    /// 科技节点类型（HeroTechTemplate.Type）；组合节点不计入属性加成
    /// </summary>
    public enum HeroTechTreeType
    {
        组合 = 1,
    }
}
