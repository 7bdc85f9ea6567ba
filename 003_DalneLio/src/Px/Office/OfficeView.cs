using UnityEngine.Events;

namespace DalneLio.Px.Office
{
    /// <summary>
    /// 官舍界面：办公室模式下的选人界面（全部英雄），可直接打开某英雄的属性界面的某个分页
    /// </summary>
    public class OfficeView : SelectTeamRootView
    {
        /// <summary>
        /// 官舍英雄排序：先解锁状态，再评分，再Id
        /// </summary>
        private static readonly HeroSortRule[] SortRule = { HeroSortRule.UnlockStatus, HeroSortRule.Rating, HeroSortRule.Id };

        public new static OfficeView Instance
        {
            get { return SelectTeamRootView.Instance as OfficeView; }
        }

        public static HeroSortRule[] GetSortRule()
        {
            return SortRule;
        }

        public static OfficeViewOpenParam CreateParam(int heroId, CharFuncEnum charFunc, EnterAttrributeUI enterUI)
        {
            return new OfficeViewOpenParam(heroId, charFunc, enterUI);
        }

        /// <summary>
        /// Opens the list of every hero in office mode; with an OfficeViewOpenParam the hero's
        /// attribute view opens on the asked tab. The office picks no hero, so its selection
        /// callback does nothing; SelectTeamRootView calls it on every close.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            base.OnOpen(callback, SelectTeamRootView.CreateParam(new[] { HeroGlobalStatus.Unlocked, HeroGlobalStatus.CanUnlock, HeroGlobalStatus.Locked }, new HeroGlobalStatus[0], SortRule, id => { }, new int[0], 9999, true));
            OfficeViewOpenParam p = param as OfficeViewOpenParam;
            if (p != null)
            {
                HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(p.HeroId);
                if (heroModel != null)
                {
                    EnterCharacterAttributeView(heroModel, p.CharFunc == CharFuncEnum.None ? 0 : (int)p.CharFunc);
                }
            }
        }
    }
}
