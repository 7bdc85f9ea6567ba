/*
 * Waits until the team-selection screen is the current view, then makes sure the requested hero's
 * attribute view is shown before ending the event. The constructor resolves the hero id. Run
 * starts CoRun, which first yields on the CoCheck polling loop and only then reads
 * SelectTeamRootView. Done ends the event by calling the base Next and then Clear.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoOpenCharAttribute ")]
    public class ViewEventAutoOpenCharAttribute : ViewEventSystem.ViewEvent
    {
        private int _charId;
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventAutoOpenCharAttribute(int charId)
        {
            this._charId = charId;
            // An id of -1 means the first hero in the usable list sorted by rating, so that list
            // must not be empty here.
            if (this._charId == -1)
            {
                this._charId = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(new List<HeroSortRule> { HeroSortRule.Rating })[0].Id;
            }
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            yield return CoroutineUtil.StartMonoCoroutine(CoCheck());
            //检测选择上阵武将面板
            var currentChar = SelectTeamRootView.Instance.GetCharShowInAttributeView();
            // The view is opened only when no hero is shown (-1). If the target or another hero is
            // already shown, nothing changes, and the event still ends.
            if (currentChar == this._charId)
            {

            }
            else if (currentChar == -1)
            {
                var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(this._charId);
                SelectTeamRootView.Instance.EnterCharacterAttributeView(heroModel, 0);
            }
            Done();
        }

        IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is SelectTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }
        }


        void Done()
        {
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
