/*
 * Plays the chosen SoundManager sound whenever the Button on the same GameObject is clicked;
 * RequireComponent ensures the Button exists, and the listener is added in Start.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.EventSystems;
using DalneLio.Px;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Button))]
    [AddComponentMenu("DalneLio/Px/ ButtonSound ")]
    public class ButtonSound : MonoBehaviour
    {
        public SoundManager.SoundType Sound;

        public void Start()
        {
            Button button = GetComponent<Button>();
            button.onClick.AddListener(() => { Singleton<SoundManager>.Instance.Play(Sound, 0f); });
        }
    }

}
