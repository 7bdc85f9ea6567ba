/*
 * Holds server-supplied date and time-of-day and offers static helpers over Unix timestamps in
 * whole seconds. InitByNetData stores the server's day count, sets CurrentDateTime to that many
 * days after the Unix epoch, and anchors the time of day to the current wall clock. Each TimeOfDay
 * read then advances the stored value by the seconds elapsed since the previous read. The static
 * helpers convert between a start timestamp, elapsed run time, required duration and remaining
 * time, clamp remaining time at zero, and several return -1 for negative input.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    public class TimeCenter : SingletonBase<TimeCenter>
    {
        public bool AlreadyInit = false;
        public int ServerDate;
        public int Date;

        private long _lastTimeGetTimeOfDay = 0;
        private int _timeOfDay = 0;
        public int TimeOfDay
        {
            get
            {
                long now = GetNowTimeWithSeconds();
                // Advances by wall-clock seconds since the previous read. Set to 3600 at timestamp
                // 1000, a read at 1030 returns 3630. The value keeps growing past the length of a
                // day.
                _timeOfDay += (int)(now - _lastTimeGetTimeOfDay);
                _lastTimeGetTimeOfDay = now;
                return _timeOfDay;
            }
        }

        public DateTime CurrentDateTime;

        private readonly DateTime OrginDateTime = new DateTime(1970, 1, 1);

        public void InitByNetData(int date, int time, int startDate)
        {
            ServerDate = startDate;
            Date = date;
            CurrentDateTime = OrginDateTime.AddDays(Date);
            _timeOfDay = time;
            _lastTimeGetTimeOfDay = GetNowTimeWithSeconds();
            AlreadyInit = true;
        }

        public bool IsInTime(int startTime, int endTime)
        {
            int tmpTime = TimeOfDay;
            // Both bounds are inclusive, and each call advances TimeOfDay as a side effect.
            return tmpTime >= startTime && tmpTime <= endTime;
        }

        public static DateTime GetDateTimeWithUtcMilliSecond(long seconds)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // The argument is added as milliseconds to the epoch converted to local time.
            return dtStart.AddMilliseconds(seconds);
        }

        public static long GetNowTimeWithSeconds()
        {
            var dtStart = new DateTime(1970, 1, 1);
            TimeSpan toNow = DateTime.UtcNow - dtStart;
            // Fractional seconds are truncated, so every helper below works in whole UTC seconds.
            long computerTimeStamp = (long)toNow.TotalSeconds;
            return computerTimeStamp;
        }

        public static int GetLastTime(long startTime, int needTime)
        {
            if (startTime < 0 || needTime < 0)
                return -1;

            int runTime = GetRunTime(startTime);
            // Example: startTime 1000, now 1030 and needTime 60 give a run time of 30 and 30
            // seconds left. A run past the needed time returns 0.
            int lastTime = needTime - runTime;
            if (lastTime < 0)
                lastTime = 0;
            return lastTime;
        }

        public static int GetLastTimeWithRunTimeAndNeedTime(long runTime, int needTime)
        {
            if (runTime < 0)
                return -1;

            int lastTime = needTime - (int)runTime;
            if (lastTime < 0)
                lastTime = 0;
            return lastTime;
        }

        public static int GetLastTimeWithEndTime(int endTime)
        {
            // A negative end time is passed back unchanged instead of being clamped.
            if (endTime < 0)
                return endTime;
            int lastTime = endTime - (int)GetNowTimeWithSeconds();
            if (lastTime < 0)
                lastTime = 0;
            return lastTime;
        }

        public static int GetRunTime(long startTime)
        {
            if (startTime < 0)
                return -1;
            return (int)(GetNowTimeWithSeconds() - startTime);
        }

        public static long GetStartTimeByLastTime(int lastTime, int needTime)
        {
            // Inverts GetLastTime. needTime 60 and lastTime 20 mean 40 seconds have run, so the
            // result is now minus 40.
            return GetNowTimeWithSeconds() - (needTime - lastTime);
        }

        public static long GetStartTimeByRunTime(int runTime)
        {
            if (runTime < 0)
                return -1;
            return GetNowTimeWithSeconds() - runTime;
        }

        public static string GetDateTimeBySeconds(long seconds)
        {
            string hh, mm, ss;
            // Example: 3725 gives hh "1", mm 62 - 60 = 2 and ss 5, padded to "01:02:05". Hour
            // counts of 100 or more stay unpadded and untruncated.
            hh = (seconds / 60 / 60).ToString();
            mm = (seconds / 60 - Convert.ToInt32(hh) * 60).ToString();
            ss = (seconds % 60).ToString();
            if (hh.Length < 2)
            {
                hh = "0" + hh;
            }
            if (mm.Length < 2)
            {
                mm = "0" + mm;
            }
            if (ss.Length < 2)
            {
                ss = "0" + ss;
            }
            return hh + ":" + mm + ":" + ss;
        }
    }
}
