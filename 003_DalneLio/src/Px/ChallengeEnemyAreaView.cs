/*
 * Drives one floor's area on the challenge page. Init stores the floor and shows at most one of
 * three panels, chosen by the floor type from ChallengeManagerModel: a boss with per-difficulty
 * attacks and scores, a reward chest, or three strengthen options. Taps arrive through the static
 * EasyTouch.On_SimpleTap event, which is subscribed only while enabled, and are routed by
 * comparing the picked object's name with this area's objects. Each action calls
 * ChallengeManagerModel with a callback, and bool locks block repeat taps until that callback
 * reports failure or Init runs again. Results go up to the ChallengeView given to Init.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战页的单个敌人区域
    /// </summary>
    public class ChallengeEnemyAreaView : Singleton<ChallengeView>
    {
        /// <summary>
        /// Panel roots toggled by InitEnemyArea. _enemyShowRoot and _awardShowRoot are also matched
        /// by name against tapped objects, and _bossAddRoot parents the instantiated boss.
        /// </summary>
        [SerializeField]
        private Transform
            _bossAddRoot,
            _additionChoose,
            _difficultChoose,
            _enemyShowRoot,
            _awardShowRoot;
        /// <summary>
        /// Arrays indexed by difficulty or by buff slot. A button at index i becomes difficulty i +
        /// 1 or buff slot i, and Init indexes _additionLockImgs with 0 to 2, so it needs at least
        /// three entries.
        /// </summary>
        [SerializeField]
        private GameObject[]
            _difficutlyChoose,
            _additionsChoose,
            _additionLockImgs;
        [SerializeField]
        private GameObject
            _difficutlyBtEffectPrefab,
            _additionBtEffectPrefab;
        /// <summary>
        /// Index 0, 1 and 2 of the per-floor buff lists fill the Atk, Def and Heal fields, and
        /// index 0, 1 and 2 of the boss lists fill the difficulty 0, 1 and 2 fields.
        /// </summary>
        [SerializeField]
        private Text   //增加属性攻击消耗的星星，防御消耗星星，治疗消耗星星
            _addition_Atk_CostStar,
            _addition_Def_CostStar,
            _addition_Heal_CostStar,
            _addition_Atk_Value,
            _addition_Def_Value,
            _addition_Heal_Value,
            _difficult0Atk,
            _difficult1Atk,
            _difficult2Atk,
            _score0, _score1, _score2;
        /// <summary>
        /// Boss instance created by LoadBossGraphics and replaced on each load. Its
        /// SkeletonAnimation is cached so OnThroughFloor can play the death animation.
        /// </summary>
        private GameObject _bossGraphic;
        private SkeletonAnimation _bossSkeletonAnimations;
        private int _floor;  //当前楼层号
        private ChallengeView _rootView;
        /// <summary>
        /// Only InitEnemyArea clears _clickedDifficulty. The other three flags are cleared in Init
        /// and by a failing model callback.
        /// </summary>
        private bool
            _clickedDifficulty, //确定已经选择难度
            _additionBtLock,    //提升属性按钮lock
            _awardBtLock,       //领取奖励按钮lock
            _heroBtLock;        //防止玩家重复点击英雄锁
        /// <summary>
        /// One flag per strengthen slot, sized to three in Awake so that Init can reset it. It is
        /// held only for the synchronous OnChooseAddition call.
        /// </summary>
        private bool[] _additonLock;  //加成UI防止玩家重复点击合集

        private void Awake()
        {
            _additonLock = new bool[3];
        }

        /// <summary>
        /// The handler receives every tap while this component is enabled. OnDisable removes it, so
        /// a disabled area ignores taps.
        /// </summary>
        private void OnEnable()
        {
            EasyTouch.On_SimpleTap += EasyTouchOnSimpleTap;
        }

        /// <summary>
        /// 初始化该敌人区域
        /// </summary>
        /// <param name="rootView">挑战页面脚本</param>
        /// <param name="floor">该脚本对应的挑战楼层</param>
        public void Init(ChallengeView rootView, int floor)
        {
            // Must run after Awake, since it resets _additonLock. The floor is stored before
            // InitEnemyArea because every model lookup there is keyed by _floor.
            _rootView = rootView;
            _floor = floor;
            InitEnemyArea();
            _additionBtLock = false;
            _awardBtLock = false;
            _heroBtLock = false;
            // The lock images mark which of the three buffs are already taken, so gottenArray
            // needs at least three entries.
            var gottenArray = ChallengeManagerModel.Instance.BuffGottenArray; //每个加成的状态
            for (int i = 0; i < _additonLock.Length; i++)
            {
                _additonLock[i] = false;
                _additionLockImgs[i].SetActive(gottenArray[i]);
            }
        }

        /// <summary>
        /// 初始化楼层信息
        /// </summary>
        private void InitEnemyArea()
        {
            // All four panels are hidden first so a reused area never keeps a panel from its
            // previous floor type. A floor type not handled below leaves them all hidden.
            _additionChoose.gameObject.SetActive(false);
            _difficultChoose.gameObject.SetActive(false);
            _enemyShowRoot.gameObject.SetActive(false);
            _awardShowRoot.gameObject.SetActive(false);
            _clickedDifficulty = false;
            switch (ChallengeManagerModel.Instance.GetFloorType(_floor))
            {
                case ChallengeManagerModel.ChallengeFloorType.Battle:
                {
                    _enemyShowRoot.gameObject.SetActive(true);
                    // Three boss attack values and three scores, one per difficulty, so each list
                    // needs at least three entries. Indices 0 to 2 match the difficulty buttons,
                    // which ChallengeBoss receives as 1 to 3.
                    _difficult0Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[0].ToString();
                    _difficult1Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[1].ToString();
                    _difficult2Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[2].ToString();

                    var battleScore = ChallengeManagerModel.Instance.GetBattleScoreByFloor(_floor);
                    _score0.text = battleScore[0].ToString();
                    _score1.text = battleScore[1].ToString();
                    _score2.text = battleScore[2].ToString();

                    // Only Battle floors create a boss, and the death animation in OnThroughFloor
                    // plays on this instance.
                    LoadBossGraphics(ChallengeManagerModel.Instance.GetBossByFloor(_floor));
                    break;
                }
                case ChallengeManagerModel.ChallengeFloorType.Reward:
                    _awardShowRoot.gameObject.SetActive(true);
                    break;
                case ChallengeManagerModel.ChallengeFloorType.Strengthen:
                    InitAddition();
                    _additionChoose.gameObject.SetActive(true);
                    break;
            }
        }

        /// <summary>
        /// 初始化该层的加成信息
        /// </summary>
        private void InitAddition()
        {
            // The cost and amount lists are indexed Atk 0, Def 1, Heal 2, the same index that
            // OnChooseAddition receives from the tapped button.
            _addition_Atk_CostStar.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[0].ToString();
            _addition_Def_CostStar.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[1].ToString();
            _addition_Heal_CostStar.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[2].ToString();

            // Amounts are fractions shown as percentages, so 0.5 is displayed as 50%.
            _addition_Atk_Value.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[0]*100 + "%";
            _addition_Def_Value.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[1]*100 + "%";
            _addition_Heal_Value.text = ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[2]*100 + "%";
        }

        /// <summary>
        /// 点击小怪或者boss，若该楼层未通关，则进入难度选择，否则直接或经玩家确认后通过该楼层
        /// </summary>
        private void OpenDifficultChooseAndChooseHeroIfNeed()
        {
            // An unpassed floor opens difficulty selection and team setup. A passed floor is
            // cleared without battle, after the player confirms unless they already confirmed
            // today.
            if (!ChallengeManagerModel.Instance.CheckIsThrough(_floor))
            {
                _enemyShowRoot.gameObject.SetActive(false);
                _difficultChoose.gameObject.SetActive(true);
                // The tap lock is released here in both branches, so only the two-second collider
                // disable in EasyTouchOnSimpleTap holds off repeat taps while these windows open.
                _heroBtLock = false;
                ChallengeView.Instance.InitTeamCreateUI();
            }
            else
            {
                _heroBtLock = false;
                // ChallengeSkipView writes this key with the current date when its toggle is on.
                // Only the date part is compared, so the skip window returns on the next calendar
                // day.
                var str = PlayerPrefs.GetString("CHALLENGE_SKIP_PLAYERPREF", string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    try
                    {
                        var date = Convert.ToDateTime(str);
                        if (date.Date == DateTime.Now.Date)
                        {
                            ThroughChallengeFloor();
                        }
                        else
                        {
                            ChallengeView.Instance.OpenSkipWindow(ThroughChallengeFloor);
                        }
                    }
                    catch(Exception ex)
                    {
                        ChallengeView.Instance.OpenSkipWindow(ThroughChallengeFloor);
                        Debug.LogWarning(ex.ToString());
                    }
                }
                else
                {
                    ChallengeView.Instance.OpenSkipWindow(ThroughChallengeFloor);
                }
            }
        }

        /// <summary>
        /// Holds the tap lock while the pass request is pending. OnThroughFloor releases it only on
        /// failure, so after a pass the enemy tap stays locked until Init.
        /// </summary>
        private void ThroughChallengeFloor()
        {
            _heroBtLock = true;
            ChallengeManagerModel.Instance.ThroughChallengeFloor(OnThroughFloor);
        }

        /// <summary>
        /// On success the enemy collider is disabled so it can't be tapped again, and the boss
        /// plays its non-looping death animation on track 0.
        /// </summary>
        private void OnThroughFloor(bool isSuccess, IList<Article> rewards, string msg)
        {
            if (isSuccess)
            {
                _enemyShowRoot.GetComponent<Collider>().enabled = false;

                _bossSkeletonAnimations.state.SetAnimation(0, "death", false);
                _rootView.OnThroughFloorSuccsess();
            }
            else
            {
                _heroBtLock = false;
            }
        }

        /// <summary>
        /// 当点击敌人区域时候
        /// </summary>
        /// <param name="gesture"></param>
        private void EasyTouchOnSimpleTap(Gesture gesture)
        {
            // Receives every simple tap. Taps on nothing or while the root view is sliding are
            // dropped; otherwise the picked object's name picks the action. The enemy root, award
            // root and buttons therefore need names that differ from each other and from other
            // tappable objects.
            if (gesture.pickedObject != null)
            {
                if (_rootView.IsSliding)
                {
                    return;
                }
                if (gesture.pickedObject.name.Equals(_enemyShowRoot.gameObject.name))
                {
                    if (_heroBtLock)
                    {
                        return;
                    }
                    _heroBtLock = true;
                    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                    OpenDifficultChooseAndChooseHeroIfNeed();
                    // Every collider under the enemy root, inactive ones included, is disabled and
                    // then restored after two seconds. The last DelayedCall argument makes the
                    // delay use unscaled time, so it holds regardless of time scale.
                    var roleColliders = _enemyShowRoot.GetComponentsInChildren<Collider>(true);
                    for (int i = 0; i < roleColliders.Length; i++)
                    {
                        roleColliders[i].enabled = false;
                    }
                    DOVirtual.DelayedCall(2f, () =>
                    {
                        for (int i = 0; i < roleColliders.Length; i++)
                        {
                            roleColliders[i].enabled = true;
                        }
                    }, true);
                }
                else if (gesture.pickedObject.name.Equals(_awardShowRoot.gameObject.name))
                {
                    if (_awardBtLock)
                    {
                        return;
                    }
                    _awardBtLock = true;
                    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                    _awardShowRoot.GetComponent<BoxCollider>().enabled = false;
                    // The award collider returns after 2.2 unscaled seconds, while _awardBtLock
                    // stays set until a failing reply or Init.
                    DOVirtual.DelayedCall(2.2f, () =>
                    {
                        _awardShowRoot.GetComponent<BoxCollider>().enabled = true;
                    }, true);

                    GetAward();
                }
                else
                {
                    // Difficulty buttons respond only until a difficulty is chosen. Without a
                    // selected hero, a tap on one of them starts nothing.
                    for (int i = 0; i < _difficutlyChoose.Length; i++)
                    {
                        if (gesture.pickedObject.name.Equals(_difficutlyChoose[i].name)
                            && !_clickedDifficulty)
                        {
                            if (!ChallengeView.Instance.IsSelectedHero())
                            {
                                continue;
                            }
                            if (_heroBtLock)
                            {
                                return;
                            }
                            _heroBtLock = true;
                            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                            gesture.pickedObject.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f).SetLoops(2,LoopType.Yoyo);
                            // Button index i is sent as difficulty i + 1, so the third button asks
                            // for difficulty 3. _clickedDifficulty then blocks other difficulty
                            // taps until InitEnemyArea runs.
                            ChallengeManagerModel.Instance.ChallengeBoss(i + 1, OnPreparBattleFinish);
                            _clickedDifficulty = true;
                            return;
                        }
                    }
                    for (int i = 0; i < _additionsChoose.Length; i++)
                    {
                        if (gesture.pickedObject.name.Equals(_additionsChoose[i].name))
                        {
                            if (_additonLock[i]) //防止重复点击
                            {
                                return;
                            }
                            // The slot lock is freed at the end of OnChooseAddition, so it guards
                            // only against re-entry during that call.
                            _additonLock[i] = true;
                            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                            gesture.pickedObject.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f).SetLoops(2,LoopType.Yoyo);
                            OnChooseAddition(i);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public entry for leaving a strengthen floor. _additionBtLock stays set after success, so
        /// the floor can be left only once per Init.
        /// </summary>
        public void OnBtAdditionLeave()
        {
            if (_rootView.IsSliding)
            {
                return;
            }
            if (_additionBtLock)
            {
                return;
            }
            _additionBtLock = true;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The result arrives in OnAdditionUpdate, where a failure clears the lock so the
            // player can try again.
            ChallengeManagerModel.Instance.StrengthenChallengeTeam(true, OnAdditionUpdate);
        }

        public void OnAdditionUpdate(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                // The lock is not cleared on success. The root view's UpFloor takes over from
                // here.
                _rootView.UpFloor();
            }
            else
            {
                _additionBtLock = false;
            }
        }

        private void GetAward()
        {
            ChallengeManagerModel.Instance.GetChallengeReward(OnGetAward);
        }

        /// <summary>
        /// Success disables the award collider and shows the returned articles, converted to item
        /// models, in the root view's award window. Failure clears _awardBtLock so the chest can be
        /// tapped again.
        /// </summary>
        private void OnGetAward(bool isSuccess, IList<Article> rewards, string msg)
        {
            if (isSuccess)
            {
                _awardShowRoot.GetComponent<Collider>().enabled = false;
                _rootView.ShowAwardWindow(Item.BagModel.ArticlesToItemModel(rewards), TxtConst.ChallengeAwardWindowTitle);
            }
            else
            {
                _awardBtLock = false;
            }
        }

        /// <summary>
        /// Applies buff slot i through the model, which returns a tip string when it refuses.
        /// Success refreshes the root view and shows that slot's lock image; the slot's tap lock is
        /// released either way.
        /// </summary>
        private void OnChooseAddition(int i)
        {
            string tips;
            if (ChallengeManagerModel.Instance.AddStrengthenChoose(i, out tips))
            {
                _rootView.RefreshUI();
                _additionLockImgs[i].SetActive(true);
            }
            else
            {
                TipsUtility.WarningTips(tips);
            }
            _additonLock[i] = false;
        }

        /// <summary>
        /// Success makes the win summary return to the challenge and switches to the combat scene
        /// with the combat pool.
        /// </summary>
        private void OnPreparBattleFinish(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                WinSummaryView.BackType = WinSummaryView.BackToType.Challenge;
                GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
            }
            else
            {
                _heroBtLock = false;
            }
        }

        /// <summary>
        /// 根据Boss的数据加载相应的Boss贴图
        /// </summary>
        private void LoadBossGraphics(CharacterModel bossModel)
        {
            // The prefab path is Const.CharacterPrefab plus the template's prefab name, loaded
            // from Resources.
            var bossPrefab = Resources.Load<GameObject>(Const.CharacterPrefab + bossModel.CharacterTemplate.Prefab);

            // The previous boss is destroyed so repeated Init calls keep a single instance under
            // _bossAddRoot.
            if (_bossGraphic != null)
                Destroy(_bossGraphic);

            _bossGraphic = Instantiate(bossPrefab);
            _bossGraphic.transform.SetParent(_bossAddRoot.transform, false);
            _bossSkeletonAnimations = _bossGraphic.GetComponent<SkeletonAnimation>();

            // When returning from a battle, the boss starts in its death animation.
            if (ChallengeManagerModel.Instance.IsBattleReturn)
            {
                _bossSkeletonAnimations.state.SetAnimation(0, "death", false);
            }

            _bossGraphic.transform.localPosition = Vector3.zero;

            // Scale is uniform and taken from the template, so a scale of 1.5 gives (1.5, 1.5,
            // 1.5).
            _bossGraphic.transform.localScale = Vector3.one * bossModel.CharacterTemplate.Scale;
            CoroutineUtil.StartMonoCoroutine(
                Utils.CoAddRenderQueueComponent(_bossGraphic.gameObject, 3015));
        }

        private void OnDisable()
        {
            EasyTouch.On_SimpleTap -= EasyTouchOnSimpleTap;
        }
    }
}
