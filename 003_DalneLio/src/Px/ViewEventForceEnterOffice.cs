/*
 * Guides the player into the office from the home screen. When the current view is HomeView, Run
 * inserts a forced click on FuncItem3 at index 0 of GameEventCenter. In any other view nothing is
 * inserted. Either way the event ends at once through Done.
 */
using UnityEngine;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterOffice ")]
    public class ViewEventForceEnterOffice : ViewEventSystem.ViewEvent
    {
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceEnterOffice(string infoText, Vector2 infoOffset)
        {
            this._infoText = infoText;
            this._infoOffset = infoOffset;
        }

        public override void Run()
        {
            var view = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (view is HomeView)
            {
                GameEventCenter.Instance.InsertEvent(new ViewEventForceClick(gameObjectName: "FuncItem3", infoText: _infoText, infoOffset: _infoOffset), 0);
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
