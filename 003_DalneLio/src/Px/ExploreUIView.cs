/*
 * Drives the exploration HUD: the remaining step counter, the HP bar and text, the buff slots with
 * a pop-up detail panel, the key status and the monster slot animations. The step counter uses two
 * stacked Text objects that crossfade and then swap roles after each change. HP is shown on a
 * Slider whose range is padded by a mask allowance, so it snaps to zero only once HP actually hits
 * zero. InitStepValue, InitHpProgress and InitBuffValue fill the fields and arrays that
 * SetStepValue, SetHpProgress and DisplayGetBuff read, so each init has to run before its setter.
 */
using DalneLio;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using Spine;
using Spine.Unity;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// [探索模式UIView]
    /// 功能：
    ///  ① 显示剩余步数
    ///  ② 显示角色血量
    ///  ③ 显示当前怪物图片
    ///  ④ 显示buff/debuff
    ///  ⑤ 添加开宝箱、获得钥匙功能
    /// </summary>
    public class ExploreUIView : MonoBehaviour
    {
        private const float StepTextAnimTime = 0.22f;//步数变化动画时间
        private const float BuffDetailShowTime = 2f;
        #region 顶部
        [SerializeField]
        Text _stepText;
        [SerializeField]
        Text _infiniteStepText;
        [SerializeField]
        Text _hpText;

        [SerializeField]
        GameObject[] _boxSlots;
        /// <summary>
        /// InitBuffValue fills these with one entry per box slot, and DisplayGetBuff indexes them
        /// by the ExploreBuffs value.
        /// </summary>
        private Text[] _buffTexts;
        private Selectable[] _buffStates;
        [SerializeField]
        GameObject[] _buffFXs;
        [SerializeField]
        SkeletonAnimation[] _monsterSlot;
        [SerializeField]
        GameObject _keySlot;
        [SerializeField]
        GameObject _keyUngetImgGo;
        [SerializeField]
        Text _keyCollectText;
        [SerializeField]
        Image _hpProgress;
        [SerializeField]
        Slider _hpSlider;
        [SerializeField]
        Image _hpMaskImg;
        [SerializeField]
        RectTransform _hpFrontTr;
        [SerializeField]
        RectTransform _hpBgTr;

        /// <summary>
        /// This extra slider range is added on top of hpMax, so full HP and the visible fill line
        /// up with the mask overlap.
        /// </summary>
        int _hpBarMaskDelta;//血条遮罩虚拟宽度

        /// <summary>
        /// The front and back roles swap after every step animation, so these two fields trade Text
        /// objects.
        /// </summary>
        [SerializeField]
        Text _frontNewText;//上一层级显示的【新步数】
        [SerializeField]
        Text _bgOldText;//下一层级显示的【旧步数】

        /// <summary>
        /// This scale is captured once in InitStepValue and reapplied to whichever text becomes the
        /// new front after a swap.
        /// </summary>
        Vector3 _frontTextMaxScale;//用于做来回缩放效果
        Vector3 _bgTextNormalScale;

        public GameObject LoseObj;
        #endregion

        #region Buff获取详情窗口
        [SerializeField, Header("Buff详情显示窗口")]
        RectTransform _curBuffDetailPanelRt;
        [SerializeField]
        CanvasGroup _curBuffDetailCg;
        [SerializeField]
        Image _curBuffProfile;
        [SerializeField]
        Text _curBuffDescribe;
        [SerializeField]
        GameObject _curBuffDtailFx;
        #endregion

        private Tweener _hpProgressTweener;//血条数值变化动画
        private Tweener _hpTextTweener;
        private Tweener _stepTextTweener;
        private Tweener _stepTextFrontFadeTweener;
        private Tweener _stepTextBgFadeTweener;

        private int _hpMax;
        private int _hpCurrent;
        /// <summary>
        /// This is the number currently displayed, which the text tween moves toward _hpCurrent.
        /// </summary>
        private int _hpShowCurrent;//血条变化动画专用成员变量
        private float _hpProgressInitWidth;

        private int _stepMax;
        private int _stepCurrent;
        private int _stepShowCurrent;//步数变化动画专用成员变量
        // Use this for initialization
        public void InitStepValue(int stepMax)
        {
            
            _stepMax = stepMax;
            _stepCurrent = _stepMax;
            _stepShowCurrent = _stepCurrent;

            //步数动画逻辑
            _frontTextMaxScale = _frontNewText.rectTransform.localScale;
            _bgTextNormalScale = _bgOldText.rectTransform.localScale;
            // With isNew set to false, the starting value goes into the back text, which the first
            // SetStepValue then fades out.
            SetStepText(_stepCurrent, false);
            StartCoroutine(PlayMonsterSlotsIdelAni());
        }

        IEnumerator PlayMonsterSlotsIdelAni()
        {
            for (int i = 0; i < _monsterSlot.Length; i++)
            {
                // Each slot waits a further 0.2s, so the idle loops start staggered, with the
                // first one after 0.2s.
                yield return new WaitForSeconds(0.2f);
                _monsterSlot[i].state.ClearTracks();
                _monsterSlot[i].state.SetAnimation(0, "guai", true);
            }
        }

        public void ShowSummary(bool win)
        {
            Debug.Log("------------------------事件播放完后  的战斗结束--------");
        }


        /// <summary>
        /// [功能] 显示剩余步数
        /// </summary>
        /// <param name="damageValue"></param>
        public void SetStepValue(int damageValue)
        {
            int changedValue = damageValue;
            
            int valueBeforDMG = _stepCurrent;//存储变化之前的步数
            _stepCurrent -= damageValue;
            // The count is clamped at zero; for example, 3 remaining minus 5 damage gives 0.
            if(_stepCurrent < 0)
            {
                changedValue = valueBeforDMG;
                _stepCurrent = 0;
            }

            #region for old version animation
            //因为要更改文本，所以要让之前的tweener执行完毕结束 从而防止2个tweener同时对步数值操作的问题
            if (_stepTextTweener != null && _stepTextTweener.IsActive())
            {
                // Jumping the pending scale tween to its end also runs its OnComplete swap, so the
                // front and back roles are settled before the new value is written.
                _stepTextTweener.Complete();
                _stepTextTweener.Kill();//确保不引用destory持有的成员变量，引发错误，所以通过Kill杀死
            }

            if (_stepTextFrontFadeTweener != null && _stepTextFrontFadeTweener.IsActive())
            {
                _stepTextFrontFadeTweener.Complete();
                _stepTextFrontFadeTweener.Kill();
            }

            if (_stepTextBgFadeTweener != null && _stepTextBgFadeTweener.IsActive())
            {
                _stepTextBgFadeTweener.Complete();
                _stepTextBgFadeTweener.Kill();
            }
            #endregion

            // The new value goes into the front text, which fades in while the back text holding
            // the old value fades out.
            SetStepText(_stepCurrent);
            _stepTextFrontFadeTweener = _frontNewText.DOFade(1, StepTextAnimTime);
            _stepTextBgFadeTweener = _bgOldText.DOFade(0, StepTextAnimTime);

            //Front Text使用动画，完成之后：交换Front Text和Bg Text
            //注意：交换2个text的value以及其他要素
            _stepTextTweener = _frontNewText.rectTransform.DOScale(_bgTextNormalScale, StepTextAnimTime + Time.deltaTime).OnComplete(() =>
            {
                // The faded-out old text becomes the next front and is reset to the maximum scale
                // so the next change can shrink it again.
                Text textBuffer = _frontNewText;
                _frontNewText = _bgOldText;
                _bgOldText = textBuffer;
                _frontNewText.rectTransform.localScale = _frontTextMaxScale;
            });

        }

        /// <summary>
        /// [功能] 通用设置”新步数“、”旧步数“文本方法
        /// </summary>
        /// <param name="value">待设置的步数值</param>
        /// <param name="isNew">相应新步数还是旧步数text标示</param>
        private void SetStepText(int value, bool isNew = true)
        {
            // Values are capped at 99 and split into digits: 57 becomes "5" and "7", 5 becomes "0"
            // and "5", and 120 becomes "9" and "9".
            value = value >= 99 ? 99 : value;
            Text curText = isNew ? _frontNewText : _bgOldText;

            //十位和个位分开显示
            string top;
            string bot;
            int topNumber = value / 10;
            top = topNumber.ToString("0");
            bot = (value % 10).ToString("0");
            curText.text = string.Format(Const.ExploreStepTextFormatStr, top, bot);
        }

        /// <summary>
        /// With error set to true, any call to this method fails to compile.
        /// </summary>
        [Obsolete("Old version set step text function", true)]
        private void SetStepText_Old(int value)
        {
            if (value > 99)
            {
                _infiniteStepText.gameObject.SetActive(true);
                _stepText.gameObject.SetActive(false);
            }
            else
            {
                _infiniteStepText.gameObject.SetActive(false);
                _stepText.gameObject.SetActive(true);
                _stepText.text = value.ToString();
            }
        }
        /// <summary>
        /// [功能] 获得宝箱UI坐标
        /// </summary>
        public Transform GetChestSlotPos(int slot)
        {
            // The slot has to be a valid index into _boxSlots, which uses the same indices as the
            // buffs.
            return _boxSlots[slot].transform;
        }

        /// <summary>
        /// [功能] 获得钥匙UI坐标
        /// </summary>
        public Transform GetKeySlotPos()
        {
            return _keySlot.transform;
        }

        public void InitAboutKey()
        {
            _keyUngetImgGo.SetActive(true);
            _keyCollectText.text = TxtConst.ExploreCollectKeyStr;
        }

        public void OnGetKeyUIChange()
        {
            _keyUngetImgGo.SetActive(false);
            _keyCollectText.text = TxtConst.ExploreGoToExitStr;
        }
        /// <summary>
        /// [功能] 角色的血量
        /// </summary>
        /// <param name="hpMax"></param>
        public void InitHpProgress(int hpMax)
        {
            _hpMax = hpMax;
            _hpCurrent = _hpMax;
            _hpShowCurrent = _hpCurrent;

            //hp血条的Mask的虚拟宽度(实际上就是hpFrontUI的宽度-hpBgUI的宽度，然后根据血量数值和FrontUI的宽度的比值GetOneHPVirtualMaskWidth，计算单个血量值虚拟增量)
            _hpBarMaskDelta = (int)(((_hpFrontTr.rect.width - _hpBgTr.rect.width) / _hpFrontTr.rect.width)*_hpMax*1.3f);
            _hpSlider.maxValue = hpMax + _hpBarMaskDelta;
            _hpSlider.value = _hpSlider.maxValue;
            _hpText.text = _hpCurrent + "/" + _hpMax;
        }
        public void SetHpProgress(int damageHp)
        {
            //伤害计算
            _hpCurrent -= damageHp;
            // HP is clamped at 0, and the OnComplete below relies on this check.
            if (_hpCurrent < 0)
            {
                _hpCurrent = 0;
            }

            if (_hpProgressTweener != null && _hpProgressTweener.IsActive())
            {
                //清空之前的tweener，以防止其计算对血量数值的影响
                //此处不【_hpProgressTweener.Complete();】的原因是可能会有多次攻击连续，此时会导致每切换一次进度就直接会到【前一个切换进度】的数值
                _hpProgressTweener.Kill(false);
                // The text tween is always created together with the progress tween, so both are
                // killed together and the new tweens start from the values currently shown.
                _hpTextTweener.Kill(false);
            }
            //血量数值做动画
            //《1》红色部分数值动画
            _hpTextTweener = DOTween.To(() => _hpShowCurrent, (x) =>
            {
                _hpShowCurrent = x;
                _hpText.text = _hpShowCurrent + "/" + _hpMax;
            }, _hpCurrent, 0.8f);

            //《2》hp进度条数值动画
            _hpProgressTweener = DOTween.To(() => _hpSlider.value, (x) =>
            {
                _hpSlider.value = x;
            }, _hpCurrent + (float)_hpBarMaskDelta, 0.8f).OnComplete(() =>
            {
                // At zero HP the tween has only reached _hpBarMaskDelta (26 in the example above),
                // so the slider is snapped to 0 and the mask is hidden to show an empty bar.
                if (_hpCurrent > 0) return;

                _hpSlider.value = _hpCurrent;//在complete介入立即更改数值是为了不让遮罩部分干扰数值判断，最后实现0变化的动画效果
                _hpMaskImg.enabled = false;
            });
        }


        public void InitBuffValue()
        {
            // Slot index i is also used as an ExploreBuffs value and as an index into formatStrs,
            // so the slot order has to match both, and that array has three entries.
            int buffType = _boxSlots.Length;
            _buffTexts = new Text[buffType];
            _buffStates = new Selectable[buffType];
            string[] formatStrs = new string[] { TxtConst.ExploreATKBuffStrFormat, TxtConst.ExploreBossHPDebuffStrFormat, TxtConst.ExploreRageBuffStrFormat };
            for (int i = 0; i < buffType; i++)
            {
                var curState = _buffStates[i] = _boxSlots[i].GetComponentInChildren<Selectable>();
                curState.interactable = false;

                var curTxt = _buffTexts[i] = _boxSlots[i].GetComponentInChildren<Text>();

                var curtBuffValue = SingletonBase<TemplateCenter>.Instance.ExplorerTemplates[(ExploreBuffs)i].Value;
                // The normal colour string is embedded here so that DisplayGetBuff can swap it for
                // the buff or debuff colour.
                curTxt.text = string.Format(formatStrs[i], curtBuffValue, Const.ExploreBuffNormalColorStr);
            }
        }

        public void DisplayGetBuff(ExploreBuffs buffType,Action onFinshed)
        {
            int buffIndex = (int)buffType;

            //获取需要显示的截图显示
            _curBuffProfile.sprite = _boxSlots[buffIndex].GetComponentInChildren<Image>().sprite;

            //获取需要显示的描述文本，并将颜色致小红色
            string curtBuffStr = _buffTexts[buffIndex].text;
            // Only BOSS_HP_DEBUFF gets the debuff colour; every other buff gets the buff colour.
            string buffColor = buffType != ExploreBuffs.BOSS_HP_DEBUFF ? Const.ExploreBuffColorStr : Const.ExploreDebuffColorStr;
            curtBuffStr = curtBuffStr.Replace(Const.ExploreBuffNormalColorStr, buffColor);
            //buffDec 转化为单行文本显示
            curtBuffStr = curtBuffStr.Replace("\n", string.Empty);
            _curBuffDescribe.text = curtBuffStr;

            _curBuffDetailCg.DOFade(1, 0.2f);//由于有弹出特效，因此这里淡入快一些
            // The panel pops in with an elastic 0.5s scale while a quicker 0.2s fade runs; after
            // that, the effects play, the slot becomes interactable and the fade-out timer starts.
            _curBuffDetailPanelRt.DOScale(Vector3.one, 0.5f).SetEase(Ease.OutElastic).OnComplete(() =>
            {
                //显示弹出光效特效
                DisplayGetBuffFx(buffIndex);
                //buff获取动画播放完成，修改获取的buff游戏对象的可交互状态
                _buffStates[buffIndex].interactable = true;

                //WaitTime & 淡入淡出
                StartCoroutine(BuffDetailFadeOut(buffIndex,onFinshed));
            });

        }

        void DisplayGetBuffFx(int buffIndex)
        {
            // Deactivating first makes an already active effect go through a real reactivation.
            if (_curBuffDtailFx.activeSelf)
            {
                _curBuffDtailFx.SetActive(false);
            }
            _curBuffDtailFx.SetActive(true);
            GameObject buffFx = _buffFXs[buffIndex];
            if (buffFx.activeSelf)
            {
                buffFx.SetActive(false);
            }
            buffFx.SetActive(true);
        }

        IEnumerator BuffDetailFadeOut(int buffIndex,Action onFinished)
        {
            // The panel stays up for 2s, then fades out over 0.25s. Its scale is then reset to
            // zero so the next DisplayGetBuff can scale it up again, and only after that does
            // onFinished run.
            yield return new WaitForSeconds(2);
            _curBuffDetailCg.DOFade(0, 0.25f);

            yield return new WaitForSeconds(0.25f);

            //恢复至初始scale状态
            _curBuffDetailPanelRt.localScale = Vector3.zero;

            if (null != onFinished)
                onFinished();
        }

        public void ShowEnemySlot(int slot)
        {
            // This replaces the looping "guai" idle on track 0 with a single non-looping "died"
            // animation.
            _monsterSlot[slot].state.SetAnimation(0, "died", false);
        }
    }
}
