/*
 * Singleton cover mask whose image switches between fully transparent and half-transparent black,
 * and whose collider can be turned on or off. OnDespawned returns it to the half-transparent look.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ UIEventCoverMask ")]
    public class UIEventCoverMask : Singleton<UIEventCoverMask>
    {
        [SerializeField]
        Collider _collider;
        [SerializeField]
        Image _image;

        /// <summary>
        /// 遮罩是否透明
        /// </summary>
        /// <param name="isTransparent"></param>
        public void SetTransparent(bool isTransparent)
        {
            // Alpha 0 makes the image invisible while the mask stays in place; alpha 0.5 dims
            // whatever is behind it.
            if (isTransparent)
            {
                _image.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                _image.color = new Color(0f, 0f, 0f, 0.5f);
            }
        }

        public void SetColliderMask(bool isOn)
        {
            _collider.enabled = isOn;
        }

        public void OnDespawned()
        {
            SetTransparent(false);
        }
    }
}
