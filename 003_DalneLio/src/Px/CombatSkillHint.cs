using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Skill close-up: a dimming mask, a background sliding in and out, and a scaled Spine portrait
    /// that fades out.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CombatSkillHint ")]
    public class CombatSkillHint : MonoBehaviour
    {
        #region 公有变量

        // 背景动效transform
        public Transform bossSkillBackground;
        public Transform boss;
        public GameObject bossSelf;

        public Transform playerSkillBackground;
        public Transform player;
        public GameObject playerSelf;

        // 遮罩
        public Transform mask;

        // 出现技能时角色头像的出现位置
        private const int roleStartPosX = 2220;

        // 出现技能时角色头像的目标位置
        private const int roleEndPosX = 720;

        // 技能背景和角色特写的起始、终止位置
        private float orgionPosX;

        #endregion

        private SkeletonAnimation roleSelf;

        // 方向
        private const int DIRECTION_OF_BOSS = -1;

        /// <summary>
        /// Sign of direction: the boss side uses -1 and the player side uses +1, mirroring the
        /// slide positions.
        /// </summary>
        private const int DIRECTION_OF_PLAYER = 1;
        // 是角色最终的高度
        private const int FINAL_HEIGHT = 85;

        #region 委托事件

        // 动画执行完毕之后的回调事件
        public UnityAction callBack;

        #endregion

        void Start()
        {
            // Off-screen start X is half the panel width plus half the background width, measured
            // on the left; for example, a 1920 panel and 1000 background give -1460.
            orgionPosX = -(GetComponent<RectTransform>().sizeDelta.x / 2 +
                           bossSkillBackground.GetComponent<RectTransform>().sizeDelta.x / 2);
            Debug.Log(orgionPosX + " " + Screen.width + " " +
                      bossSkillBackground.GetComponent<RectTransform>().sizeDelta.x);
            // 技能播放动画之后spine角色的表现为——静止不动
            bossSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0f;
            // The portraits sit frozen on "attack" with time scale 0 until startAnimation
            // unfreezes them.
            bossSelf.GetComponent<SkeletonAnimation>().loop = false;
            bossSelf.GetComponent<SkeletonAnimation>().AnimationName = "attack";
            playerSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0f;
            playerSelf.GetComponent<SkeletonAnimation>().loop = false;
            playerSelf.GetComponent<SkeletonAnimation>().AnimationName = "attack";
        }

        // test
        void Update()
        {
            // Debug keys trigger the effect without a callback being set.
            if (Input.GetKeyDown(KeyCode.B))
            {
                startAnimation(playerSkillBackground, player, DIRECTION_OF_PLAYER);
            }

            if (Input.GetKeyDown(KeyCode.N))
            {
                startAnimation(bossSkillBackground, boss, DIRECTION_OF_BOSS);
            }
        }


        /// <summary>
        /// 玩家发动技能提示效果，1.5秒
        /// </summary>
        /// <param name="cb">动效结束之后的回调</param>
        public void startPlayerSkiillHint(UnityAction cb)
        {
            callBack = cb;
            startAnimation(playerSkillBackground, player, DIRECTION_OF_PLAYER);
        }

        public void startBossSkiillHint(UnityAction cb)
        {
            callBack = cb;
            startAnimation(bossSkillBackground, boss, DIRECTION_OF_BOSS);
        }

        // 技能特写
        public void
            startAnimation(Transform background, /* spine角色*/ Transform role, int direction)
        {
            //传入背景图，以及对应角色的spine协程
            //遮罩主要解决我方角色、敌方角色打架背景太乱的问题
            mask.gameObject.SetActive(true);
            // The mask fades to half alpha; it is switched off again at the end.
            mask.GetComponent<Image>().DOFade(0.5f, 0.2f);

            roleSelf = role.GetComponentInChildren<SkeletonAnimation>();
            // 技能播放动画之后spine角色的表现为——才开始播放动画
            roleSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0.5f;

            // 调整模型大小到一致
            //让角色立绘出现，大小一致
            float zoomScale = FINAL_HEIGHT / roleSelf.gameObject.GetComponent<MeshRenderer>().bounds.size.y;
            Debug.Log(zoomScale + " " + FINAL_HEIGHT + " " +
                      roleSelf.gameObject.GetComponent<MeshRenderer>().bounds.size.y +
                      roleSelf.gameObject.name);
            // Scaling multiplies the current scale and is never reset, so each play scales again
            // from the portrait's last size.
            roleSelf.transform.localScale = roleSelf.transform.localScale * zoomScale;

            // 入场
            background.DOLocalMoveX(0, 1.0f)
                .OnComplete(() =>
                {
                    // 出场
                    //执行背景动效+角色立绘动效
                    background.DOLocalMoveX(500f * direction, 1.5f)
                        .OnComplete(() =>
                        {
                            // 角色渐变消失（spine渐变消失代码）
                            AnimationUtility.DoSkeletonRendererFade(roleSelf.GetComponent<SkeletonRenderer>(),
                                1, 0f, 0.5f);

                            // 背景半透明渐变消失
                            background.GetComponent<CanvasGroup>().DOFade(0f, 0.5f)
                                .OnComplete(() =>
                                {
                                    // 恢复平常状态，准备下一次播放动效
                                    mask.gameObject.SetActive(false);
                                    // Fades on an inactive mask, so the next show starts from
                                    // alpha 0.
                                    mask.GetComponent<Image>().DOFade(0f, 0.2f);

                                    // The background returns off-screen on its side, so it is
                                    // ready to slide in again.
                                    background.GetComponent<RectTransform>().anchoredPosition
                                        = new Vector2(orgionPosX * direction,
                                        background.GetComponent<RectTransform>().anchoredPosition.y);
                                    background.GetComponent<CanvasGroup>().alpha = 1f;
                                    roleSelf.GetComponent<SkeletonRenderer>().skeleton.a = 1;

                                    // Reset rebuilds the skeleton state, and the time scale is set
                                    // back to 0 afterwards to keep it frozen.
                                    roleSelf.GetComponent<SkeletonAnimation>().Reset();
                                    // 技能播放动画之后spine角色的表现为——静止不动
                                    roleSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0f;
                                    
                                    // 动效结束之后的回调
                                    callBack?.Invoke();
                                });
                        });
                });
        }
    }
}
