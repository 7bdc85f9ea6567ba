/*
 * Time helpers built as Unity coroutines, plus two formatting functions. Each countdown splits the
 * starting seconds into hour, minute and second counters (CountdownChinese also uses days) and
 * shows the first value immediately. After each WaitForSeconds(1) step it decrements seconds,
 * borrows from the larger units and updates an optional Text, an optional callback and, in the two
 * Return variants, an optional Slider. The caller runs each enumerator with StartCoroutine.
 * completeAction fires once the counters reach zero, or at once when the start value is zero or
 * negative.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Google.ProtocolBuffers.Collections;

namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ TimeUtility ")]
	public class TimeUtility {

		/// <summary> 按真实时间等待（不受时间缩放影响）
		/// <para> time 等待时间（秒）</para>
		/// </summary>
		public static IEnumerator WaitForRealSeconds(float time)
		{
			// The start time is captured once. The loop then yields one frame at a time until
			// unscaled realtimeSinceStartup passes start + time, so a zero or negative time
			// finishes on the first check without yielding.
			float start = Time.realtimeSinceStartup;
			while (Time.realtimeSinceStartup < start + time)
			{
				yield return null;
			}
		}

		/// <summary> 倒计时
		/// <para> remainTime 倒计时时间（秒）</para>
		/// <para> displayText 时间显示到的文本组件</para>
		/// <para> label 时间格式修饰的文本字符串</para>
		/// <para> completeAction 倒计时结束的回调</para>
		/// <para> frameAction 每帧的回调（可选）</para>
		/// </summary>
		public static IEnumerator Countdown(float remainTime, Text displayText, string label, UnityEngine.Events.UnityAction completeAction, UnityEngine.Events.UnityAction<string> frameAction)
		{
			// Each cast applies before its division, so these are integer splits with the fraction
			// of a second dropped: 3725.8 gives hours 1, minutes 2 and seconds 5.
			int hours = (int)remainTime/3600;
			int minutes = (int) (remainTime%3600)/60;
			int seconds = (int)(remainTime % 60);

			// Zero or negative input completes without any display update, and the coroutine ends
			// on its first step.
			if(remainTime <=0)
			{
				if (completeAction != null)
				{
					completeAction();//倒计时不同
				}
				yield break;
			}

            // The callback text drops the hours field while hours is zero, giving label plus
            // "02:05", but displayText below always gets the three-part form.
            if (null != frameAction)
            {
                //第一次调用
                if (hours == 0)
                {
                    frameAction(string.Format("{0}{1,2:00}:{2,2:00}", label, minutes, seconds));
                }
                else
                {
                    frameAction(string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
                }
            }
			if (displayText!=null) {
				displayText.text = string.Format ("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
			}
			// Each pass checks for 00:00:00 before waiting. A start of 1.0 shows 00:00:01, waits
			// once, shows 00:00:00, then completes on the next pass.
			while (hours>=0&&minutes>=0&&seconds>=0)
			{

				if(hours==0 && minutes==0 && seconds==0)
				{
                    if (completeAction != null)
                    {
                        completeAction();
                    }
                    break;
				}

				// WaitForSeconds uses scaled time, so the countdown pauses when Time.timeScale is
				// zero and runs faster or slower with it.
				yield return new WaitForSeconds(1.0f);
				seconds--;
				// This is the borrow chain: 01:00:00 ticks to seconds -1, which becomes minutes -1
				// and seconds 59, then hours 0 and minutes 59, giving 00:59:59.
				if (seconds < 0)
				{
					--minutes;
					seconds = 59;
					if (minutes < 0)
					{
						--hours;
						minutes = 59;
						// If hours drops below zero, all counters are pinned at zero so the next
						// pass completes.
						if (hours < 0)
						{
							hours=0;
							minutes = 0;
							seconds = 0;
						}
					}
				}

                if (null != frameAction)
                {
                    if (hours == 0)
                    {
                        frameAction(string.Format("{0}{1,2:00}:{2,2:00}", label, minutes, seconds));
                    }
                    else
                    {
                        frameAction(string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
                    }
                }
				if (displayText!=null) {
					displayText.text = string.Format ("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);	
				}
			}

		}

		/// <summary> 倒计时:时间协议用中文显示
        /// <para> remainTime 倒计时时间（秒）</para>
        /// <para> displayText 时间显示到的文本组件</para>
        /// <para> label 时间格式修饰的文本字符串</para>
        /// <para> completeAction 倒计时结束的回调</para>
        /// <para> frameAction 每帧的回调（可选）</para>
        /// </summary>
        public static IEnumerator CountdownChinese(float remainTime, Text displayText, string label, UnityEngine.Events.UnityAction completeAction, UnityEngine.Events.UnityAction<string> frameAction)
        {
            // Days are split off first, and hours come from the remainder, so 90061 seconds gives
            // 1 day, 1 hour, 1 minute and 1 second.
            int days = (int)remainTime / 86400;//日
            int hours = (int)(remainTime - days * 86400) / 3600;
            int minutes = (int)(remainTime % 3600) / 60;
            int seconds = (int)(remainTime % 60);

            if (remainTime <= 0)
            {
                if (completeAction != null)
                {
                    completeAction();//倒计时不同
                }
                yield break;
            }

            // The three TxtConst formats take different argument orders. CountdownChinese1 gets
            // hours, label, minutes, seconds; CountdownChinese2 gets label, minutes, seconds; and
            // CountdownChinese3 gets label, days, hours, minutes, seconds. Because the days == 0
            // test comes first, the second format is used only when at least one day remains and
            // hours is zero.
            if (null != frameAction)
            {
                //第一次调用
                if (days == 0)
                {
                    frameAction(string.Format(TxtConst.CountdownChinese1, hours, label, minutes, seconds));
                }
                else if (hours == 0)
                {
                    frameAction(string.Format(TxtConst.CountdownChinese2, label, minutes, seconds));
                }
                else
                {
                    frameAction(string.Format(TxtConst.CountdownChinese3, label, days, hours, minutes, seconds));
                }
            }
            // The Text component always gets the full day form, whichever callback format was
            // chosen.
            if (displayText != null)
            {
                displayText.text = string.Format(TxtConst.CountdownChinese3, label, days, hours, minutes, seconds);
            }
            // Days are decremented inside the loop when hours run out; the loop ends only once
            // days, hours, minutes and seconds all reach zero.
            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {
                // Completion also requires days to be zero, since the loop condition does not look
                // at days.
                if (days == 0 && hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                    {
                        completeAction();
                    }
                    break;
                }
                yield return new WaitForSeconds(1.0f);
                seconds--;
                if (seconds < 0)
                {
                    --minutes;
                    seconds = 59;
                    if (minutes < 0)
                    {
                        --hours;
                        minutes = 59;
                        // With days left, an hour underflow borrows a day, so 1 day 00:00:00 ticks
                        // to 0 days 23:59:59; with no days left, the counters are pinned at zero
                        // instead.
                        if (hours < 0 && days > 0)
                        {
                            --days;
                            hours = 23;
                        }
                        else if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }
                if (null != frameAction)
                {
                    if (days == 0)
                    {
                        frameAction(string.Format(TxtConst.CountdownChinese1, hours, label, minutes, seconds));
                    }
                    else if (hours == 0)
                    {
                        frameAction(string.Format(TxtConst.CountdownChinese2, label, minutes, seconds));
                    }
                    else
                    {
                        frameAction(string.Format(TxtConst.CountdownChinese3, label, days, hours, minutes, seconds));
                    }
                }
                if (displayText != null)
                {
                    displayText.text = string.Format(TxtConst.CountdownChinese3, label, days, hours, minutes, seconds);
                }
            }

        }

		/// <summary> 倒计时
		/// <para> remainTime 倒计时时间（秒）</para>
		/// <para> displayText 时间显示到的文本组件</para>
		/// <para> label 时间格式修饰的文本字符串</para>
		/// <para> completeAction 倒计时结束的回调</para>
		/// <para> frameAction 每帧的回调（可选）</para>
		/// </summary>
		public static IEnumerator CountdownAndReturn(float remainTime, float maxTime, Text displayText, string label, UnityEngine.Events.UnityAction completeAction, Slider progSlider, UnityEngine.Events.UnityAction frameAction)
		{
			// Uses the same integer split and tick loop as Countdown, but frameAction takes no
			// text and a Slider shows elapsed progress. displayText and progSlider are tested with
			// Unity's object truth check, so a destroyed component counts as absent.
			int hours = (int)remainTime/3600;
			int minutes = (int) (remainTime%3600)/60;
			int seconds = (int)(remainTime % 60);

			if(remainTime <=0)
			{
				if (completeAction != null) 
				{
					completeAction();
				}
				yield break;
			}

			if (null != frameAction)
			{
				frameAction();
			}
			if (displayText) {
				displayText.text = string.Format ("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
			}
			if (progSlider) 
			{
				// Progress is the elapsed share of maxTime: maxTime 100 with 25 seconds left gives
				// (100 - 25) / 100 = 0.75. maxTime must be non-zero for a finite result, and a
				// remainTime above maxTime makes the expression negative.
				progSlider.value = (maxTime -  (hours * 3600 + minutes * 60 + seconds)) / maxTime;
			}
			while (hours>=0&&minutes>=0&&seconds>=0)
			{

				if(hours==0 && minutes==0 && seconds==0)
				{
					if (completeAction != null) 
					{
						completeAction();
					}
					break;
				}

				yield return new WaitForSeconds(1.0f);
				seconds--;
				if (seconds < 0)
				{
					--minutes;
					seconds = 59;
					if (minutes < 0)
					{
						--hours;
						minutes = 59;
						if (hours < 0)
						{
							hours=0;
							minutes = 0;
							seconds = 0;
						}
					}
				}

				if (null != frameAction) 
				{
					frameAction();
				}
				if (displayText) 
				{
					displayText.text = string.Format ("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);	
				}

				if (progSlider) 
				{
					// This is recomputed after each tick, so the last update before completion
					// gives (maxTime - 0) / maxTime = 1.
					progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
				}
			}
		}

        /// <summary> 倒计时
        /// <para> remainTime 倒计时时间（秒）</para>
        /// <para> displayText 时间显示到的文本组件</para>
        /// <para> label 时间格式修饰的文本字符串</para>
        /// <para> completeAction 倒计时结束的回调</para>
        /// <para> frameAction 每帧的回调（可选）</para>
        /// </summary>
        public static IEnumerator CountdownAndReturn2(float remainTime, float maxTime, Text displayText, string label, UnityEngine.Events.UnityAction completeAction, Slider progSlider, UnityEngine.Events.UnityAction<string> frameAction)
        {
            // Identical to CountdownAndReturn, except that frameAction receives the same text
            // written to displayText, which always includes hours.
            int hours = (int)remainTime / 3600;
            int minutes = (int)(remainTime % 3600) / 60;
            int seconds = (int)(remainTime % 60);

            if (remainTime <= 0)
            {
                if (completeAction != null)
                {
                    completeAction();
                }
                yield break;
            }

            if (null != frameAction)
            {
                frameAction(string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
            }
            if (displayText)
            {
                displayText.text = string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
            }
            if (progSlider)
            {
                progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
            }
            while (hours >= 0 && minutes >= 0 && seconds >= 0)
            {

                if (hours == 0 && minutes == 0 && seconds == 0)
                {
                    if (completeAction != null)
                    {
                        completeAction();
                    }
                    break;
                }

                yield return new WaitForSeconds(1.0f);
                seconds--;
                if (seconds < 0)
                {
                    --minutes;
                    seconds = 59;
                    if (minutes < 0)
                    {
                        --hours;
                        minutes = 59;
                        if (hours < 0)
                        {
                            hours = 0;
                            minutes = 0;
                            seconds = 0;
                        }
                    }
                }

                if (null != frameAction)
                {
                    frameAction(string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds));
                }
                if (displayText)
                {
                    displayText.text = string.Format("{0}{1,2:00}:{2,2:00}:{3,2:00}", label, hours, minutes, seconds);
                }

                if (progSlider)
                {
                    progSlider.value = (maxTime - (hours * 3600 + minutes * 60 + seconds)) / maxTime;
                }
            }
        }
		/// <summary>倒计时数据转为时间三部式，如"00:00:00" </summary>
		/// <returns>时间三部式"00:00:00"</returns>
        public static string TimeToThreePart(float remainTime)
        {
            // Uses the same truncating split as the countdowns with two-digit padding, so 3725
            // becomes "01:02:05"; hours above 99 print all their digits.
            int hours = (int)remainTime / 3600;
            int minutes = (int)(remainTime % 3600) / 60;
            int seconds = (int)(remainTime % 60);
            return string.Format("{0,2:00}:{1,2:00}:{2,2:00}", hours, minutes, seconds);
        }

		////<summary> 日期显示</summary>
		/// <returns>日期显示如"12天"</returns>
		public static string TimeToDate(long secend)
        {
			// Negative input returns TxtConst.TimeToDateOnline without any arithmetic.
			if(secend<0)
			{
				return TxtConst.TimeToDateOnline;
			}
			// Picks the largest whole unit, truncating: 90000 seconds gives 1 day, 7200 gives 2
			// hours, and 90 gives 1 minute.
			long day = secend / (86400);//日
			if (day > 0) 
			{
				return string.Format (TxtConst.TimeToDateDay, day);
			}
			else 
			{
				long hour = secend / 3600;
				if (hour > 0) 
				{
					return string.Format (TxtConst.TimeToDateHour, hour);
				}
				else 
				{
					long min = secend / 60;
					if (min > 0) 
					{
						return string.Format(TxtConst.TimeToDateMinume, min);
					}
					else 
					{
						// Anything under a minute, including zero, is still shown as 1 minute.
						return string.Format(TxtConst.TimeToDateMinume, 1);
					}
				}
			}
        }

    }
}
