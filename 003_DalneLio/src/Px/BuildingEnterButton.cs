/*
 * Handles a tap on a building option button: when the tap lands on this object, it plays the
 * button sound and passes the action to the option view's enter handler.
 */
using UnityEngine;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BuildingEnterButton ")]
    public class BuildingEnterButton : BuildingOptionButton
    {
        protected override void OnSimpleTap(Gesture gesture)
        {

            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                BuildingOptionView.OnClickEnter();
            }
        }
    }
}
