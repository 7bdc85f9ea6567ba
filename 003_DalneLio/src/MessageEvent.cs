/*
 * Thin UnityEvent subclasses with zero to three arguments, used as message system event types.
 * Each one only adds a public parameterless constructor and no behavior of its own.
 */
using UnityEngine.Events;

namespace DalneLio
{
    /// <summary>
    /// 消息系统事件类
    /// </summary>
    public class MessageEvent : UnityEvent
    {
        public MessageEvent()
        { }

    }

    public class MessageEvent<T> : UnityEvent<T>
    {
        public MessageEvent()
        { }
    }

    public class MessageEvent<T0, T1> : UnityEvent<T0, T1>
    {
        public MessageEvent()
        { }
    }

    public class MessageEvent<T0, T1, T2> : UnityEvent<T0, T1, T2>
    {
        public MessageEvent()
        { }
    }
}
