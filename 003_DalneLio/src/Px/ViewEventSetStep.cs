/*
 * Event that sets one bit of the player's story guide record and then moves on straight away.
 */
using UnityEngine;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventSetStep : ViewEventSystem.ViewEvent
    {
        private int _step;
        public ViewEventSetStep(int step)
        {
            _step = step;
        }

        public override void Run()
        {
            // Step 3 gives mask 8, so a record of 5 becomes 13; setting a bit that is already set
            // leaves the record unchanged.
            int bitMask = (int)Math.Pow(2,_step);
            int record = SingletonBase<PlayerModel>.Instance.PlayerRecord[(int)ClientRecords.ClientStoryGuideStep];
            int nextRecord = record | bitMask;
            Debug.Log("设置bitMask=" + bitMask + ",原始存档=" + record + ",位或后=" + nextRecord);

            // Next runs right after SetClientRecord returns, with no wait for its callback, which
            // is null here.
            SingletonBase<PlayerModel>.Instance.SetClientRecord((int)ClientRecords.ClientStoryGuideStep, nextRecord, null);
            Next();
            Clear();
        }
    }
}
