/*
 * Closes the material resource view once it exists. CoCheck polls for a
 * GettingMaterialResourceView every half second and stores it in the field; CoRun yields on that
 * coroutine, then closes the stored view, logs and calls Next and then Clear.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCloseGettingResourceView ")]
    public class ViewEventAutoCloseGettingResourceView : ViewEvent
    {
        private GettingMaterialResourceView _gettingMaterialResourceView;

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // CloseView on the next line reads the field that CoCheck fills.
            yield return CoroutineUtil.StartMonoCoroutine(CoCheck());
            _gettingMaterialResourceView.CloseView();
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        private IEnumerator CoCheck()
        {
            while (_gettingMaterialResourceView == null)
            {
                _gettingMaterialResourceView = GameObject.FindObjectOfType<GettingMaterialResourceView>();
                yield return new WaitForSeconds(0.5f);
            }
        }
    }
}
