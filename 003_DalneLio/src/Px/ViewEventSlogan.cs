/*
 * Shows a line of dialogue for one role. Run hands the side, role id and text to the combat view's
 * BeginSlogan with OnTalkEnd as the callback, and the event completes only when the view invokes
 * it.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSlogan ")]
    public class ViewEventSlogan : ViewEvent
    {
        private CombatView _combatView;
        private bool _isLeft;
        private int _id;
        private string _text;

        public ViewEventSlogan (bool isLeft, int roleID, string text, CombatView combatView)
        {
            _combatView = combatView;
            _isLeft = isLeft;
            _id = roleID;
            _text = text;
        }

        public override void Run ()
        {
            Debug.Log ("----------------------------- Run : 开始台词 ");
            _combatView.BeginSlogan (_isLeft, _id, _text, new UnityAction (OnTalkEnd));
        }

        /// <summary>
        /// Invoked by the combat view when the dialogue ends. It completes the event with Next and
        /// Clear.
        /// </summary>
        private void OnTalkEnd ()
        {
            Debug.Log ("TalkEnd");
            Next ();
            Clear ();
        }

        public override string ToString ()
        {
            return base.ToString ();
        }
    }
}
