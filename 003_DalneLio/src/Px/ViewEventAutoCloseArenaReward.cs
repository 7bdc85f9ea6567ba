/*
 * Closes the arena reward window automatically. CoRun looks for a PVPRewardWindow every half
 * second and closes it, then Done logs and calls Next and then Clear.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCloseArenaReward ")]
    public class ViewEventAutoCloseArenaReward : ViewEvent
    {
        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            PVPRewardWindow rewardWindow = null;
            while (rewardWindow == null)
            {
                rewardWindow = Object.FindObjectOfType<PVPRewardWindow>();
                // The wait also runs after the window is found, so closing happens at least half a
                // second after Run.
                yield return new WaitForSeconds(0.5f);
            }
            rewardWindow.CloseWindow();
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
