// Stand-in for the Spine runtime's data classes (spine-csharp, namespace Spine): ExposedList,
// SkeletonData, Animation, EventData / Event, EventTimeline, Skeleton, AtlasPage. No art is loaded:
// a skeleton's data holds only what is added to it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : IEnumerable<T>
    {
        public T[] Items;
        public int Count;

        public ExposedList() : this(4) { }
        public ExposedList(int capacity) { Items = new T[Math.Max(1, capacity)]; }

        public void Add(T item)
        {
            if (Count == Items.Length) Array.Resize(ref Items, Items.Length * 2);
            Items[Count++] = item;
        }

        public void Clear()
        {
            Array.Clear(Items, 0, Count);
            Count = 0;
        }

        public T[] ToArray()
        {
            var a = new T[Count];
            Array.Copy(Items, a, Count);
            return a;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return Items[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class EventData
    {
        public string name;

        public EventData(string name) { this.name = name; }
        public override string ToString() { return name; }
    }

    public class Event
    {
        public EventData Data;
        public float Time;

        public Event(float time, EventData data)
        {
            Time = time;
            Data = data;
        }

        public override string ToString() { return Data == null ? "" : Data.name; }
    }

    // Fires the events keyed at the times in Frames.
    public class EventTimeline : Timeline
    {
        public float[] Frames;
        public Event[] Events;

        public EventTimeline(int frameCount)
        {
            Frames = new float[frameCount];
            Events = new Event[frameCount];
        }

        public void SetFrame(int frameIndex, Event e)
        {
            Frames[frameIndex] = e.Time;
            Events[frameIndex] = e;
        }

        // Adds the events in (lastTime, time]; when time wrapped past the end (lastTime > time), the
        // rest of the loop and then [0, time].
        public void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha)
        {
            if (firedEvents == null) return;
            if (lastTime > time)
            {
                Apply(skeleton, lastTime, float.MaxValue, firedEvents, alpha);
                lastTime = -1f;
            }
            for (int i = 0; i < Frames.Length; i++)
            {
                if (Frames[i] > lastTime && Frames[i] <= time) firedEvents.Add(Events[i]);
            }
        }
    }

    public class Animation
    {
        public string name;
        public float duration;
        public ExposedList<Timeline> timelines;

        public Animation(string name, ExposedList<Timeline> timelines, float duration)
        {
            this.name = name;
            this.timelines = timelines ?? new ExposedList<Timeline>();
            this.duration = duration;
        }

        public string Name { get { return name; } }
        public float Duration { get { return duration; } }
        public ExposedList<Timeline> Timelines { get { return timelines; } }

        public void Apply(Skeleton skeleton, float lastTime, float time, bool loop, ExposedList<Event> events)
        {
            if (loop && duration > 0)
            {
                time %= duration;
                if (lastTime > 0) lastTime %= duration;
            }
            foreach (var t in timelines) t.Apply(skeleton, lastTime, time, events, 1f);
        }
    }

    public class SkeletonData
    {
        public string name;
        public ExposedList<Animation> animations = new ExposedList<Animation>();

        public ExposedList<Animation> Animations { get { return animations; } }

        public Animation FindAnimation(string animationName)
        {
            if (animationName == null) throw new ArgumentNullException("animationName");
            foreach (var a in animations) if (a.name == animationName) return a;
            return null;
        }
    }

    /// <summary>
    /// This Skeleton has no bones, slots or skin and only sums its update time, while the Spine
    /// runtime's Skeleton builds bones and slots from the data and poses them.
    /// </summary>
    public class Skeleton
    {
        public SkeletonData data;
        public float r = 1, g = 1, b = 1, a = 1;
        public float time;

        public Skeleton(SkeletonData data)
        {
            if (data == null) throw new ArgumentNullException("data");
            this.data = data;
        }

        public SkeletonData Data { get { return data; } }

        public void Update(float delta) { time += delta; }
    }

    public class AtlasPage
    {
        public string name;
    }
}
