/*
 * Drives the battle screen's heads-up display from the BattleModel and CombatModel singletons:
 * player and opponent names and heads, both HP bars with their flash effects, the round counter,
 * the boss knockout regions drawn over the boss bar, and the fade-in of the turn-order list. Start
 * must run before any HP refresh, because it records each bar's full width, which every later
 * refresh scales against. The HP refresh methods do more than draw: they add the change to the
 * model's HP, clamp it, and write it back, so the model and the bars stay in step. Knockout region
 * objects are built once and are then greyed out or removed by index.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 战斗界面 展示
    /// 上方
    /// 1玩家
    /// 2boss
    /// 3回合数
    /// 4技能格子
    /// 5血量
    /// 6战斗层数显示
    /// 下方
    /// 1通用技能
    /// 2怒气值
    /// </summary>
    [AddComponentMenu("DalneLio/Px/BossBattle/ CombatUIView ")]
    public class CombatUIView : MonoBehaviour
    {

        /// <summary>
        /// Each bar's fill width is set in proportion to HP, and the matching flash image blinks
        /// over it when HP changes.
        /// </summary>
        [Header("上方UI元素, 玩家")]
        public GameObject TopUIobj;
        public Text roundText;
        public GameObject characterHPobj;
        public GameObject characterFlashHPobj;
        public Text characterTitle;
        public Image myHead;
        public Text characterHPText;

        //角色血体满的特效1
        public GameObject characterhpFX1;
        //角色血体满的特效2
        public GameObject characterhpFX2;

        [Header("上方UI元素, Boss")]
        public GameObject bossHPobj;
        public GameObject bossFlashHPobj;
        public Text bossTitle;
        public Image otherHead;
        public Text bossHPText;
        //boss血条满的特效1
        public GameObject bosshpFX1;
        //boss血条满的2
        public GameObject bosshpFX2;

        //boss技能展示
        public BossSkillPanel bossSkillPanel;

        /// <summary>
        /// Loaded from resources in OthorTeamHpRegion and instantiated once per knockout timing.
        /// </summary>
        private GameObject BossHpRegionPrefab;


        [Header("下方UI元素")]
        public GameObject RageButton;

        [Header("执行列表")]
        public CombatOrderView BattleOrderComponent;

        public KnockOutEffects KnockOutEffectsCom;
        //血体击倒效果
        public GameObject knockOutFXObj;

        [HideInInspector]
        public float ACTMaskWidth;
        [HideInInspector]
        public float TeamHPMaskWidth;
        [HideInInspector]
        public float BossHPMaskWidth;
        /// <summary>
        /// One marker per knockout timing, in the same order as EnemyKnockoutTimings, so an index
        /// here matches a timing index.
        /// </summary>
        [HideInInspector]
        public List<GameObject> bossHpRegionObjs = new List<GameObject>();
        //boss开始入退检查点集合
        private List<Vector2> bossSAsection;
        void Start()
        {
            InitOther();
			// The widths are read before the two refreshes below. Reading them afterwards would
			// store a width that is already scaled down by current HP.
			TeamHPMaskWidth = characterHPobj.GetComponent<RectTransform> ().sizeDelta.x;
			BossHPMaskWidth = bossHPobj.GetComponent<RectTransform> ().sizeDelta.x;
            // A change of zero just draws the current model HP as text and bar width, and plays
            // one flash.
            RefreshOurTeamHP(0);
            RefreshOthorTeamHP(0);
            RefreshRoundNum(CombatRoundCount.currentCombatRoundCount);

            // Must come after BossHPMaskWidth is set, because the marker positions are scaled by
            // it.
            OthorTeamHpRegion();
        }

        //普通状态
        public void NormalHpFx()
        {
            // Only one of each effect pair is active at a time. KnockOutHpFx sets the opposite
            // states.
            characterhpFX1.SetActive(true);
            characterhpFX2.SetActive(false);
            bosshpFX1.SetActive(true);
            bosshpFX2.SetActive(false);

        }

        //击倒用状态
        public void KnockOutHpFx()
        {
            characterhpFX1.SetActive(false);
            characterhpFX2.SetActive(true);
            bosshpFX1.SetActive(false);
            bosshpFX2.SetActive(true);
        }

        private void InitOther()
        {
            characterTitle.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.OffensiveName;
            if (SingletonBase<BattleModel>.Instance.IsPve)
            {
                bossTitle.gameObject.SetActive(false);
            }
            else
            {
                bossTitle.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.DefenseName;
            }
            // The head sprite path is the head folder constant plus "head_" plus the head id from
            // the pre-battle data.
            myHead.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + "head_" + SingletonBase<BattleModel>.Instance.BattleData.PreData.OffensiveHead);
            otherHead.sprite = Resources.Load<Sprite>(Const.CharacterHeadSprite + "head_" + SingletonBase<BattleModel>.Instance.BattleData.PreData.DefenseHead);
        }

        public void EnterAnimation(UnityAction callAction)
        {
            // Deactivating before init and reactivating afterwards shows the list only when
            // InitBattleOrderView produced at least one head.
            BattleOrderComponent.gameObject.SetActive(false);
            BattleOrderComponent.InitBattleOrderView();
            BattleOrderComponent.gameObject.SetActive(BattleOrderComponent.HeadCount > 0);
            // From() animates the alpha from 0 up to its current value over 0.5 s, and the
            // callback runs when the fade ends.
            BattleOrderComponent.GetComponent<CanvasGroup>().DOFade(0, 0.5f).From().OnComplete(() =>
            {
                if (callAction != null)
                {
                    callAction();
                }
            });

        }

        private void OthorTeamHpRegion()
        {
            var hp = SingletonBase<BattleModel>.Instance.EnemyFullHp;
            // Each timing pair is read as percentages of full HP. onePercent times kk reduces to
            // BossHPMaskWidth / 100. For example, a width of 400 and the pair (30, 50) give x =
            // 120 and width = 80.
            var onePercent = hp * 0.01f;

            var regionInfos = SingletonBase<BattleModel>.Instance.EnemyKnockoutTimings;

			float kk = BossHPMaskWidth / (float)hp;
            BossHpRegionPrefab = Resources.Load(Const.RegionPrefab) as GameObject;
            if (regionInfos != null)
            {
                for (int i = 0; i < regionInfos.Count; i++)
                {
                    var region = GameObject.Instantiate(BossHpRegionPrefab);
                    // Passing false keeps the prefab's local layout, so the region is positioned
                    // in the bar's own space.
                    region.transform.SetParent(bossHPobj.transform, false);
                    RectTransform rigion = region.GetComponent<RectTransform>();
					// The lower end of the pair is used, so a pair given in either order still
					// starts at its smaller percentage.
					rigion.localPosition = new Vector3(GetMin(regionInfos[i].One, regionInfos[i].Two) * onePercent * kk, rigion.localPosition.y, rigion.localPosition.z);
					rigion.sizeDelta = new Vector2(Mathf.Abs(regionInfos[i].Two - regionInfos[i].One) * onePercent*kk, rigion.sizeDelta.y);
                    bossHpRegionObjs.Add(region);
                }
            }


        }
			
        private float GetMin(float one,float two)
        {
			return one > two ? two : one;
        }
        //更新已经行动过的segment
        public void UpdateSAsection(int index)
        {
            // Null or out-of-range indexes are ignored, so callers can pass any index.
            if (bossHpRegionObjs == null || index < 0 || index >= bossHpRegionObjs.Count)
            {
                return;
            }
            //获取区域对象上的灰色蒙板并隐藏
            bossHpRegionObjs[index].transform.GetChild(0).gameObject.SetActive(false);
            return;
        }

        private Vector2 IntPairToVector2(IntPair temPair)
        {
            Vector2 temV;
            // Returns the pair with the smaller value in x and the larger in y, whichever order it
            // arrived in.
            if (temPair.Two >= temPair.One)
            {
                temV = new Vector2(temPair.One, temPair.Two);

            }
            else
            {
                temV = new Vector2(temPair.Two, temPair.One);
            }
			return temV;
        }

        private void UpdateSAsection(float currentHp)
        {
            //检查点 内 为true 
            for (var i = bossSAsection.Count - 1; i > 0; i--)
            {
                if (bossSAsection[i].y > currentHp)
                {
                    bossSAsection.RemoveAt(i);
                    // Kills any tweens targeting the region before destroying it.
                    DOTween.Kill(bossHpRegionObjs[i]);
                    Destroy(bossHpRegionObjs[i]);
                    bossHpRegionObjs.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// 己方血条的提示动画 然后更新 血条的长度
        /// </summary>
        public float OurTeamHPAnimation(int value,UnityAction<int> callBackAction)
        {
            // This writes to the model as well as drawing it: the change is applied to the shared
            // HP and then clamped to the range 0 to FullHp.
            SingletonBase<BattleModel>.Instance.Hp += value;
            var duration = 0.2f;
            SingletonBase<BattleModel>.Instance.Hp = Mathf.Clamp(SingletonBase<BattleModel>.Instance.Hp, 0, SingletonBase<BattleModel>.Instance.FullHp);
            characterHPText.text = SingletonBase<BattleModel>.Instance.Hp + "/" + SingletonBase<BattleModel>.Instance.FullHp;
            // The width is in proportion to remaining HP. With Hp 300 of 1200 and a full width of
            // 400, the bar becomes 100. The size is set at once; only the flash is animated.
            var mask = SingletonBase<BattleModel>.Instance.Hp * 1f / SingletonBase<BattleModel>.Instance.FullHp * TeamHPMaskWidth;
            var orignSize = characterHPobj.GetComponent<RectTransform>().sizeDelta;
            characterHPobj.GetComponent<RectTransform>().sizeDelta = new Vector2(mask, orignSize.y);
            // Four yoyo loops of 0.2 s make two full blinks (0.8 s). Alpha is then forced to 0 so
            // the flash image ends hidden before the callback gets the clamped HP.
            characterFlashHPobj.GetComponent<Image>().DOFade(1, duration).SetLoops(4, LoopType.Yoyo).OnComplete(() =>
            {
                var color = characterFlashHPobj.GetComponent<Image>().color;
                characterFlashHPobj.GetComponent<Image>().color = new Color(color.r, color.g, color.b, 0f);
                if (callBackAction != null)
                {
                    callBackAction(SingletonBase<BattleModel>.Instance.Hp);
                }
            });
            // Returns at once with the clamped HP, before the flash and the callback have
            // finished.
            return SingletonBase<BattleModel>.Instance.Hp;
        }
            
        /// <summary>
        /// 敌方血条提示动画 然后更新血条的长度
        /// </summary>
        public float OthorTeamHPAnimation(int value, UnityAction<int> callBackAction)
        {
            // Works the same way as the player version, but on EnemyHp and EnemyFullHp with the
            // boss bar's width and flash.
            SingletonBase<BattleModel>.Instance.EnemyHp += value;
            var duration = 0.2f;
            SingletonBase<BattleModel>.Instance.EnemyHp = Mathf.Clamp(SingletonBase<BattleModel>.Instance.EnemyHp, 0, SingletonBase<BattleModel>.Instance.EnemyFullHp);
            bossHPText.text = SingletonBase<BattleModel>.Instance.EnemyHp + "/" + SingletonBase<BattleModel>.Instance.EnemyFullHp;
            var orignSize = bossHPobj.GetComponent<RectTransform>().sizeDelta;
            var mask = SingletonBase<BattleModel>.Instance.EnemyHp * 1f / SingletonBase<BattleModel>.Instance.EnemyFullHp * BossHPMaskWidth;
            bossHPobj.GetComponent<RectTransform>().sizeDelta = new Vector2(mask, orignSize.y);
            bossFlashHPobj.GetComponent<Image>().DOFade(1, duration).SetLoops(4, LoopType.Yoyo).OnComplete(() =>
            {
                var color = bossFlashHPobj.GetComponent<Image>().color;
                bossFlashHPobj.GetComponent<Image>().color = new Color(color.r, color.g, color.b, 0f);
                if (callBackAction != null)
                {
                    callBackAction(SingletonBase<BattleModel>.Instance.EnemyHp);
                }
            });
            return SingletonBase<BattleModel>.Instance.EnemyHp;

        }

        /// <summary>
        /// 刷新真正的 目标血量
        /// </summary>
        public float RefreshOurTeamHP(int value,
                                      UnityAction<int> callBackAction = null)
        {
            // A thin wrapper that makes the callback optional. Passing 0 simply redraws the bar.
            return OurTeamHPAnimation(value, callBackAction);
        }

        /// <summary>
        /// 刷新敌人血量
        /// </summary>
        public float RefreshOthorTeamHP(int value,
                                        UnityAction<int> callBackAction = null)
        {
            return OthorTeamHPAnimation(value, callBackAction);
        }

        /// <summary>
        /// 刷新回合数
        /// </summary>
        public void RefreshRoundNum(int roundNum)
        {
            // A round of 0 or below is shown as round 1, so the counter reads 1 before the first
            // round has been counted.
            if (roundNum <= 0)
            {
                roundNum = 1;
            }
            // TxtConst.CombatRound is filled with the current round and CombatModel.RoundMax.
            roundText.text = string.Format(TxtConst.CombatRound, roundNum, SingletonBase<CombatModel>.Instance.RoundMax);
        }

        /// <summary>
        /// 刷新怒气按钮
        /// </summary>
        public void RefreshRageView()
        {
            // Reads RageButtonView from the rage button each time and asks it to redraw its own
            // rage state.
            RageButton.GetComponent<RageButtonView>().RefreshRageStatus();
        }

    }
}
