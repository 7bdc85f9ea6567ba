/*
 * Queue event whose Run does no work of its own: it only calls Next and Clear, so placing it in
 * the queue passes straight through.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [System.Obsolete(" 不再使用， 被丢弃")]
    [AddComponentMenu("DalneLio/Px/ ActionQueueInsert ")]
    public class ActionQueueInsert : ViewEvent
    {
        readonly CombatView combatView;
        readonly bool offensive;
        public ActionQueueInsert(bool offensive,CombatView combatView)
        {
            // The log line runs when the event is constructed, not when Run executes, and Run does
            // not read the stored side flag or view.
            Debug.Log("----------------------------- Run : 运行了 ActionQueueInsert");

            this.combatView = combatView;
            this.offensive = offensive;
        }
       
        public override void Run()
        {
            Next();
            Clear();
        }
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
