/*
 * Points the player at a named game object and keeps the event open until that object is clicked.
 * The ForceClickModule is built in the constructor with Done as its completion callback. Run only
 * starts the module, and the module calling Done is what ends the event with Next and Clear.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventForceClick : ViewEventSystem.ViewEvent
    {
        private string _targetName;
        private ForceClickModule _forceClick;

        public ViewEventForceClick(string gameObjectName, string infoText, Vector3 infoOffset, bool showCursor = true)
        {
            Debug.Log(string.Concat(base.GetType().Name, "初始化，目标为", gameObjectName));
            this._targetName = gameObjectName;

            _forceClick = new ForceClickModule(_targetName, infoText, infoOffset, Done, true, showCursor, 0f);
        }

        public override void Run()
        {
            Debug.Log(string.Concat(base.GetType().Name, "[", this._targetName, "]事件开始"));

            _forceClick.Run();
        }

        void Done()
        {
            Debug.Log(string.Concat(base.GetType().Name, "[", this._targetName, "]事件结束"));
            base.Next();
            base.Clear();
        }
    }
}
