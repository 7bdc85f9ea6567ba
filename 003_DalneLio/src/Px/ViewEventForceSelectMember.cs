/*
 * Has the player fill the team up to four members. CoRun polls every half second until the
 * team-selection view is current, reads the selected and selectable hero ids, and inserts one
 * forced click for each missing slot before ending the event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceSelectMember ")]
    public class ViewEventForceSelectMember : ViewEventSystem.ViewEvent
    {
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceSelectMember(string infoText, Vector2 infoOffset)
        {
            this._infoText = infoText;
            this._infoOffset = infoOffset;
        }

        public override void Run()
        {
            //检测选择上阵武将界面
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is SelectTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }

            List<int> selectable;
            var selected = SelectTeamRootView.Instance.GetCurrentSelectTeam(out selectable);
            var allHero = selected.Count + selectable.Count;
            // The target size is the smaller of four and the total number of heroes. With 1
            // selected and 5 selectable the target is 4, so 3 clicks are needed. With 4 or more
            // already selected, the count is zero or negative and no clicks are added.
            var canAddCout = allHero >= 4 ? 4 : allHero;
            int addCount = canAddCout - selected.Count;
            for (int i = 0; i < addCount; i++)
            {
                var goName = SelectTeamRootView.Instance.GetCharObjectInSelectTeamView(selectable[i]).name;
                // Clicks go to the first selectable ids, inserted in order at indices 0, 1, 2 and
                // so on.
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(
                    gameObjectName: goName,
                    infoText: _infoText,
                    infoOffset: _infoOffset)
                , i);
            }
            Debug.Log("已有" + selected.ToSingleString(',') + "| 可选" + selectable.ToSingleString(',') + "| 需要玩家选择" + addCount + "个");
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
