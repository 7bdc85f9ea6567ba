/*
 * Runs the combat scene's presentation layer. Awake resets the ViewEventManager queue, hooks a
 * long list of handlers into CombatModel and then tells BattleModel the view is ready. Most of
 * those handlers only wrap their arguments in a view-event object and queue it. Start loads the
 * scene art and then runs a chain of callbacks: cutscene open, spawn and slide in both teams, set
 * up the camera and time scale, play the UI entry animation, and finally ReadyStart plays the
 * queue. At the end of a battle, SetEndCallback either queues a death event or calls BattleEndUp.
 * BattleEndUp then changes scene, asks the server to approve the result, or opens a summary window
 * chosen by the static SummaryType and the win flag.
 */
namespace DalneLio.Px
{
    using DalneLio;
    using DalneLio.ViewEventSystem;
    using DG.Tweening;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using UnityStandardAssets.ImageEffects;

    public class CombatView : Singleton<CombatView>
    {
        /// <summary>
        /// Hidden in Awake, shown once the characters are in place unless the battle type is Show,
        /// and hidden again by SetEndCallback and EnterAccount.
        /// </summary>
        public BattleSettingView BattleSettingView;
        private Vector3 rangedAttackPosition;
        private float closeAttackPosition;
        private Vector3[] ourTeamDefaultPosition;
        private Vector3[] otherTeamDefaultPosition;
        private Vector3 bossDefaultPosition;
        public BiShaPosition biShaPositionComponent;
        [HideInInspector]
        public Dictionary<string, AudioSource> CombatAudioSources = new Dictionary<string, AudioSource>();
        public Image Background;
        public CutscenesView cutscenesView;
        public GameObject ForeGroudObj;
        public GameObject UIRoot;
        private RoleController[] ourTeamRoles;
        private RoleController[] otherTeamRoles;
        public CombatUIView uiViewComponent;
        [HideInInspector]
        public float delta;
        /// <summary>
        /// Static, so the value outlives this view and is shared by every instance. It is read but
        /// never assigned in this class, and it picks both the end-of-battle route in BattleEndUp
        /// and the summary prefab in EnterAccount.
        /// </summary>
        [HideInInspector]
        public static SummaryTypeEnum SummaryType;
        public GameObject[] ourTeamCharactors;
        public GameObject[] otherTeamCharactors;
        public ExploreDetailGraphicView exploreDetailGraphicView;
        /// <summary>
        /// Copied from the UIRoot canvas sortingOrder in Start.
        /// </summary>
        [HideInInspector]
        public int roleDefaultOrderInLayer;
        /// <summary>
        /// Maps an animation event name to a resource path and is taken from TemplateCenter in
        /// Start. InitFxPrefabDic indexes it directly, so it must be assigned before characters
        /// spawn; Start does that before the cutscene chain begins.
        /// </summary>
        public Dictionary<string, string> CombatEventFxs;
        /// <summary>
        /// Cache from event name to loaded effect prefab. A name is loaded only the first time it
        /// is seen, even when several characters share it.
        /// </summary>
        public Dictionary<string, UnityEngine.GameObject> fxPrefabDic = new Dictionary<string, UnityEngine.GameObject>();
        /// <summary>
        /// Foreground local position saved in Start; ShakeCamera puts the foreground back here
        /// after each shake.
        /// </summary>
        private Vector3 _defaultForgroundPos;
        public ExploreSloganView SloganView;
        private bool isPause;
        /// <summary>
        /// Set to true by SetEndCallback.
        /// </summary>
        public bool isCombatEnd;
        /// <summary>
        /// Instantiated once per character when its entry tween finishes; its BuffAbout becomes
        /// that role's childCanvasBuff.
        /// </summary>
        public GameObject CharBuffPrefab;
        /// <summary>
        /// Filled in by AddEventTransfer. BattleEndUp reads it to decide whether to jump straight
        /// to a scene instead of the normal result flow.
        /// </summary>
        private BeginnerCombatEndData beginnerCombatEndData = new BeginnerCombatEndData();

        private void Awake()
        {
            // The UI canvas renders through the main camera until Start hands the two sub-canvases
            // to the temporary camera.
            this.UIRoot.GetComponent<Canvas>().worldCamera = Camera.main;

            this.uiViewComponent.gameObject.SetActive(false);
            this.BattleSettingView.gameObject.SetActive(false);
            // The queue is cleared before the handlers are registered, because AddListnerEvent
            // ends by telling BattleModel the view is ready. Clearing afterwards could throw away
            // events queued after that point.
            ViewEventManager.Instance().Reset(true);

            AddListnerEvent();
        }

        public void Start()
        {
            // Start only begins the intro; the camera, time scale and event playback are set up
            // inside the nested callbacks once the cutscene and the character entry have finished.
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Combat, 0f);
            this.exploreDetailGraphicView.gameObject.SetActive(false);
            this.roleDefaultOrderInLayer = this.UIRoot.GetComponent<Canvas>().sortingOrder;
            this.CombatEventFxs = SingletonBase<TemplateCenter>.Instance.HeroFxTemplateDic;
            this._defaultForgroundPos = this.ForeGroudObj.transform.localPosition;

            // 初始化效果
            this.Background.sprite = Resources.Load<Sprite>("Battle/Background/combat_bg_" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle);
            // The background, weather and ambient sound paths all have SceneStyle appended. For
            // example, style 2 loads "Battle/Background/combat_bg_2", "Weather/Weather_2" and
            // "Battle/AmbientSound/AmbientSound2", the last one without an underscore.
            Utils.AddChild(this.gameObject, Resources.Load<GameObject>("Weather/Weather_" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
            Utils.AddChild(this.gameObject, Resources.Load<GameObject>("Battle/AmbientSound/AmbientSound" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));

            this.exploreDetailGraphicView.gameObject.SetActive(true);
            this.exploreDetailGraphicView.Init(SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle);
            this.cutscenesView.gameObject.SetActive(true);

            // InitScene calls its callback at once, so InitCharacter spawns the teams right away.
            // Its own callback runs 0.5 seconds later, after the entry slides, and only then are
            // the camera and UI set up.
            cutscenesView.CutscenesOpen(()=> 
            {
                InitScene(()=>
                {
                    InitCharacter(()=> 
                    {
                        // Reuses an object tagged TemporaryCamera if one exists, or instantiates a
                        // new one at the origin. Either way its Camera becomes the world camera of
                        // the settings canvas and the combat UI canvas.
                        GameObject cameraObj = GameObject.FindWithTag("TemporaryCamera");
                        if (cameraObj == null)
                        {
                            cameraObj = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Common/Temporary_Camera"));
                            cameraObj.transform.localPosition = Vector3.zero;

                            Camera cameraComponent = cameraObj.GetComponent<Camera>();
                            this.BattleSettingView.GetComponent<Canvas>().worldCamera = cameraComponent;
                            this.uiViewComponent.GetComponent<Canvas>().worldCamera = cameraComponent;
                        }
                        else 
                        {
                            Camera cameraComponent = cameraObj.GetComponent<Camera>();
                            this.BattleSettingView.GetComponent<Canvas>().worldCamera = cameraComponent;
                            this.uiViewComponent.GetComponent<Canvas>().worldCamera = cameraComponent;
                        }
                        // Applies the saved combat speed, 1.2 when nothing has been stored;
                        // EnterAccount and BoltForceQuit set it back to 1.
                        Time.timeScale = GetCombatTimeScale();
                        if (SingletonBase<BattleModel>.Instance.BattleData.Type != BattleTypes.Show)
                        {
                            this.BattleSettingView.gameObject.SetActive(true);
                        }
                        this.uiViewComponent.gameObject.SetActive(true);

                        // CombatStart is broadcast and the queued events start playing only after
                        // the UI entry animation finishes.
                        this.uiViewComponent.EnterAnimation(()=> 
                        {
                            SingletonBase<GlobalMessage>.Instance.CombatStart.Invoke();
                            InitSkills();
                        });
                    });
                });
                // Runs inside the cutscene callback right after InitScene returns. It therefore
                // runs before the delayed camera setup, while the settings view is still inactive.
                this.BattleSettingView.Init();
            });
        }

        /// <summary>
        /// Removes the handlers that Awake registered with CombatModel, so the model no longer
        /// calls into this destroyed view.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            SingletonBase<CombatModel>.Instance.EventRemoveListener();
        }

        /// <summary>
        /// Names already in the cache are skipped. Every other name except "hitBoom" must be a key
        /// of CombatEventFxs. "hitBoom" loads FX_HitBoom0 or FX_HitBoom1 (Random.Range with ints
        /// excludes 2), chosen once and then cached, so every later hitBoom in this view uses the
        /// same variant.
        /// </summary>
        private void InitFxPrefabDic(List<string> eventName)
        {
            for (int i = 0; i < eventName.Count; i++)
            {
                if (fxPrefabDic.ContainsKey(eventName[i]))
                    continue;

                if (eventName[i] == "hitBoom")
                {
                    string fxStr = string.Format("FX_HitBoom{0}", UnityEngine.Random.Range(0, 2));
                    UnityEngine.GameObject g = Resources.Load<UnityEngine.GameObject>(fxStr);
                    fxPrefabDic.Add(eventName[i], g);
                }
                else
                {
                    UnityEngine.GameObject g = Resources.Load<UnityEngine.GameObject>(CombatEventFxs[eventName[i]]);
                    fxPrefabDic.Add(eventName[i], g);
                }
            }
        }

        /// <summary>
        /// Shows the slogan panel for a single talk line; when the talk finishes, the caller's
        /// callback runs first and then the panel is hidden.
        /// </summary>
        public void BeginSlogan(bool isLeft, int id, string text, UnityEngine.Events.UnityAction callBack)
        {
            SloganView.gameObject.SetActive(true);
            SloganView.AddTalk(isLeft, id, text, delegate
            {
                callBack();
                SloganView.gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// Does no scene work of its own; it only calls the callback synchronously when one is
        /// given.
        /// </summary>
        private void InitScene(UnityAction callAction)
        {
            if (callAction != null)
            {
                callAction();
            }
        }

        /// <summary>
        /// Positions, the parent transform and the render orders come from the layer managers and
        /// are indexed by team slot. The callback is delayed by 0.5 seconds, the same length as the
        /// entry tween in SetCharacterPos.
        /// </summary>
        public void InitCharacter(UnityAction callAction)
        {
            Vector3[] ourTeamDefaultPos = Singleton<SpinesLayerManager>.Instance.characterDefaultPos;
            Vector3[] othorTeamDefaultPos = Singleton<SpinesLayerManager>.Instance.othorCharacterDefaultPos;
            Transform characterParent = Singleton<SpinesLayerManager>.Instance.charactorsParent;
            int[] orderIn = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue;

            //记载 攻击方 模型
            InitOurRole(characterParent, orderIn, ourTeamDefaultPos);
            //记载 敌人 模型
            InitOtherRole(characterParent, orderIn, othorTeamDefaultPos);
            DOVirtual.DelayedCall(0.5f, () =>
            {
                if (callAction != null)
                {
                    callAction();
                }
            });
        }

        /// <summary>
        /// Hero i uses orderIn[i] and defaultPos[i], so both arrays need at least as many entries
        /// as HeroModels. The scale is the prefab's local scale times the template Scale, and the
        /// camp is Left.
        /// </summary>
        private void InitOurRole(Transform characterParent, int[] orderIn, Vector3[] defaultPos)
        {
            List<GameObject> result = new List<GameObject>();

            List<CharacterModel> heroModels = SingletonBase<BattleModel>.Instance.HeroModels;
            for (int index = 0; index < heroModels.Count; index++)
            {
                var characterPrefab = UnityEngine.Object.Instantiate(Resources.Load(Const.CharacterPrefab + heroModels[index].CharacterTemplate.Prefab) as GameObject);
                characterPrefab.transform.SetParent(characterParent, false);

                //添加角色控制组件
                characterPrefab.AddComponent<RoleEventSoundHandle>().Init(this, heroModels[index]);
                // The height is measured from the renderer bounds before RoleController is added
                // and is passed to InitRole.
                float charHeight = characterPrefab.GetComponent<Renderer>().bounds.size.y;
                characterPrefab.AddComponent<RoleController>().InitRole(
                    index, SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName,
                    orderIn[index], charHeight,
                    defaultPos[index],
                    characterPrefab.transform.localScale * 1f * heroModels[index].CharacterTemplate.Scale,
                     RoleController.Camp.Left
                );

                result.Add(characterPrefab);


                // Spine events whose names pass the "attack" and "skills" filters have their
                // effect prefabs preloaded here, so the prefabs are cached before the queue plays.
                var anim = characterPrefab.GetComponent<SkeletonAnimation>();
                List<string> fxNames = AnimationUtility.GetEventNameWithFilter(anim, "attack");
                InitFxPrefabDic(fxNames);
                fxNames = AnimationUtility.GetEventNameWithFilter(anim, "skills");
                InitFxPrefabDic(fxNames);

                // Hidden heroes are only deactivated; they stay in ourTeamCharactors, so array
                // index i still matches heroModels[i] in the loop below.
                List<int> hideHeroIndexs = SingletonBase<BattleModel>.Instance.HideHeroIndexs;
                for (int i = 0; i < hideHeroIndexs.Count; i++)
                {
                    if (index == hideHeroIndexs[i])
                    {
                        characterPrefab.SetActive(false);
                    }
                }
            }
            this.ourTeamCharactors = result.ToArray();

            // Each hero's template Scale is passed on to pick the HUD height in SetCharacterPos.
            for (int i = 0; i < this.ourTeamCharactors.Length; i++)
            {
                SetCharacterPos(this.ourTeamCharactors[i], 0.5f, true, heroModels[i].CharacterTemplate.Scale);
            }
        }

        /// <summary>
        /// Works like InitOurRole with these differences: the scale comes from
        /// GetOtherRoleScaleSize, the x axis is mirrored, a lone enemy uses monsterPos, the camp is
        /// Right, and nobody is hidden.
        /// </summary>
        private void InitOtherRole(Transform characterParent, int[] orderIn, Vector3[] othorTeamDefaultPos)
        {
            List<GameObject> result = new List<GameObject>(); 
            
            //创建敌方 模型
            List<CharacterModel> enemyModels = SingletonBase<BattleModel>.Instance.EnemyModels;

            for (int index = 0; index < enemyModels.Count; index++)
            {
                var characterPrefab = UnityEngine.Object.Instantiate(Resources.Load(Const.CharacterPrefab + enemyModels[index].CharacterTemplate.Prefab) as GameObject);
                characterPrefab.transform.SetParent(characterParent, false);
                // Overwritten for each enemy, so after the loop it holds the factor of the last
                // enemy.
                delta = GetOtherRoleScaleSize(enemyModels[index].CharacterTemplate.Scale);

                Vector3 pos = othorTeamDefaultPos[index];
                // With exactly one enemy the slot position is replaced by the single-monster
                // position from SpinesLayerManager.
                if(enemyModels.Count==1)
                {
                    pos = Singleton<SpinesLayerManager>.Instance.monsterPos;
                }
                //添加角色控制组件
                characterPrefab.AddComponent<RoleEventSoundHandle>().Init(this, enemyModels[index]);

                Vector3 charSize = characterPrefab.GetComponent<Renderer>().bounds.size;
                float charHeight = charSize.y;
                // X is negated so enemies face the other way. For example, local scale (1,1,1)
                // with a template scale of 0.8 gives delta 1.25 and a final scale of (-1.25, 1.25,
                // 1.25).
                characterPrefab.AddComponent<RoleController>().InitRole(
                    index, SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName,
                    orderIn[index], charHeight,
                    pos,
                    new Vector3(characterPrefab.transform.localScale.x * -1, characterPrefab.transform.localScale.y, characterPrefab.transform.localScale.z) * 1f * delta,
                    RoleController.Camp.Right
                );
                result.Add(characterPrefab);


                var anim = characterPrefab.GetComponent<SkeletonAnimation>();
                List<string> fxNames = AnimationUtility.GetEventNameWithFilter(anim, "attack");
                InitFxPrefabDic(fxNames);
                fxNames = AnimationUtility.GetEventNameWithFilter(anim, "skills");
                InitFxPrefabDic(fxNames);
            }
            this.otherTeamCharactors = result.ToArray();

            for (int i = 0; i < otherTeamCharactors.Length; i++)
            {
                SetCharacterPos(this.otherTeamCharactors[i], 0.5f, false, enemyModels[i].CharacterTemplate.Scale);
            }
        }

        /// <summary>
        /// Turns the template scale into a size band: below 0.7 gives 1, 0.7 to 1 inclusive gives
        /// 1.25, and above 1 gives 2. For example, 0.5 gives 1, 0.8 and 1.0 give 1.25, and 1.5
        /// gives 2.
        /// </summary>
        private float GetOtherRoleScaleSize(float scale)
        {
            if (scale < 0.7)
            {
                return 1;
            }
            else if (scale >= 0.7 && scale <= 1)
            {
                return 1.25f;
            }
            else
            {
                return 2;
            }
        }

        private void SetCharacterPos(GameObject chara, float time, bool offensive, float configScale)
        {
            var polarity = offensive ? -1 : 1;
            // From() turns this into an entry slide: the tween starts 500 units away and ends at
            // the current position. Our side (polarity -1) comes in from the left and enemies come
            // in from the right.
            chara.transform.DOLocalMoveX(chara.transform.localPosition.x + 500 * polarity, time)
                .From().OnComplete(() =>
            {
                GameObject buff = UnityEngine.Object.Instantiate(this.CharBuffPrefab);
                buff.transform.SetParent(chara.transform, false);
                // childCanvasBuff is only set when the slide finishes. SetEndCallback relies on it
                // for every character, so it assumes every entry tween has completed.
                chara.GetComponent<RoleController>().childCanvasBuff = buff.GetComponent<BuffAbout> ();
                buff.GetComponent<BuffAbout>().Init(offensive);

                GameObject HUD = UnityEngine.Object.Instantiate(Resources.Load(Const.BloodNodePrefab) as GameObject);
                HUD.transform.SetParent(chara.transform, false);
                // Small characters (configScale below 0.5) get the HUD at half their height,
                // others at full height. For example, a height of 4 at y = 1 with scale 0.4 puts
                // the HUD at y = 3. For enemies this uses the template scale, not delta.
                float yOffset = configScale < 0.5f ? 0.5f : 1;
                HUD.transform.SetPositionY(chara.transform.position.y + chara.GetComponent<Renderer>().bounds.size.y * yOffset);
                chara.GetComponent<RoleController>().bloodNode = HUD;

                SkeletonAnimation skeleton = chara.GetComponent<SkeletonAnimation>();
                // Track 0 loops combat_idle until later events change the animation.
                skeleton.state.SetAnimation(0, "combat_idle", true);

                if (offensive == false)
                {
                    // Enemy roots have a negative x scale, so the buff canvas is flipped again to
                    // cancel the mirroring.
                    buff.transform.localScale = new UnityEngine.Vector3(-1, 1, 1);
                }
            });
        }

        /// <summary>
        /// In PvE the boss skill panel is initialised with an empty list; playback then starts
        /// whether or not the battle is PvE.
        /// </summary>
        private void InitSkills()
        {
            if (SingletonBase<BattleModel>.Instance.IsPve)
            {
                this.uiViewComponent.bossSkillPanel.InitSkillPanel(new List<int>());
            }

            ReadyStart();
        }

        public static float GetCombatTimeScale()
        {
            // 1.2 is returned when no speed has been saved.
            return PreviewLabs.PlayerPrefs.GetFloat("CombattimeScale", 1.2f);
        }

        /// <summary>
        /// The new speed takes effect at once and is flushed to storage, so the next battle starts
        /// with it through GetCombatTimeScale.
        /// </summary>
        public static void SetCombatTimeScale(float timeScale)
        {
            Time.timeScale = timeScale;
            PreviewLabs.PlayerPrefs.SetFloat("CombattimeScale", timeScale);
            PreviewLabs.PlayerPrefs.Flush();
        }

        /// <summary>
        /// Events queued by the handlers since Awake only start playing from this call; the UI
        /// canvas switches to world space first.
        /// </summary>
        private void ReadyStart()
        {
            UIRoot.GetComponent<Canvas>().renderMode = RenderMode.WorldSpace;
            Debug.Log("开始执行事件; ");
            ViewEventManager.Instance().Run();
        }


        public void SkipCombat()
        {
            // Skipping clears the queue, puts the main camera and its blur back to their defaults,
            // resets every role, and then goes through the normal end path, including death events
            // and server approval.
            ViewEventManager.Instance().Reset(true);
            Camera.main.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
            Camera.main.transform.eulerAngles = UnityEngine.Vector3.zero;
            Camera.main.GetComponent<Blur>().blurSpread = 0.6f;
            Camera.main.GetComponent<Blur>().iterations = 3;
            Camera.main.GetComponent<Blur>().enabled = false;
            AllRoleReSetting();

            SetEndCallback();
        }

        public void GiveUpCombat()
        {
            // Same reset as SkipCombat, but it goes straight to the defeat summary, with no death
            // event and no server approval.
            ViewEventManager.Instance().Reset(true);
            Camera.main.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
            Camera.main.transform.eulerAngles = UnityEngine.Vector3.zero;
            Camera.main.GetComponent<Blur>().blurSpread = 0.6f;
            Camera.main.GetComponent<Blur>().iterations = 3;
            Camera.main.GetComponent<Blur>().enabled = false;
            AllRoleReSetting();

            EnterAccount(false);
        }

        private void AddListnerEvent()
        {
            // The arguments are matched by position, so this order must match the parameter order
            // of CombatModel.EventAddListener. Once registration is done, BattleModel is told the
            // view is ready.
            SingletonBase<CombatModel>.Instance.EventAddListener(new UnityAction<bool[], int[]>(AddEventAppear),
                                                                 new UnityAction<TalkEventParam>(ViewEventCombatTalk),
                                                                 ViewEventSlogan,
                                                                 new UnityAction<bool, int, int, DamageData>(AddEventAttack),
                                                                 new UnityAction<bool, int>(AddEventPass),
                                                                 new UnityAction<bool, int>(AddEventBack),
                                                                 new UnityAction<bool, int, int>(AddEventCriDamage),
                                                                 new UnityAction<bool, int, int>(AddEventDamage),
                                                                 new UnityAction<bool>(AddEventDie),
                                                                 new UnityAction<bool, int, int>(AddEventHeal),
                                                                 new UnityAction<bool, int, int[], int[]>(AddEventKnockOut),
                                                                 new UnityAction<bool, int, int>(AddEventMove),
                                                                 new UnityAction<bool, int>(AddEventBehit),
                                                                 new UnityAction<bool>(AddKnockOutHint),
                                                                 new UnityAction<bool, int>(AddEventUpdateRage),
                                                                 new UnityAction(NextCombatEventCount),
                                                                 new UnityAction(NextCombatRoundCount),
                                                                 new UnityAction<int, int>(InitCombatRoundCountAndEventCount),
                                                                 new UnityAction(AddActionQueueDequeue),
                                                                 new UnityAction(AddEventCameraTransformEnd),
                                                                 new UnityAction<bool>(AddEventCameraTransformStart),
                                                                 new UnityAction(RefreshActionCallBack),
                                                                 new UnityAction(AddEventCombatEnd),
                                                                 new UnityAction<GameScene, PoolController.Pools>(AddEventTransfer),
                                                                 new UnityAction(AddEventBeforeCombatEnd),
                                                                 new UnityAction(AddEventClearRageButton),
                                                                 new UnityAction <bool, int[], com.zenvovex.px.protocol.protobuf.Buffs[]>(AddEventAddBuff),
                                                                 new UnityAction <bool, int, com.zenvovex.px.protocol.protobuf.Buffs>(AddEventRemoveBuff),
                                                                 new UnityAction<BuffEffectParam>(AddEventPropertyChanged),
                                                                 new UnityAction<HeroModel>(AddViewEvenShowBossInfo));
            SingletonBase<BattleModel>.Instance.CombatViewInitDone();
        }

        private void AddKnockOutHint(bool offensive)
        {
            // This handler and the similar ones below play nothing themselves; each only builds an
            // event object carrying this view and queues it on ViewEventManager.
            ViewEventManager.Instance().AddEvent(new ViewEventKnockOutHint(offensive, this));
        }

        private void AddEventAppear(bool[] offensive, int[] indexs)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventRoleAppear(offensive, indexs, this));
        }

        private void AddEventMove(bool offensive, int id, int targetId)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventMove(offensive, id, targetId, this));
        }

        private void AddEventBehit(bool offensive, int id)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBehit(offensive, id, this));
        }

        private void AddEventAttack(bool offensive, int id, int targetId, DamageData damageData)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventAttack(offensive, id, targetId, damageData, this));
        }

        private void AddEventPass(bool offensive, int index)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventPass(offensive, index, this));
        }

        private void AddEventDamage(bool offensive, int behitId, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventDamage(offensive, behitId, damage, this));
        }

        private void AddEventHeal(bool offensive, int id, int heal)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventHeal(offensive, id, heal, this));
        }

        private void AddEventBack(bool offensive, int id)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBack(offensive, id, this));
        }

        private void AddEventCriDamage(bool offensive, int behitId, int damage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCriDamage(offensive, behitId, damage, this));
        }

        private void AddEventKnockOut(bool offensive, int id, int[] targetId, int[] damageValue)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventKnockOut(offensive, id, targetId, damageValue, this));
        }

        private void AddEventUpdateRage(bool offensive, int rage)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventUpdateRage(offensive, rage, this));
        }

        private void AddEventClearRageButton()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventClearRageButton(this));
        }

        private void AddEventDie(bool offensive)
        {
        }

        private void NextCombatRoundCount()
        {
            ViewEventManager.Instance().AddEvent(new CombatRoundCount(this));
        }

        private void InitCombatRoundCountAndEventCount(int roundNum, int eventNum)
        {
            ViewEventManager.Instance().AddEvent(new SetCombatRoundCountAndEventCount(roundNum, eventNum));
        }

        private void NextCombatEventCount()
        {
            ViewEventManager.Instance().AddEvent(new CombatEventCount(this));
        }

        private void AddActionQueueDequeue()
        {
            ViewEventManager.Instance().AddEvent(new ActionQueueDequeue(this));
        }

        private void AddEventCameraTransformEnd()
        {
            ViewEventManager.Instance().AddEvent(new CameraTransformEnd(this));
        }

        private void AddEventCameraTransformStart(bool offensive)
        {
            ViewEventManager.Instance().AddEvent(new CameraTransformStart(offensive, this));
        }

        private void AddEventCombatEnd()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventCombatEnd(this));
        }

        private void AddEventTransfer(GameScene scene, PoolController.Pools pool)
        {
            // The destination is recorded before the event is queued, so BattleEndUp later sees
            // isBeginner set and changes scene instead of showing a summary.
            this.beginnerCombatEndData.isBeginner = true;
            this.beginnerCombatEndData.GameSceneType = scene;
            this.beginnerCombatEndData.PoolsType = pool;
            ViewEventManager.Instance().AddEvent(new ViewEventTransfer(scene, pool, this));
        }

        public void EventTransferHandle(GameScene scene, PoolController.Pools pool)
        {
            // Both parameters are ignored; the destination was already stored by AddEventTransfer
            // and is read in BattleEndUp.
            this.SetEndCallback();
        }

        private void ViewEventCombatTalk(TalkEventParam talkParam)
        {
            // The talk event gets the combat UI object as its host and null for the two remaining
            // arguments.
            ViewEventManager.Instance().AddEvent(new ViewEventTalk(talkParam, this.uiViewComponent.gameObject, null, null));
        }

        private void ViewEventSlogan(bool isLeft, int roleID, string text)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventSlogan(isLeft, roleID, text, this));
        }

        private void AddEventBeforeCombatEnd()
        {
            ViewEventManager.Instance().AddEvent(new ViewEventBeforeCombatEnd(this));
        }

        private void AddEventAddBuff(bool offensive, int[] roleIds, com.zenvovex.px.protocol.protobuf.Buffs[] debuffTypes)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventAddBuff(offensive, roleIds, debuffTypes, this));
        }

        private void AddEventRemoveBuff(bool offensive, int roleId, com.zenvovex.px.protocol.protobuf.Buffs debuffType)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventRemoveBuff(offensive, roleId, debuffType, this));
        }

        private void AddEventPropertyChanged(BuffEffectParam bep)
        {
            ViewEventManager.Instance().AddEvent(new ViewEventPropertyChanged(bep, this));
        }

        private void AddViewEvenShowBossInfo(HeroModel data)
        {
            ViewEventManager.Instance().AddEvent(new ViewEvenShowBossInfo(data,this));
        }
        
        private void RefreshActionCallBack()
        {
            // 刷新行动顺序
            if (this.uiViewComponent)
            {
                // This runs at once instead of being queued. The Unity null check skips the
                // refresh when the UI component has been destroyed.
                this.uiViewComponent.BattleOrderComponent.RefreshActionList();
            }
        }

        /// <summary>
        /// 进入结算画面
        /// </summary>
        private void EnterAccount(bool Win)
        {
            // The battle UI and settings are hidden and the time scale goes back to 1, so the
            // closing cutscene and the summary do not run at combat speed. After the cutscene
            // closes, the scene art is hidden and Win together with SummaryType picks the prefab.
            Debug.Log("------------------------事件播放完后  的战斗结束--------");
            this.uiViewComponent.gameObject.SetActive(false);
            this.cutscenesView.gameObject.SetActive(true);
            this.BattleSettingView.gameObject.SetActive(false);
            Time.timeScale = 1;
            cutscenesView.CutscenesClose(()=>
            {
                this.exploreDetailGraphicView.gameObject.SetActive(false);
                this.Background.gameObject.SetActive(false);
                if (Win)
                {
                    switch (CombatView.SummaryType)
                    {
                        case SummaryTypeEnum.Normal:
                            GenerateSummaryWindow(Const.SummaryWinRootPath);
                            break;
                        case SummaryTypeEnum.PVP:
                            GenerateSummaryWindow(Const.PVPSummaryWinRootPath);
                            break;
                        case SummaryTypeEnum.GuildVideon:
                            GenerateSummaryWindow(Const.GuildVideonSummaryRoot);
                            break;
                        case SummaryTypeEnum.CopyRole:
                            GenerateSummaryWindow(Const.CloneBattleWinRoot);
                            break;
                        case SummaryTypeEnum.Challenge:
                            GenerateSummaryWindow(Const.ChallengeWinRoot);
                            break;
                        default:
                            Debug.LogError(" 没有处理结算跳转  "+ CombatView.SummaryType);
                            break;
                    }
                }
                else
                {
                    // On a loss, Normal, CopyRole and Challenge share one defeat window.
                    // GuildVideon opens the same root whether the battle was won or lost.
                    switch (CombatView.SummaryType)
                    {
                        case SummaryTypeEnum.Normal:
                        case SummaryTypeEnum.CopyRole:
                        case SummaryTypeEnum.Challenge:
                            GenerateSummaryWindow(Const.SummaryLoseRootPath);
                            break;
                        case SummaryTypeEnum.PVP:
                            GenerateSummaryWindow(Const.PVPSummaryLoseRootPath);
                            break;
                        case SummaryTypeEnum.GuildVideon:
                            GenerateSummaryWindow(Const.GuildVideonSummaryRoot);
                            break;
                        default:
                            Debug.LogError(" 没有处理结算跳转  " + CombatView.SummaryType);
                            break;
                    }
                }
            });
        }

        private void GenerateSummaryWindow(string windowPath)
        {
            // The prefab is parented under this view with its local transform kept; its root must
            // carry an ISummaryViewInit component, which is initialised right away.
            GameObject windowPrefab = Resources.Load<GameObject>(windowPath);
            GameObject window = Instantiate(windowPrefab);
            window.transform.SetParent(base.transform, false);
            window.GetComponent<ISummaryViewInit>().InitView();
        }


        private void EnterExplore()
        {
            // Used only when the server approval answers INIT_MAP.
            GameSceneController.Instance.ChangeScene(GameScene.Explore, PoolController.Pools.Explore);
        }

        public void SetEndCallback()
        {
            this.isCombatEnd = true;
            this.BattleSettingView.gameObject.SetActive(false);
            // The enemy's HP is checked first, so when both sides are at zero the enemy death
            // event (false) is queued. When neither side is at zero, BattleEndUp runs at once.
            if (SingletonBase<BattleModel>.Instance.EnemyHp <= 0)
            {
                ViewEventManager.Instance().AddEvent(new ViewEventDie(false, this));
            }
            else if (SingletonBase<BattleModel>.Instance.Hp <= 0)
            {
                ViewEventManager.Instance().AddEvent(new ViewEventDie(true, this));
            }
            else
            {
                BattleEndUp();
            }
            // Buff icons are cleared on every character of both teams, hidden heroes included;
            // this needs each childCanvasBuff to have been set when the entry slide finished.
            for (int i = 0; i < ourTeamCharactors.Length; i++)
            {
                ourTeamCharactors[i].GetComponent<RoleController>().childCanvasBuff.RemoveAllBuff();
            }
            for (int i = 0; i < otherTeamCharactors.Length; i++)
            {
                otherTeamCharactors[i].GetComponent<RoleController>().childCanvasBuff.RemoveAllBuff();
            }
        }
        
        public void BoltForceQuit()
        {
            // Kills the tweens on the temporary camera and destroys it. The main camera is then
            // tweened back to the origin over 0.2 seconds, its blur is reset and disabled, and the
            // time scale returns to 1.
            GameObject cameraObj = GameObject.FindGameObjectWithTag("TemporaryCamera");
            DOTween.Kill(cameraObj, false);
            UnityEngine.Object.Destroy(cameraObj);

            float moveTime = 0.2f;
            Camera.main.transform.DOLocalMove(new UnityEngine.Vector3(0, 0, 0), moveTime);
            Camera.main.transform.DOLocalRotate(UnityEngine.Vector3.zero, moveTime);
            Camera.main.GetComponent<Blur>().blurSpread = 0.6f;
            Camera.main.GetComponent<Blur>().iterations = 3;
            Camera.main.GetComponent<Blur>().enabled = false;
            Time.timeScale = 1;
        }
        /// <summary>
        /// 战斗结束： 今天战播放的事件结束后  进行战斗结束的处理
        /// </summary>
        public void BattleEndUp()
        {
            // The combat UI is hidden and the temporary camera is removed before the next step is
            // chosen. A beginner transfer takes priority over every SummaryType.
            GameObject cameraObj = GameObject.FindGameObjectWithTag("TemporaryCamera");
            this.uiViewComponent.gameObject.SetActive(false);
            DOTween.Kill(cameraObj, false);
            UnityEngine.Object.Destroy(cameraObj);

            if (beginnerCombatEndData.isBeginner)
            {
                GameSceneController.Instance.ChangeScene(beginnerCombatEndData.GameSceneType, beginnerCombatEndData.PoolsType);
            }
            else
            {
                if (SummaryType == SummaryTypeEnum.Normal || SummaryType == SummaryTypeEnum.CopyRole || SummaryType == SummaryTypeEnum.Challenge)
                {
                    // Runs when the server answers. INIT_MAP returns to exploration, CHECKOUT
                    // opens the summary using OffensiveWin, and INIT_COMBAT is only logged. On
                    // failure the tip text is shown over the combat UI.
                    UnityAction<bool, com.zenvovex.px.protocol.protobuf.BattleEvents, string> task = (isSuccess, battleEventType, tips) =>
                    {
                        if (isSuccess)
                        {
                            switch (battleEventType)
                            {
                                case com.zenvovex.px.protocol.protobuf.BattleEvents.INIT_MAP:
                                    this.EnterExplore();
                                    break;
                                case com.zenvovex.px.protocol.protobuf.BattleEvents.CHECKOUT:
                                    EnterAccount(SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin);
                                    break;
                                case com.zenvovex.px.protocol.protobuf.BattleEvents.INIT_COMBAT:
                                    Debug.LogError("不支持这种跳转。。。");
                                    break;
                            }
                        }
                        else
                        {
                            TipsUtility.WarningTips(tips, this.uiViewComponent.transform);
                            Debug.LogError("事件结束后， 与网络交互出现问题！;");
                        }
                    };
                    SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(task);
                }
                else if (SummaryType == SummaryTypeEnum.PVP)
                {
                    BattleResultArena arenaData = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultArena;
                    // The value passed to EnterAccount is true exactly when IsPlayerOffensive
                    // equals OffensiveWin. For example, a defending player whose attacker lost
                    // gives false ^ false = false, so EnterAccount(true) is called.
                    bool isOurWin = arenaData.IsPlayerOffensive ^ arenaData.OffensiveWin;
                    this.EnterAccount(!isOurWin);
                }
                else
                {
                    // Any other summary type skips server approval and opens the summary straight
                    // from the result data.
                    EnterAccount(SingletonBase<BattleModel>.Instance.BattleData.ResultData.OffensiveWin);
                }
            }
        }

        public void AllRoleReSetting()
        {
            // Calls ReSetting on the RoleController of every character on both teams, in array
            // order.
            for (int i = 0; i < this.ourTeamCharactors.Length; i++)
            {
                this.ourTeamCharactors[i].GetComponent<RoleController>().ReSetting();
            }

            for (int i = 0; i < otherTeamCharactors.Length; i++)
            {
                otherTeamCharactors[i].GetComponent<RoleController>().ReSetting();
            }
        }

        public void ShakeCamera(int strenth = 30)
        {
            // Shakes the foreground rather than the camera, for 0.5 seconds at the given strength
            // with vibrato 15. On completion the saved position is restored, so the shake leaves
            // no offset behind.
            this.ForeGroudObj.transform.DOShakePosition(0.5f, strenth, 15).OnComplete(()=> 
            {
                ForeGroudObj.transform.localPosition = _defaultForgroundPos;
            });
        }

        /// <summary>
        /// A single instance per view; isBeginner stays false unless AddEventTransfer runs during
        /// this battle.
        /// </summary>
        private class BeginnerCombatEndData
        {
            public bool isBeginner;
            public GameScene GameSceneType;
            public PoolController.Pools PoolsType;
        }
    }
}
