/*
 * Carries the hero, the tab and the entry view into OfficeView.OnOpen, which reads HeroId and
 * CharFunc to open that hero's attribute view.
 */
namespace DalneLio.Px.Office
{
    /// <summary> 打开官舍的参数：英雄、属性界面分页、进入的界面 </summary>
    public class OfficeViewOpenParam : INodeViewParam
    {
        public int HeroId;
        public CharFuncEnum CharFunc;
        public EnterAttrributeUI EnterUI;

        public OfficeViewOpenParam(int heroId, CharFuncEnum charFunc, EnterAttrributeUI enterUI)
        {
            HeroId = heroId;
            CharFunc = charFunc;
            EnterUI = enterUI;
        }
    }
}
