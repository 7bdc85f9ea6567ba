/*
 * Cuts the given building's ribbon without player input. After half a second, CoRun asks the
 * planet view to cut it, retrying every half second until CutRibbon returns true, then logs and
 * calls Next and Clear.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCutRibbon ")]
    public class ViewEventAutoCutRibbon : ViewEvent
    {
        private Buildings _building;
        /// <summary>
        /// The building is kept for every retry of CutRibbon.
        /// </summary>
        public ViewEventAutoCutRibbon(Buildings building)
        {
            _building = building;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return new WaitForSeconds(0.5f);
            bool isCutted = false;
            do
            {
                isCutted = Home.HomeView.Instance.planetView.CutRibbon(_building);
                if (!isCutted)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (!isCutted);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
