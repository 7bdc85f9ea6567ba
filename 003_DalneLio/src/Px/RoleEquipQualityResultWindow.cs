/*
 * Popup that shows an equipment quality-upgrade result as a before-and-after pair. InitView fills
 * resultItems[0] as the previous (left) side and resultItems[1] as the current (right) side from
 * the same data. Closing plays sounds, kills tweens targeting the object and destroys the whole
 * window.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleEquipQualityResultWindow : MonoBehaviour
    {
        [SerializeField] private Image bgObj;
        [SerializeField] private Transform foreGroundObj;
        [SerializeField] private Button closeButton;
        [SerializeField] private Text titleText;

        [SerializeField]
        private RoleEquipQualityResultItemWindow[] resultItems;

        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        private void OnEnable()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
        }


        public void InitView(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData)
        {
            resultItems[0].InitItem(heroModel, equipModel, attributeChangeData, true);
            resultItems[1].InitItem(heroModel, equipModel, attributeChangeData, false);
            // The Button component stays disabled for one second through a DOVirtual delayed call,
            // so the window cannot be closed by clicks right after it opens.
            closeButton.enabled = false;
            DOVirtual.DelayedCall(1F, () => { closeButton.enabled = true; });
        }

        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }
    }
}
