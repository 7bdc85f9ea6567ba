/*
 * Shows the next feature the player unlocks by level, with its name, an unlock-level text and an
 * icon prefab loaded from Resources/Home/HomeNew/. The panel is hidden when there is nothing left
 * to unlock. When the template is unchanged, the current content is kept.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ HomeNewTipView ")]
    public class HomeNewTipView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleTex;
        [SerializeField]
        private Text _describeText;
        [SerializeField]
        private RectTransform _iconImgBasePos;

        private PlayerTemplate _lasTemplate;
        private GameObject _lastIconGo;

        public void UpdateUnlockInfo()
        {
            PlayerTemplate pt = UnlockManager.GetNearPlayerLevelUnlockInfo(SingletonBase<PlayerModel>.Instance.Level);
            if (pt == null)
            {
                gameObject.SetActive(false);
                return;
            }

            gameObject.SetActive(true);

            // Compares references; the same template object means the text and icon are already
            // current.
            if (_lasTemplate == pt)
            {
                return;
            }

            _lasTemplate = pt;
            if (_lastIconGo != null)
            {
                // The old icon is destroyed before the load, so a missing new icon leaves the slot
                // empty.
                Destroy(_lastIconGo);
            }

            _titleTex.text = pt.UnlockInfo;
            _describeText.text = string.Format(TxtConst.FuncitonUnlockTipFormatStr, pt.Level);

            GameObject go = Resources.Load<GameObject>("Home/HomeNew/" + pt.Icon);
            if (go == null)
            {
                Debug.LogWarning("Icon image does not exist!");
                return;
            }

            _lastIconGo = Instantiate(go);
            RectTransform iconRect = _lastIconGo.GetComponent<RectTransform>();
            // Passing false keeps the prefab's local layout relative to the icon anchor.
            iconRect.SetParent(_iconImgBasePos, false);
        }
    }
}
