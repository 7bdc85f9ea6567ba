/*
 * Waits for the team-selection screen and, when no hero is shown in its attribute view, queues a
 * forced click on the target hero's object so the player opens it. Run starts CoRun, which yields
 * on the CoCheck half-second polling loop before reading SelectTeamRootView. The event itself ends
 * right after that check, and the inserted click is left to wait for the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventOpenCharAttribute ")]
    public class ViewEventForceOpenCharAttribute : ViewEventSystem.ViewEvent
    {
        private int _charId;
        private string _infoText;
        private Vector2 _infoOffset;


        public ViewEventForceOpenCharAttribute(int charId, string infoText, Vector2 infoOffset)
        {
            this._charId = charId;
            // An id of -1 selects the first usable hero when sorted by rating, so at least one
            // usable hero must exist.
            if (this._charId == -1)
            {
                this._charId = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(new List<HeroSortRule> { HeroSortRule.Rating })[0].Id;
            }
            this._infoText = infoText;
            this._infoOffset = infoOffset;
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
            if (currentChar == this._charId)
            {

            }
            else if (currentChar == -1)
            {
                // The click is inserted at index 0 and identifies the hero only by its game
                // object's name.
                var targetGo = SelectTeamRootView.Instance.GetCharObjectInSelectTeamView(this._charId);
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(
                    gameObjectName: targetGo.name,
                    infoText: _infoText,
                    infoOffset: _infoOffset), 0);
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
