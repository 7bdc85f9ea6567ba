/*
 * Shows a fate-activation prompt window as a queued view event. The group event does its work in
 * its constructor by inserting a ViewEventFateActive at index 0 of GameEventCenter, and its own
 * Run ends at once. The inserted event opens the window with Done as its callback, so it stays
 * active until the window calls back. Done then runs the caller's close callback before Next and
 * Clear.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using DalneLio.Px.Office;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventFateGroupActive ")]
    public class ViewEventFateActiveGroup : ViewEventSystem.ViewEvent
    {
        public ViewEventFateActiveGroup(ViewEventFateActive.ViewEventFataActiveParam param)
        {
            // The insertion happens when the group is constructed, not when the group runs.
            GameEventCenter.Instance.InsertEvent(new ViewEventFateActive(param), 0);
        }

        public override void Run()
        {
            Done();
        }

        void Done()
        {
            base.Next();
            base.Clear();
        }
    }

    [AddComponentMenu("DalneLio/Px/ ViewEventFateActive ")]
    public class ViewEventFateActive : ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// Holds the hero id, the list reference and the close callback as given; the list is
        /// stored by reference, not copied.
        /// </summary>
        public class ViewEventFataActiveParam
        {
            public int _activeHeroId;
            public List<KarmaTemplate> _param;
            public UnityAction _closeCallBack;

            public ViewEventFataActiveParam(int activeHeroId, List<KarmaTemplate> param, UnityAction closeCallBack)
            {
                this._activeHeroId = activeHeroId;
                this._param = param;
                this._closeCallBack = closeCallBack;
            }
        }

        private int _activeHeroId;
        private List<KarmaTemplate> _param;
        private UnityAction _closeCallBack;

        public ViewEventFateActive(ViewEventFataActiveParam param)
        {
            this._closeCallBack = param._closeCallBack;
            this._param = param._param;
            this._activeHeroId = param._activeHeroId;
        }

        public override void Run()
        {
            DalneLio.Px.Office.FateActivePromptWindow.CeateWindow(this._activeHeroId, this._param, Done);
        }

        void Done()
        {
            // The caller's close callback runs before Next is called.
            this._closeCallBack.SafeInvoke();
            Next();
            Clear();
        }
    }
}
