/*
 * Measures elapsed or remaining game time from Time.time and can push periodic updates. The
 * constructors fix the mode: count-up starts from zero, countdown stores its length in seconds in
 * countSeconds, and both record beginSeconds. CurrentSeconds and CurrentMinutes work the value out
 * on demand from those two fields, and ChangeTime shifts it by editing countSeconds. Setting
 * RealTime to true creates a hidden persistent GameObject whose coroutine sleeps one notice
 * interval and raises CountEvent in the notice unit. For a countdown that has reached zero it then
 * raises EndEvent and calls Dispose, which destroys that GameObject.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 计时器
/// </summary>
public class GameTimer : IDisposable
{
    /// <summary>
    /// 时间单位
    /// </summary>
    public enum TimeUnit
    {
        /// <summary>
        /// Used for the countdown length, the notice interval (Second waits 1 s, Minute waits 60 s)
        /// and the unit of the value passed to CountEvent.
        /// </summary>
        Second,
        Minute,
    }

    /// <summary>
    /// 计时类型
    /// </summary>
    private bool countDown;

    /// <summary>
    /// 真实时间
    /// </summary>
    private bool realTime;

    /// <summary>
    /// 开始时间
    /// </summary>
    private float beginSeconds;
    /// <summary>
    /// 计时时间
    /// </summary>
    private float countSeconds;

    /// <summary>
    /// 协程
    /// </summary>
    private GameObject coroutineGO;
    /// <summary>
    /// GameTimer is not a MonoBehaviour, so coroutines run on this component added to coroutineGO;
    /// both are created together in RealTime and cleared together in Dispose.
    /// </summary>
    private MonoBehaviour coroutineScript;

    private class CoroutineRunner : MonoBehaviour
    {
    }

    /// <summary>
    /// 通知间隔
    /// </summary>
    private TimeUnit noticeFrequency;
    /// <summary>
    /// 通知单位
    /// </summary>
    private TimeUnit noticeUnit;
    /// <summary>
    /// 计时通知
    /// </summary>
    public event Action<float> CountEvent;

    /// <summary>
    /// 倒计时截止通知
    /// </summary>
    public event Action EndEvent;

    /// <summary>
    /// 正计时0秒开始
    /// </summary>
    public GameTimer() : this(TimeUnit.Second, TimeUnit.Second)
    {
    }

    /// <summary>
    /// 正计时固定时间通知
    /// </summary>
    /// <param name="noticeFrequency">通知频率</param>
    /// <param name="noticeUnit">通知单位</param>
    public GameTimer(TimeUnit noticeFrequency, TimeUnit noticeUnit)
    {
        this.noticeFrequency = noticeFrequency;
        this.noticeUnit = noticeUnit;

        // Count-up mode: countSeconds acts as an offset added to the elapsed time, so ChangeTime
        // can move the reading forward or back.
        this.countDown = false;
        this.beginSeconds = Time.time;
        this.countSeconds = 0;
    }

    /// <summary>
    /// 倒计时，每秒通知
    /// </summary>
    /// <param name="time">计时时间</param>
    public GameTimer(float time) : this(time, TimeUnit.Second, TimeUnit.Second, TimeUnit.Second)
    {
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    /// <param name="time">计时时间</param>
    /// <param name="timeUnit">计时单位</param>
    /// <param name="noticeFrequency">通知频率</param>
    /// <param name="noticeUnit">通知单位</param>
    public GameTimer(float time, TimeUnit timeUnit, TimeUnit noticeFrequency, TimeUnit noticeUnit)
    {
        this.noticeFrequency = noticeFrequency;
        this.noticeUnit = noticeUnit;

        this.countDown = true;
        this.beginSeconds = Time.time;
        // Stores the length in seconds, so a 2-minute countdown gets countSeconds = 120.
        switch (timeUnit)
        {
            case TimeUnit.Second:
                this.countSeconds = time;
                break;
            case TimeUnit.Minute:
                this.countSeconds = time * 60;
                break;
        }
    }

    /// <summary>
    /// 计时相关属性
    /// </summary>
    public float CurrentSeconds
    {
        get
        {
            //倒计时
            if (countDown)
            {
                // Remaining time, clamped at 0. Example: countSeconds 120, beginSeconds 10,
                // Time.time 40 gives 120 + 10 - 40 = 90 seconds, and CurrentMinutes then reads
                // 1.5.
                float time = countSeconds + beginSeconds - Time.time;
                return time > 0 ? time : 0;
            }
            else
            {
                return Time.time + countSeconds - beginSeconds;
            }
        }
    }
    public float CurrentMinutes
    {
        get
        {
            return CurrentSeconds / 60;
        }
    }

    /// <summary>
    /// 是否真实时间
    /// </summary>
    public bool RealTime
    {
        get
        {
            return realTime;
        }
        set
        {
            this.realTime = value;
            if (value)
            {
                if (null == coroutineGO)
                {
                    // The host object is created on first enable only and reused afterwards. Its
                    // name uses the start time modulo 10000, so beginSeconds 12345.6 gives
                    // "GameTimer2345". DontDestroyOnLoad keeps notices running across scene loads.
                    coroutineGO = new GameObject(string.Format("GameTimer{0}", (int)beginSeconds % 10000));
                    GameObject.DontDestroyOnLoad(coroutineGO);
                    coroutineScript = coroutineGO.AddComponent<CoroutineRunner>();
                }
                coroutineGO.SetActive(true);
                coroutineScript.StartCoroutine(RealTimeNotice());
            }
            else if (null != coroutineGO)
            {
                // Stopping the coroutines and hiding the object keeps it for a later re-enable;
                // only Dispose destroys it.
                coroutineScript.StopAllCoroutines();
                coroutineGO.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 真实时间通知
    /// </summary>
    /// <returns></returns>
    private IEnumerator RealTimeNotice()
    {
        while (RealTime)
        {
            //等待
            switch (noticeFrequency)
            {
                case TimeUnit.Second:
                    // WaitForSeconds follows scaled game time, matching the Time.time readings
                    // used by CurrentSeconds.
                    yield return new WaitForSeconds(1);
                    break;
                case TimeUnit.Minute:
                    yield return new WaitForSeconds(60);
                    break;
            }
            //通知
            if (null != CountEvent)
            {
                switch (noticeUnit)
                {
                    case TimeUnit.Second:
                        CountEvent(CurrentSeconds);
                        break;
                    case TimeUnit.Minute:
                        CountEvent(CurrentMinutes);
                        break;
                }
            }
            //倒计时截止通知
            if (countDown && CurrentSeconds <= 0)
            {
                if (null != EndEvent)
                {
                    EndEvent();
                }
                Dispose();
            }
        }
    }

    /// <summary>
    /// 改变时间(当前秒为单位)
    /// </summary>
    /// <param name="changeSeconds">改变值</param>
    public void ChangeTime(float changeSeconds)
    {
        ChangeTime(changeSeconds, TimeUnit.Second);
    }
    /// <summary>
    /// 改变时间
    /// </summary>
    /// <param name="changeValue">改变值</param>
    /// <param name="unit">值单位</param>
    public void ChangeTime(float changeValue, TimeUnit unit)
    {
        switch (unit)
        {
            case TimeUnit.Second:
                // For a countdown, adding seconds extends the remaining time and subtracting
                // shortens it. For count-up it shifts the reported elapsed time.
                this.countSeconds += changeValue;
                break;
            case TimeUnit.Minute:
                this.countSeconds += changeValue * 60;
                break;
        }
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Dispose()
    {
        this.realTime = false;
        // After the first call coroutineGO is null, so a later call only clears the flag.
        // Subscribers to CountEvent and EndEvent are left attached.
        if (null != coroutineGO)
        {
            GameObject.Destroy(coroutineGO);
            this.coroutineGO = null;
            this.coroutineScript = null;
        }
    }
}
