/*
 * Plays a timed battle warning when the object is enabled and resets it when the object is
 * disabled. OnEnable dims the mask, pops the warning image in from double scale and blinks the
 * text. When the blinking ends, the border and side lights fade, the image slides to local Y zero,
 * grows and fades, and then the object deactivates itself. OnDisable fires callBack and restores
 * position, scale and white colours, so the next enable starts from the same state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 战斗警告效果
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CombatWaringView ")]
    public class CombatWaringView : MonoBehaviour
    {
        public Transform WaringText;
        public Transform WaringImage;
        public Transform border;
        public Transform leftLight;
        public Transform rightLight;
        public Transform mask;
        private float orgionPosY;

        [HideInInspector]
        public UnityAction callBack;



        private void OnEnable()
        {
            mask.GetComponent<Image>().DOFade(0.5f , 0.2f);

            WaringImage.DOScale(2f , 0.3f).From().OnComplete(() =>
            {
                WaringImage.DOScale(1.1f , 0.1f).SetLoops(2 , LoopType.Yoyo).OnComplete(() =>
                {
                    // Records the resting world Y only after the pop-in and pulse settle;
                    // OnDisable moves the image back to this height.
                    orgionPosY = WaringImage.position.y;
                });
            });

            // Seven yoyo loops of 0.3 s end on the faded half, giving about 2.1 s of blinking, and
            // its completion drives the whole exit sequence.
            WaringText.GetComponent<Image>().DOFade(0 , 0.3f).SetLoops(7 , LoopType.Yoyo).OnComplete(() =>
            {
                border.GetComponent<Image>().DOFade(0 , 0.3f);
                leftLight.GetComponent<Image>().DOFade(0 , 0.3f);
                rightLight.GetComponent<Image>().DOFade(0 , 0.3f);
                WaringImage.DOLocalMoveY(0 , 0.3f).OnComplete(() =>
                {
                    WaringImage.DOScale(2 , 0.5f);
                    WaringImage.GetComponent<Image>().DOFade(0 , 0.5f).OnComplete(() =>
                    {
                        gameObject.SetActive(false);
                    });
                });
            });
        }


        private void OnDisable()
        {
            //这个文件添加组件是动态的， 不在Awake 和Start这里做callBack() 调用
            //被隐藏回调
            if(callBack!=null)
            {
                callBack();
            }
            WaringImage.position = new Vector3(WaringImage.position.x , orgionPosY , WaringImage.position.z);
            WaringImage.localScale = Vector3.one;
            WaringImage.GetComponent<Image>().color = Vector4.one;
            leftLight.GetComponent<Image>().color = Vector4.one;
            rightLight.GetComponent<Image>().color = Vector4.one;
            border.GetComponent<Image>().color	= Vector4.one;
            WaringText.GetComponent<Image>().color = Vector4.one;
        }
    }
}
