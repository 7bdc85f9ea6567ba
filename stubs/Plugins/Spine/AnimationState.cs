// Stand-in for the Spine runtime's AnimationState / AnimationStateData / TrackEntry (namespace Spine):
// plays no art, but keeps the tracks' times on the frame loop and runs the Start, Event, Complete and
// End callbacks in order. An animation that the skeleton data lacks plays as an empty one of
// DefaultDuration seconds.
using System;

namespace Spine
{
    public class AnimationStateData
    {
        public SkeletonData skeletonData;
        /// <summary>
        /// Stored but never read, so no mixing happens in this stub; the Spine runtime crossfades
        /// from one animation to the next over this many seconds when no mix is set for the pair.
        /// </summary>
        public float defaultMix;

        public AnimationStateData(SkeletonData skeletonData)
        {
            this.skeletonData = skeletonData;
        }

        public SkeletonData SkeletonData { get { return skeletonData; } }
    }

    public class TrackEntry
    {
        public Animation animation;
        public bool loop;
        public float delay, time, lastTime = -1, endTime, timeScale = 1;
        internal TrackEntry next;

        public Animation Animation { get { return animation; } }
        public bool Loop { get { return loop; } }

        public override string ToString() { return animation == null ? "<none>" : animation.name; }
    }

    public class AnimationState
    {
        public const float DefaultDuration = 1f;

        public delegate void StartEndDelegate(AnimationState state, int trackIndex);
        public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        public event StartEndDelegate Start;
        public event StartEndDelegate End;
        public event EventDelegate Event;
        public event CompleteDelegate Complete;

        readonly AnimationStateData data;
        readonly ExposedList<TrackEntry> tracks = new ExposedList<TrackEntry>();
        readonly ExposedList<Event> events = new ExposedList<Event>();
        float timeScale = 1;

        public AnimationState(AnimationStateData data)
        {
            if (data == null) throw new ArgumentNullException("data");
            this.data = data;
        }

        public AnimationStateData Data { get { return data; } }
        public float TimeScale { get { return timeScale; } set { timeScale = value; } }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < tracks.Count ? tracks.Items[trackIndex] : null;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var entry = NewEntry(animationName, loop);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        // Queues an animation after the track's last one; a delay <= 0 counts from that one's end.
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            var entry = NewEntry(animationName, loop);
            var last = GetCurrent(trackIndex);
            if (last == null)
            {
                entry.delay = Math.Max(0, delay);
                entry.time = -entry.delay;
                SetCurrent(trackIndex, entry);
                return entry;
            }
            while (last.next != null) last = last.next;
            last.next = entry;
            // The Spine runtime also subtracts the mix duration between the two animations here;
            // with no mixing in this stub, a queued entry with delay 0 starts exactly at the last
            // one's end.
            if (delay <= 0) delay += last.endTime;
            entry.delay = delay;
            return entry;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < tracks.Count; i++) ClearTrack(i);
            tracks.Clear();
        }

        public void ClearTrack(int trackIndex)
        {
            var current = GetCurrent(trackIndex);
            if (current == null) return;
            tracks.Items[trackIndex] = null;
            End?.Invoke(this, trackIndex);
        }

        public void Update(float delta)
        {
            delta *= timeScale;
            for (int i = 0; i < tracks.Count; i++)
            {
                var current = tracks.Items[i];
                if (current == null) continue;
                if (current.time < 0) { current.time += delta * current.timeScale; continue; }
                float last = current.lastTime < 0 ? -1f : current.time;
                current.lastTime = current.time;
                current.time += delta * current.timeScale;

                events.Clear();
                current.animation.Apply(null, last, current.time, current.loop, events);
                foreach (var e in events.ToArray())
                {
                    Event?.Invoke(this, i, e);
                    if (GetCurrent(i) != current) break;
                }
                if (GetCurrent(i) != current) continue;

                float end = current.endTime;
                bool completed = end <= 0
                    ? last < 0 || current.loop
                    : current.loop ? Math.Floor(Math.Max(0, last) / end) < Math.Floor(current.time / end) : last < end && current.time >= end;
                if (completed)
                {
                    int count = end > 0 ? (int)(current.time / end) : 1;
                    Complete?.Invoke(this, i, count);
                    if (GetCurrent(i) != current) continue;
                }

                var next = current.next;
                if (next != null)
                {
                    if (current.time >= next.delay)
                    {
                        next.time = current.time - next.delay;
                        SetCurrent(i, next);
                    }
                }
                else if (!current.loop && current.time >= end)
                {
                    ClearTrack(i);
                }
            }
        }

        // Nothing to pose: the callbacks run in Update.
        public void Apply(Skeleton skeleton) { }

        TrackEntry NewEntry(string animationName, bool loop)
        {
            var animation = data.skeletonData == null ? null : data.skeletonData.FindAnimation(animationName);
            // The Spine runtime's SetAnimation and AddAnimation throw an ArgumentException for a
            // name the skeleton data lacks.
            if (animation == null) animation = new Animation(animationName, null, DefaultDuration);
            return new TrackEntry { animation = animation, loop = loop, endTime = animation.duration };
        }

        void SetCurrent(int index, TrackEntry entry)
        {
            while (index >= tracks.Count) tracks.Add(null);
            var current = tracks.Items[index];
            tracks.Items[index] = entry;
            if (current != null && current != entry) End?.Invoke(this, index);
            if (tracks.Items[index] == entry) Start?.Invoke(this, index);
        }
    }
}
