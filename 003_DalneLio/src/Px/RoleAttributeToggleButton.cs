/*
 * Wraps one tab toggle and three indicator objects: a check mark for the selected tab, a red dot
 * for pending actions and a lock icon. Each setter only activates or deactivates its object and
 * leaves the Toggle's state to callers.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeToggleButton : MonoBehaviour
    {
        /// <summary>
        /// Public so the attribute page can subscribe to onValueChanged and set isOn directly.
        /// </summary>
        public Toggle toggleComponent;

        [SerializeField] private GameObject checkImageObj;

        [SerializeField] private GameObject redDotImageObj;

        [SerializeField] private GameObject lockImageObj;

        private void Reset()
        {
            
        }

        public void OnValidate()
        {
            
        }

        public void CheckImageSetActive(bool isActive)
        {
            checkImageObj.SetActive(isActive);
        }

        public void RedDotImageSetActive(bool isActive)
        {
            redDotImageObj.SetActive(isActive);
        }

        public void SetLovkState(bool isLock)
        {
            lockImageObj.SetActive(isLock);
        }
    }
}
