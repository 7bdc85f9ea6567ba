/*
 * One character card in a list shared by the office (inn) view and the team selection view. Which
 * of the two applies is read from SelectTeamRootView.Instance.isOffice. InitItemView only stores
 * the model and the sorting order. UpdateView then resets the objects to a baseline, draws the
 * shared parts (name, type icon, stars, character model) and changes visibility per ShowStatus.
 * The character model loads in a coroutine keyed by prefab path: the same hero is not reloaded,
 * and a load overtaken by a newer request is dropped. Card and detail clicks go to
 * SelectTeamRootView.OnCharacterItemClick; the get-role button goes to GetRole.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    public class CharacterItemView : MonoBehaviour
    {
        [SerializeField]
        private Text textName;

        [SerializeField]
        private Image charType;

        [SerializeField]
        private Image rankImage;

        [SerializeField]
        private GameObject waitUnlock;

        [SerializeField]
        private GameObject shardRoot;

        [SerializeField]
        private GameObject[] starLists;

        [SerializeField]
        private GameObject characterObjPosition;

        private GameObject characterObj;

        [SerializeField]
        private GameObject canvasObj;

        [SerializeField]
        private GameObject alreadyBattleStateObj;

        [SerializeField]
        private Button itemButton;

        [SerializeField]
        private Button getRoleButton;

        /// <summary>
        /// 查看详情
        /// </summary>
        [SerializeField]
        private Button seeDetailButton;

        /// <summary>
        /// 死亡状态
        /// </summary>
        [SerializeField]
        private GameObject _deadStateObj;

        [SerializeField]
        private GameObject redImage;

        [SerializeField]
        private RectTransform progress;
        /// <summary>
        /// Full width of the shard progress bar, read from its first child on each UpdateView.
        /// </summary>
        float originWidth;

        [SerializeField]
        private Text progressText;

        [SerializeField]
        private Transform childContent;

        /// <summary>
        /// 队伍选择角色需要显示的
        /// </summary>
        [Header("选择队伍相关")]
        [SerializeField]
        Text propertyValueText;
		/// <summary>
		/// Kept so that OnDestroy can stop a load still in progress.
		/// </summary>
		IEnumerator loadRolEnumerator;

        int sortingOrder;

        /// <summary>
        /// Last prefab path requested. It starts empty, so the first load always runs.
        /// </summary>
        private string oldPrefabName = string.Empty;

        private int ItemID;

        /// <summary>
        /// Set by InitItemView and read by all drawing methods; the property below exposes it
        /// read-only.
        /// </summary>
        public HeroModel myHeroModel;

        public HeroModel HeroModel
        {
            get
            {
                return myHeroModel;
            }
        }

        void Start()
        {
            itemButton.onClick.AddListener(OnClick);
            seeDetailButton.onClick.AddListener(OnClick);
            getRoleButton.onClick.AddListener (GetRoleButton_Click);
        }
		
        void OnDestroy()
        {
			// Stopping the pending load keeps it from creating a model after this card is gone.
			if (loadRolEnumerator != null) {
				CoroutineUtil.StopMonoCoroutine (loadRolEnumerator);
			}

            itemButton.onClick.RemoveListener(OnClick);
        }

        /// <summary>
        /// Nothing is drawn here; UpdateView must be called afterward.
        /// </summary>
        public void InitItemView(HeroModel heroModel,int characterSortingOrder)
        {
            sortingOrder = characterSortingOrder;
            myHeroModel = heroModel;
        }

        public void UpdateView()
        {
            _deadStateObj.SetActive(false);
            // Captured before the bar is resized, from child 0. The child keeps the full width
            // while the bar itself is shrunk.
            originWidth = progress.GetChild(0).GetComponent<RectTransform>().sizeDelta.x;

            InitPublicPart(myHeroModel, sortingOrder);

            // Sets the baseline: waitUnlock, red dot and rating on; shard, detail and get-role
            // off. Each case below changes only what differs.
            EnableAllObject();
            // The red dot is only used in the office view.
            if (!SelectTeamRootView.Instance.isOffice)
            {
                redImage.gameObject.SetActive(false);
            }

            switch (myHeroModel.ShowStatus)
            {
                //角色已拥有
                case HeroGlobalStatus.Unlocked:
                    waitUnlock.SetActive(false);
                    if (SelectTeamRootView.Instance.isOffice)
                    {
                        redImage.gameObject.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));

                        // 背包勾选
                        List<HeroModel> allHeroModelList = SingletonBase<PlayerModel>.Instance.PlayerCorps.NullableHeros;
                        // Marks heroes already found in the player's corps list.
                        alreadyBattleStateObj.SetActive(allHeroModelList.Contains(myHeroModel));
                    }
                    else
                    {
                        // In team selection, a hero already chosen before is marked and also gets
                        // waitUnlock turned on.
                        if (SelectTeamRootView.Instance.oldSelectedNumID.Contains(myHeroModel.Id))
                        {
                            alreadyBattleStateObj.SetActive(true);
                            waitUnlock.SetActive(true);
                        }
                        else
                        {
                            alreadyBattleStateObj.SetActive(false);
                        }                       
                    }
                    SetProperty();
                    break;
                //可解锁
                case HeroGlobalStatus.CanUnlock:
                    shardRoot.gameObject.SetActive(true);
                    getRoleButton.gameObject.SetActive(true);
                    propertyValueText.gameObject.SetActive(false);
                    alreadyBattleStateObj.SetActive(false);

                    // The text shows the raw count, but the bar is clamped. For example, ShardNum
                    // 12 with ShardFuse 10 shows "12/10" and a full bar. With 5 of 10 and
                    // originWidth 200, the bar is 100 wide.
                    progressText.text = string.Format("{0}/{1}", myHeroModel.ShardNum, myHeroModel.HeroTemplate.ShardFuse);
                    int currentSharNum4 = myHeroModel.ShardNum;
                    if (myHeroModel.ShardNum > myHeroModel.HeroTemplate.ShardFuse)
                    {
                        currentSharNum4 = myHeroModel.HeroTemplate.ShardFuse;
                    }
                    var setSize4 = originWidth * currentSharNum4 * 1f / myHeroModel.HeroTemplate.ShardFuse;
                    progress.sizeDelta = new Vector2(setSize4, progress.sizeDelta.y);
                    break;

                //客栈未解锁
                case HeroGlobalStatus.Locked:
                    shardRoot.gameObject.SetActive(true);
                    propertyValueText.gameObject.SetActive(false);
                    seeDetailButton.gameObject.SetActive(true);
                    alreadyBattleStateObj.SetActive(false);
                    redImage.SetActive(false);
                    progressText.text = string.Format("{0}/{1}", myHeroModel.ShardNum, myHeroModel.HeroTemplate.ShardFuse);
                    int currentSharNum = myHeroModel.ShardNum;
                    if (myHeroModel.ShardNum > myHeroModel.HeroTemplate.ShardFuse)
                    {
                        currentSharNum = myHeroModel.HeroTemplate.ShardFuse;
                    }

                    var setSize = originWidth * currentSharNum * 1f / myHeroModel.HeroTemplate.ShardFuse;
                    progress.sizeDelta = new Vector2(setSize, progress.sizeDelta.y);
                    break;

                //野外修炼中
                //闭关修炼中（修炼中）
                //经验已满
                case HeroGlobalStatus.FieldWorking:
                case HeroGlobalStatus.Training:
                case HeroGlobalStatus.ExpMax:
                    if (SelectTeamRootView.Instance.isOffice)
                    {
                        redImage.gameObject.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));

                        // 背包勾选
                        List<HeroModel> allHeroModelList = SingletonBase<PlayerModel>.Instance.PlayerCorps.NullableHeros;
                        alreadyBattleStateObj.SetActive(allHeroModelList.Contains(myHeroModel));
                    }
                    else
                    {
                        waitUnlock.SetActive(true);
                        seeDetailButton.gameObject.SetActive(false);
                        if (SelectTeamRootView.Instance.oldSelectedNumID.Contains(myHeroModel.Id))
                        {
                            alreadyBattleStateObj.SetActive(true);
                        }
                        else
                        {
                            alreadyBattleStateObj.SetActive(false);
                        }
                    }

                    SetProperty();
                    break;

                // Only shows the dead marker. SetProperty is not called, so the rating text stays
                // visible with whatever it held before.
                case HeroGlobalStatus.ChallengeDead:
                    _deadStateObj.SetActive(true);
                    alreadyBattleStateObj.SetActive(false);
                    break;
            }           
        }

        private string SetTextColor(string text, string color)
        {
            // Wraps text in a rich-text color tag, e.g. ("5", "red") gives "<color=red>5</color>".
            return string.Format("<color={0}>{1}</color>", color, text);
        }

        /// <summary>
        /// 打开所有所有对象
        /// </summary>
        private void EnableAllObject()
        {
            canvasObj.SetActive(true);
            waitUnlock.SetActive(true);
            shardRoot.gameObject.SetActive(false);
            redImage.SetActive(true);
            propertyValueText.gameObject.SetActive(true);
            seeDetailButton.gameObject.SetActive(false);
            getRoleButton.gameObject.SetActive(false);
        }
        

		/// <summary>
		/// 设置角色的战力
		/// </summary>
		private void SetProperty()
		{
			propertyValueText.text = myHeroModel.HeroData.CombatRating.ToString();
		}

		private void InitPublicPart(HeroModel heroModel,int characterSortingOrder)
		{
			textName.text = heroModel.HeroTemplate.Name;
			charType.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + heroModel.HeroTemplate.TypeTemplate.Icon);
			// Each update starts a new load and replaces the stored reference. An earlier load is
			// not stopped here, but LoadCharacter discards its result when the prefab path has
			// since changed.
			loadRolEnumerator = LoadCharacter(heroModel,characterSortingOrder);
			CoroutineUtil.StartMonoCoroutine(loadRolEnumerator);
			// Adds the handler only once per card.
			if(!gameObject.GetComponent<ScrollRectItemDisableHandle>())
			{
				gameObject.AddComponent<ScrollRectItemDisableHandle>();
			}

			// Reads from myHeroModel rather than the heroModel argument. Stars are lit by index:
			// StarCount 3 with 5 slots lights the first three.
			HeroData detail = myHeroModel.GetHeroDetail();

			for(int i = 0;i<starLists.Length;i++)
			{
				starLists[i].SetActive(i <detail.StarCount);
			}
		}

        private IEnumerator LoadCharacter(HeroModel heroModel, int characterSortingOrder)
        {
            string localPrefabName = Const.CharacterPrefab + heroModel.HeroTemplate.Prefab;
            // Same path as last time: the existing model is kept and nothing is loaded.
            if (oldPrefabName != localPrefabName)
            {
                oldPrefabName = localPrefabName;
                var request = Resources.LoadAsync<GameObject>(localPrefabName);
                yield return request;
                // A newer call changed the requested path while this one waited, so this result is
                // dropped.
                if (oldPrefabName != localPrefabName)
                {
                    yield break;
                }

                //先移除之前的，然后在加载
                if (characterObj != null)
                {
                    // Tweens targeting the old model are killed before it is destroyed.
                    DOTween.Kill(characterObj);
                    Destroy(characterObj);
                }
                characterObj = Instantiate(request.asset) as GameObject;

                //这里做特殊处理
                if (characterObjPosition && characterObjPosition.transform.parent)
                {
                    characterObj.transform.SetParent(characterObjPosition.transform.parent, false);
                    characterObj.transform.localPosition = characterObjPosition.transform.localPosition;
                    // The template Scale is applied as a percentage: Scale 80 gives 0.8 times the
                    // marker's scale.
                    characterObj.transform.localScale = characterObjPosition.transform.localScale * heroModel.HeroTemplate.Scale * 0.01f;

                    // The prefab root needs a Renderer; the sorting order keeps cards' models
                    // ordered against each other.
                    characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;
                }
                else
                {
                    Destroy(characterObj);
                }
            }
        }

        /// <summary>
        /// Shared by the card button and the detail button.
        /// </summary>
        public void OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            SelectTeamRootView.Instance.OnCharacterItemClick(this);
        }

        private void GetRoleButton_Click()
        {
            SelectTeamRootView.Instance.GetRole(this);
        }
    }
}
