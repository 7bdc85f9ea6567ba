/*
 * Backs a confirm popup. Confirming runs the stored action and then closes the popup exactly as
 * cancel does. Closing fades the mask out and shrinks the popup to zero over half a second, then
 * hides both.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 快速完成训练，加速训练弹窗View
    /// </summary>
    public class TrainingWindowQuickDoneUpdateRoomView : MonoBehaviour
    {
        [SerializeField]
        private Image _maskImage;

        [SerializeField]
        private Text _quickDoneCost;
        [SerializeField]
        private Button _buttonConfirm;
        [SerializeField]
        private Button _buttonCancel;
        [SerializeField]
        private Button _buttonClose;

        //点击确认的回调
        private Action _confirmAction;

        private void OnConfirm()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Invoked without a null check, so _confirmAction must be set before the confirm
            // button can be pressed.
            _confirmAction();
            OnCancel();
        }

        /// <summary>
        /// 点击取消和关闭 就是取消
        /// </summary>
        private void OnCancel()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            var fadeTween = _maskImage.DOFade(0, 0.5f);
            var scaleTween = transform.DOScale(0, 0.5f);
            scaleTween.OnComplete(() =>
            {
                _maskImage.gameObject.SetActive(false);
                // After hiding, the popup stays at zero scale and the mask stays at zero alpha, so
                // whatever shows it again has to restore both.
                this.gameObject.SetActive(false);
            });
        }
    }
}
