/*
 * Sets a bit the same way as ViewEventSetStep, but stores the record in PlayerPrefs under
 * LocalStepRecord, so it is kept only on this device.
 */
using UnityEngine;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSetStepLocal ")]
    public class ViewEventSetStepLocal : ViewEventSystem.ViewEvent
    {
        private readonly int _step;
        public ViewEventSetStepLocal(int step)
        {
            _step = step;
        }

        public override void Run()
        {
            int bitMask = (int)Math.Pow(2, _step);
            // GetInt returns 0 when the key is missing, so the first step starts from an empty
            // record; step 0 then stores 1.
            int record = PlayerPrefs.GetInt("LocalStepRecord");
            int nextRecord = record | bitMask;
            Debug.Log("设置bitMask=" + bitMask + ",原始存档=" + record + ",位或后=" + nextRecord);
            PlayerPrefs.SetInt("LocalStepRecord", nextRecord);
            Next();
            Clear();
        }
    }
}
