/*
 * Battle victory summary. InitView takes the general battle result from BattleModel and fills
 * level, experience, gold, rewards and hero rows while keeping them hidden. It then runs
 * DisplayAnimation: a background fade, then a Spine win clip chosen by star count, and when that
 * clip ends the goal list, reward boxes and hero entrance. After the entrance the server approval
 * is sent. Closing needs both isLock cleared by the entrance and isCan set by the approval reply;
 * it then plays the disappear animation and loads the Main scene with the node view chosen by the
 * static BackType.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using System.Linq;
using Spine;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	/// <summary>
	/// 胜利弹框(结算界面)
	/// </summary>
	[AddComponentMenu("DalneLio/Px/ WinSummaryView ")]
	public class WinSummaryView : MonoBehaviour ,ISummaryViewInit
	{
		/// <summary>
		/// Read through the static BackType by OnCloseWindow, which maps Mission, Dungeon, Story
		/// and Challenge to node views.
		/// </summary>
		public enum BackToType
		{
			Mission,
			Dungeon,
			Story,
			Challenge,
			PVP,
			CloneBattle,
			GuildVideon
		}
		#region – Variables –
		#region SerializeField
		[SerializeField]
		private Image backGround;
		[SerializeField]
		private GameObject foreGround;
		[SerializeField]
		private Canvas uiRoot;
		[SerializeField]
		private GameObject winSpine;
		// 经验特效父节点
		[SerializeField]
		private GameObject expFxObj;
		// 升级特效
		[SerializeField]
		private GameObject upGradeFx;
		[SerializeField]
		private WinAchieveTargetItem[] achieveTargetItems;
		[SerializeField]
		private WinTreasureBoxsView _treasureBoxsViewView;
		[SerializeField]
		private WinCharacterItemView characterItemView;


		[SerializeField]
		private Text levelText;
		[SerializeField]
		private Text expText;
		[SerializeField]
		private Slider expSlider;

		[SerializeField]
		private Text coinText;

		#endregion

		public static System.Action OnCloseCallBack;

		//锁定点击任意关闭
		private bool isLock;
		public static BackToType BackType;
		/// <summary>
		/// Kept in a field so the End handler can unsubscribe itself.
		/// </summary>
		private Spine.AnimationState.StartEndDelegate dele;
		private BattleResultGenral _battleResultGenral;
		// 原始背景颜色
		private Color originBgColor;
		// 防止重复关闭窗口
		private bool isCan = false;
		#endregion
		#region – UNITY –

		// 使用这个的初始化方法
		void Start()
		{
			uiRoot.worldCamera = Camera.main;
			// Tapping anywhere on the foreground tries to close.
			foreGround.GetComponent<Button>().onClick.AddListener(OnCloseWindow);
		}
		void OnEnable()
		{
			// The upgrade effect starts hidden on each enable; DisplayAnimation turns it on only
			// when the level rises.
			upGradeFx.SetActive(false);
		}
		#endregion

		public void InitView()
		{
			// Requires the battle result to be a BattleResultGenral; every later step reads it.
			_battleResultGenral = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultGenral;
			// Closing stays blocked until the hero entrance animation finishes.
			isLock = true;

			// Saved so DisplayAnimation can restore the colour before fading.
			originBgColor = backGround.color;
			foreGround.SetActive(false);
			_treasureBoxsViewView.gameObject.SetActive(false);
			characterItemView.gameObject.SetActive(false);

			for(int i=0;i<achieveTargetItems.Length;i++)
			{
				achieveTargetItems[i].gameObject.SetActive(false);
			}

			levelText.text = SingletonBase<PlayerModel>.Instance.Level.ToString();
			levelText.verticalOverflow = VerticalWrapMode.Overflow;

			expText.text = string.Format("+{0}" , _battleResultGenral.PlayerExpIncrement.TotalExpIncrement);
			coinText.text = string.Format ("+{0}", _battleResultGenral.GoldIncrement);


			// 经验条设置
			expSlider.value = (SingletonBase<PlayerModel>.Instance.CurrentExp * 1f) / (SingletonBase<PlayerModel>.Instance.CurrentMaxExp);
			/// 战斗掉落
			_treasureBoxsViewView.InitTreasureBoxs (SingletonBase<BattleModel>.Instance.HeroModels,_battleResultGenral.Rewards);
			// The win Spine renderer's sorting order is handed to the hero rows along with each
			// hero's experience gain.
			int characterItemOriginalOrder = winSpine.GetComponent<Renderer> ().sortingOrder;
			characterItemView.InitCharacterItems (SingletonBase<BattleModel>.Instance.HeroModels.ConvertAll (
				heroModel => {
					// Each battle hero model is swapped for the matching model in
					// HeroManagerModel, looked up by id.
					var heroModelExp = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById (heroModel.Id);
					return heroModelExp;
				}), _battleResultGenral.HeroExpIncrementList, characterItemOriginalOrder);
			// The approval request is sent only after the whole display sequence, including the
			// hero entrance, completes.
			DisplayAnimation (() => {
				SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation( SendApprovalCallBack);
			});

		}

		void SendApprovalCallBack(bool isSuccess,BattleEvents battleEventType,string tips)
		{
			// Closing is allowed after any reply, failed or not; a failure is only logged and
			// shown as a tip.
			isCan = true;
			if(!isSuccess)
			{
				Debug.LogError("结算发认可 报错：" + tips);
				TipsUtility.WarningTips(tips);
			}
		}
		// 展示关卡目标列表
		private void DisplayTargetList()
		{
			// A null list is logged, and the goal items are then hidden.
			var starList = DataConvertUtility.ConvertStars(_battleResultGenral.Star);
			if (starList == null)
				Debug.LogError("战斗数据被清空了应该");
			// Goals are shown only for Story and Dungeon battles. Item i gets star flag i and
			// condition i, so starList must have at least as many entries as there are conditions;
			// surplus items are hidden.
			if(starList != null && (_battleResultGenral.BattleType == BattleTypes.Story || _battleResultGenral.BattleType == BattleTypes.Dungeon))
			{
				var conditions = _battleResultGenral.StarConditions;
				for (int i = 0; i < achieveTargetItems.Length; i++)
				{
					if (i < conditions.Count)
					{
						achieveTargetItems[i].gameObject.SetActive(true);
						achieveTargetItems[i].InitTargetItem(starList[i], conditions[i]);
					}
					else
					{
						achieveTargetItems[i].gameObject.SetActive(false);
					}
				}
			}
			else
			{
				for (int i = 0; i < achieveTargetItems.Length; i++)
				{
					achieveTargetItems[i].gameObject.SetActive(false);
				}
			}
		}




		/// <summary>
		/// Counts the set bits in the star mask: 5 (binary 101) gives 2, and 7 gives 3; zero or
		/// negative input gives 0.
		/// </summary>
		private int CounterOneNum(int n)
		{
			int count = 0;
			while (n > 0)
			{
				count += n & 1;  //每次让N与00000001位与，统计N的二进制形式中有多少"1"
				n >>= 1; //将n右移1位（在前面补0）
			}
			return count;
		}
		private void DisplayAnimation(UnityEngine.Events.UnityAction callBackAction)
		{
			backGround.color = originBgColor;
			// From() makes the fade run from alpha 0 up to the restored colour's alpha over half a
			// second.
			backGround.DOFade(0, 0.5f).From().OnComplete(delegate() {
				foreGround.SetActive(true);
				foreGround.transform.localPosition = Vector3.zero;
				SkeletonAnimation anima = winSpine.GetComponent<SkeletonAnimation>();
				anima.loop = false;
				// One or two stars pick win_1 or win_2; every other count, including zero, picks
				// win_3.
				int star = CounterOneNum(_battleResultGenral.Star);
				if (star == 1)
					anima.AnimationName = "win_1";
				else if (star == 2)
					anima.AnimationName = "win_2";
				else
					anima.AnimationName = "win_3";
				// Runs when the win clip ends and removes itself, so it runs once per
				// DisplayAnimation.
				dele = delegate(Spine.AnimationState state, int trackIndex) {
					DisplayTargetList();
					int levelIncrement = _battleResultGenral.PlayerExpIncrement.LevelIncrement;
					if(levelIncrement > 0)
					{
						upGradeFx.SetActive(true);
					}
					anima.state.End -= dele;
					_treasureBoxsViewView.gameObject.SetActive(true);
					characterItemView.gameObject.SetActive (true);
					characterItemView.EnterAnimation(()=>
						{
							if(callBackAction!=null)
								callBackAction();
							isLock = false;
							// The level-up event fires only when the new level exceeds the old
							// one, and only after the entrance animation.
							if(_battleResultGenral.PlayerExpIncrement.NewLevel > _battleResultGenral.PlayerExpIncrement.OldLevel)
							{
								SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtBattle.Invoke(_battleResultGenral.PlayerExpIncrement.OldLevel, _battleResultGenral.PlayerExpIncrement.NewLevel);
							}
						});
				};
				anima.state.End += dele;
			});
		}
		private System.Collections.IEnumerator AnimationToNone()
		{
			// The clip change waits one frame after the fade completes.
			yield return null;
			SkeletonAnimation anima = winSpine.GetComponent<SkeletonAnimation>();
			anima.loop = false;
			anima.AnimationName = "none";
		}
		private void DisappearAnimation()
		{
			// Hides the panels, replays the background fade, then sets the win Spine to the none
			// clip.
			foreGround.SetActive(false);
			_treasureBoxsViewView.gameObject.SetActive(false);
			characterItemView.gameObject.SetActive (false);

			// 背景动画
			backGround.DOFade(0, 0.5f).From().OnComplete(delegate() 
				{
					foreGround.SetActive(true);
					foreGround.transform.localPosition = Vector3.zero;
					StartCoroutine(AnimationToNone());
				});
		}
		private void OnCloseWindow()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
			// Both flags must allow closing; isCan is cleared at once so repeated taps cannot
			// start a second scene change.
			if(!isLock && isCan)
			{
				isCan = false;
				DisappearAnimation();
				expFxObj.SetActive (false);
				// Each handled type loads the Main scene with the General pool and then opens the
				// matching node view.
				switch (BackType)
				{
				case BackToType.Mission:
					GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, ()=>{
						Singleton<GeneralView> .Instance.OpenNodeView(NodeViewEnum.Mission);
					});	
					break;
				case BackToType.Dungeon:
					GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, ()=>{
						Singleton<GeneralView> .Instance.OpenNodeView(NodeViewEnum.Dungeon);
					});	
					break;
				case BackToType.Story:
					GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, ()=>{
						Singleton<GeneralView> .Instance.OpenNodeView(NodeViewEnum.Story);
					});	
					break;
				case BackToType.Challenge:
					GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, ()=>{
						Singleton<GeneralView> .Instance.OpenNodeView(NodeViewEnum.Challenge);
					});
					break;
				default:
					break;
				}
			}
		}
	}
}
