/*
 * Closes the planet view's build option without player input. After a half-second wait, CoRun
 * calls DisableBuildOption every half second until it reports true, then logs and calls Next and
 * Clear.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCloseBuildOption ")]
    public class ViewEventAutoCloseBuildOption : ViewEvent
    {
        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return new WaitForSeconds(0.5f);
            bool isClosed = false;
            do
            {
                // Retries with no limit; the event does not finish while this returns false.
                isClosed = Home.HomeView.Instance.planetView.DisableBuildOption();
                if (!isClosed)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while(!isClosed);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
