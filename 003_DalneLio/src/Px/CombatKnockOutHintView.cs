///***************************************************************************************************
///战斗必杀发起方显示角色头像，ui界面的逻辑代码，这里包括了两个ui动作，一个背景，另外一个是q版卡牌
///因为退出的时候背景和卡牌是将两个不一样的
//****************************************************************************************************/

using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Special-attack banner: the background scales in, then up to roleImages.Length portraits
    /// slide in one after another and slide out.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CombatKnockOutHint ")]
    public class CombatKnockOutHintView : MonoBehaviour
    {
        [SerializeField] private Image bgImage;
        [SerializeField] private GameObject[] roleImages;
        [SerializeField] private GameObject bishaTextFx;

        // 动画开始+结束时用到的委托
        private Spine.AnimationState.StartEndDelegate dele;
        // 回调，动画结束时做什么
        private UnityAction _callBackAction;
        // 是不是我方发起必杀 因为在界面上敌我双方头像顺序相反
        private bool _isOffensive;

        //设置背景动效
        private float bgImageDisplayTime1 = 0.3f; //动效1出现的时间


        //设置人物头像动效
        private float delayTimeSpan = 0.25f;
        private float animaTime = 0.2f;





        void Awake()
        {

        }

        //UI上的必杀发起方式方案
        public void StartCombatKnockOutHint(bool isOffensive, int[] roleID, UnityAction CallBackAction
            )
        {
            _callBackAction = CallBackAction;
            _isOffensive = isOffensive;
            // The whole banner is rotated 180° about Y for the enemy side, mirroring the portrait
            // order.
            if (isOffensive == false)
                transform.localEulerAngles=new Vector3(0f, 180f, 0f);

            // 入场是从无到有，从上到下，从前到后（之前是从无到有，从后到前）
            bgImage.transform.DOScaleY(0, bgImageDisplayTime1).From();


            // Slots beyond roleID are hidden. roleID must not be longer than roleImages, or the
            // animation loops index past the end.
            for (int i = 0; i < roleImages.Length; i++)
            {
                if (i < roleID.Length)
                {
                    // 拿到角色模板，看角色的类型是什么
                    CharacterTemplate template =
                        TemplateCenter.Instance.GetCharacterTemplateByID(roleID[i]);

                    // 前景图（角色q版卡通图）的涂黑
                    Image img = roleImages[i].GetComponentsInChildren<Image>()[1];
                    img.sprite = Resources.Load<Sprite>(Const.CharacterFeatureSprite + template.Feature);
                    // The white material is cleared in SetOrienPosition when each slide-in ends.
                    img.material = Const.GetUIWhiteMaterial();
                }
                else
                {
                    // 将没有战斗角色的位置关闭
                    roleImages[i].SetActive(false);
                }
            }

            InAnimation(roleID);

            // 播放必杀图片文字动画（入场动画留出时间给外面，要好几秒）
            bishaTextFx.SetActive(true);
            // 敌方必杀的方向要是反着的
            if (isOffensive == false)
            {
                SkeletonAnimation curSpine = bishaTextFx.GetComponent<SkeletonAnimation>();
                // The enemy side plays the "r" animation so the text does not read backwards after
                // the rotation.
                curSpine.state.SetAnimation(0, "r",false);
            }
        }


        //对于每一个头像播放从一个地方的入场动画
        private void InAnimation(int[] roleID)
        {
            //为下方大图做动画准备位置
            for (int i = 0; i < roleID.Length; i++)
            {
                SetOrienPosition(roleImages[i], i);
            }

            //延时退出动画
            DOVirtual.DelayedCall(delayTimeSpan * roleID.Length + animaTime, () => { OutAnimation(roleID); });
        }

        void SetOrienPosition(GameObject obj, int index)
        {
            // From() makes the offset the starting point, so each portrait flies in to its placed
            // position, staggered by delayTimeSpan per index.
            obj.transform.DOLocalMove(
                    new Vector3(obj.transform.localPosition.x - 1081.2f, obj.transform.localPosition.y + 163.9f), animaTime).
                    From()
                .SetDelay(delayTimeSpan * index)
                .OnComplete(() =>
                {
                    obj.GetComponentsInChildren<Image>()[1].material = null;
                });
        }


        //对于每一个头像播放特定时间的退出动画
        private void OutAnimation(int[] roleID)
        {
            for (int i = 0; i < roleID.Length; i++)
            {
                SetTargetPosition(roleImages[i], i);
            }

            // Uses the same stagger as the entry, so the banner is hidden and the callback fires
            // after the last portrait has left.
            DOVirtual.DelayedCall(delayTimeSpan * roleID.Length + animaTime, () =>
            {
                for (int i = 0; i < roleID.Length; i++)
                {
                    // Kill is keyed on the GameObject, while the move tweens are created on the
                    // transform.
                    DOTween.Kill(roleImages[i]);
                }

                gameObject.SetActive(false);
                _callBackAction.SafeInvoke();
            });
        }

        //设置下方小图退出目标位置
        void SetTargetPosition(GameObject obj, int index)
        {
            // Clears the material here as well, in case the slide-in tween never completed.
            obj.GetComponentsInChildren<Image>()[1].material = null;
            obj.transform.DOLocalMove(
                    new Vector3(obj.transform.localPosition.x + 2500f, obj.transform.localPosition.y - 378.977f),
                    animaTime)
                .SetDelay(delayTimeSpan * index);
        }
    }
}
