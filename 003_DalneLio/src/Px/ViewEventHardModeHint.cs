/*
 * Guide event that waits one second and then starts three force-click modules together, all of
 * them sharing the same Done callback.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 展现引导箭头和跳转介绍界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ViewEventHardModeHint ")]
    public class ViewEventHardModeHint : ViewEvent
    {
        /// <summary>
        /// Entry 0 is parsed as an integer for ForceClickStoryModule; the other entries are object
        /// names for ForceClickModule.
        /// </summary>
        private static readonly string[] _targetNames = new string[]
           {
                "0","NormalButton","BtClose"
           };

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            yield return new WaitForSeconds(1f);
            // After the one-second wait, the modules are created and run in list order within a
            // single frame.
            for (int i = 0; i < _targetNames.Length; i++)
            {
                IForceClickModule forceClick;
                if (i == 0)
                {
                    forceClick = new ForceClickStoryModule(int.Parse(_targetNames[i]), string.Empty, Vector3.zero, Done);
                }
                else
                {
                    forceClick = new ForceClickModule(_targetNames[i], string.Empty, Vector3.zero, Done, true, false, 0f);
                }
                _forceClicks.Add(forceClick);
                forceClick.Run();
            }
        }

        /// <summary>
        /// Whichever module calls Done, every module in the list is told to finish before Next and
        /// then Clear run.
        /// </summary>
        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            for (int i = 0; i < _forceClicks.Count; i++)
            {
                _forceClicks[i].Done();
            }
            Next();
            Clear();
        }

        #region
        private System.Collections.Generic.List<IForceClickModule> _forceClicks = new System.Collections.Generic.List<IForceClickModule>();
        #endregion
    }
}
