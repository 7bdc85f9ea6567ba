using System;
using System.Collections.Generic;

namespace DalneLio.ViewEventSystem
{
    /// <summary>
    /// Plays view events one after another. Waiting events are started in order; a started event
    /// stays in the finishing list until it clears itself. When both lists are empty the end
    /// callback is called.
    /// </summary>
    public class ViewEventManager
    {
        private static ViewEventManager _instance;

        public List<ViewEvent> ListViewEventsWaiting = new List<ViewEvent>();
        public List<ViewEvent> ListViewEventsFinishing = new List<ViewEvent>();

        private Action _endCallback;

        public static ViewEventManager Instance()
        {
            if (_instance == null)
            {
                _instance = new ViewEventManager();
            }
            return _instance;
        }

        public void SetEndCallback(Action callback)
        {
            _endCallback = callback;
        }

        public void AddEvent(ViewEvent viewEvent)
        {
            viewEvent.Manager = this;
            ListViewEventsWaiting.Add(viewEvent);
        }

        public void InsertEvent(ViewEvent viewEvent, int index)
        {
            viewEvent.Manager = this;
            if (index > ListViewEventsWaiting.Count)
            {
                index = ListViewEventsWaiting.Count;
            }
            ListViewEventsWaiting.Insert(index, viewEvent);
        }

        public int CountEventsAll()
        {
            return ListViewEventsWaiting.Count + ListViewEventsFinishing.Count;
        }

        /// <summary>The event started last that has not cleared itself yet, or null.</summary>
        public ViewEvent GetActingViewEvent()
        {
            if (ListViewEventsFinishing.Count == 0)
            {
                return null;
            }
            return ListViewEventsFinishing[ListViewEventsFinishing.Count - 1];
        }

        /// <summary>Starts the queue unless an event is already playing.</summary>
        public void Run()
        {
            if (ListViewEventsFinishing.Count > 0)
            {
                return;
            }
            if (ListViewEventsWaiting.Count == 0)
            {
                CallEnd();
                return;
            }
            RunNext();
        }

        internal void RunNext()
        {
            if (ListViewEventsWaiting.Count == 0)
            {
                return;
            }
            var viewEvent = ListViewEventsWaiting[0];
            ListViewEventsWaiting.RemoveAt(0);
            ListViewEventsFinishing.Add(viewEvent);
            viewEvent.Run();
        }

        internal void Finish(ViewEvent viewEvent)
        {
            if (!ListViewEventsFinishing.Remove(viewEvent))
            {
                return;
            }
            if (CountEventsAll() == 0)
            {
                CallEnd();
            }
        }

        /// <summary>
        /// Removes the waiting events from the first one of the given type on; inclusive also
        /// removes that event itself.
        /// </summary>
        public void RemoveEventsAfter(Type type, bool inclusive)
        {
            int index = ListViewEventsWaiting.FindIndex(e => e.GetType() == type);
            if (index < 0)
            {
                return;
            }
            if (!inclusive)
            {
                index++;
            }
            DetachRange(ListViewEventsWaiting, index);
        }

        /// <summary>
        /// Drops every queued and playing event, so late calls from them do nothing;
        /// clearCallback also forgets the end callback.
        /// </summary>
        public void Reset(bool clearCallback)
        {
            DetachRange(ListViewEventsWaiting, 0);
            DetachRange(ListViewEventsFinishing, 0);
            if (clearCallback)
            {
                _endCallback = null;
            }
        }

        private void DetachRange(List<ViewEvent> list, int index)
        {
            for (int i = index; i < list.Count; i++)
            {
                list[i].Manager = null;
            }
            list.RemoveRange(index, list.Count - index);
        }

        private void CallEnd()
        {
            if (_endCallback != null)
            {
                _endCallback();
            }
        }
    }
}
