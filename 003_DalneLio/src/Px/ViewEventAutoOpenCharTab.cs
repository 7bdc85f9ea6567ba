/*
 * Switches the hero attribute view to a given tab directly, without waiting for the player, and
 * finishes synchronously inside Run.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoOpenCharTab ")]
    public class ViewEventAutoOpenCharTab : ViewEventSystem.ViewEvent
    {
        private CharFuncEnum _tab;

        public ViewEventAutoOpenCharTab(CharFuncEnum tab)
        {
            this._tab = tab;
        }

        public override void Run()
        {
            var pageNow = SelectTeamRootView.Instance.GetCharShowInAttributeViewTabPage();
            // When the current tab differs, the old tab is toggled off, the target tab is toggled
            // on, and then index 0 is toggled off. When the tab already matches, only Done runs.
            if (pageNow != this._tab)
            {
                SelectTeamRootView.Instance.characterAttributeView.OnTabToggleChange(false, (int)pageNow);
                SelectTeamRootView.Instance.characterAttributeView.OnTabToggleChange(true, (int)this._tab);
                SelectTeamRootView.Instance.characterAttributeView.OnTabToggleChange(false, 0);
            }
            Done();
        }


        void Done()
        {
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
