/*
 * Drives the arena screen from the ArenaModel singleton: opponents, team rating, fights left,
 * cooldown, refresh state and reward red points. Button handlers send model requests. Their
 * callbacks either refresh the UI through UpdateUI or open a child window (ranking, rewards,
 * battle report) under this view. While a child is open, foreGround is hidden, and the child's
 * close delegate shows it again. OnOpen can jump straight to a sub tab, then fills the view and
 * plays the open animation. Fights go through EnterBattle, whose isLock guard blocks repeated
 * requests, and a successful fight switches to the combat scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using DG.Tweening;
using DalneLio.Px.Guild;
using Spine.Unity;

namespace DalneLio.Px
{
	public class PVPView : NodeView
	{
		#region Private variables.

    #pragma warning disable 414
		/// <summary>
		/// Starts true, so the first OnEnable skips InitView because OnOpen fills the view. Every
		/// later enable, as when the object is reused, rebuilds from the model.
		/// </summary>
		private bool isPoolInit = true;
    #pragma warning restore 414

		[ SerializeField ]
		private Transform foreGround;

		[ SerializeField ]
		private CanvasGroup backGround;

		[ SerializeField ]
		private GameObject TopRankingWinPrefab;

		[ SerializeField ]
		private GameObject RewardWinPrefab;

		[ SerializeField ]
		private GameObject BattleReportPrefab;

		[ SerializeField ]
		private PVPOtherTeamItem[] otherTeamItems;
		[ SerializeField ]
		private Button closeButton;
		[ SerializeField ]
		private Button addTimesButton;
		[ SerializeField ]
		private Button refreshButton;
		[ SerializeField ]
		private Button resettingCoolingButton;
		[ SerializeField ]
		private Button RewardButton;
		[ SerializeField ]
		private Button RankingButton;
		[ SerializeField ]
		private Button StoreButton;
		[ SerializeField] Button RuleButton;
		[ SerializeField] Button PointsButton;
		[ SerializeField ]
		private Button BattleReportButton;
		[ SerializeField ]
		private Text resettingCoolingCostText;
		[ SerializeField ]
		private Text remainTimeText;

		[ SerializeField ]
		private GameObject rewardRedPointObject;

		[ SerializeField ]
		private GameObject pointsRedPointObject;

		/*---------------------------refresh-----------------------------*/
		[ SerializeField ]
		private Text freeRefreshText;
		[ SerializeField ]
		private GameObject diamondNode;
		[ SerializeField ]
		private Text diamondRefreshText;
		/*---------------------------refresh-----------------------------*/

		[ SerializeField ]
		private Text timesText;

		[ SerializeField ]
		private Text combatRatingText;
		[ SerializeField ]
		private Text rankText;

		/// <summary>
		/// Holds the running countdown coroutine so it can be stopped before a new one starts;
		/// otherwise two countdowns would both write remainTimeText.
		/// </summary>
		private IEnumerator countdownTime;
		/// <summary>
		/// Set by EnterBattle while a fight request is pending. It is cleared 1.5 seconds after the
		/// response arrives, or in OnReconnected.
		/// </summary>
		private bool isLock;

		/// <summary>
		/// The last confirm dialog created by OnAddTimesButtonClick or OnClickStartButton, kept so
		/// its confirm and cancel delegates can destroy it.
		/// </summary>
		private GameObject ConfirmWindow;

		#endregion

		#region Private functions.

		void Awake()
		{
			GetComponent<Canvas>().worldCamera = Camera.main;
			closeButton.onClick.AddListener( OnCloseButtonClick );
			refreshButton.onClick.AddListener( OnRefreshButtonClick );
			resettingCoolingButton.onClick.AddListener( OnResetCoolButtonClick );
			addTimesButton.onClick.AddListener( OnAddTimesButtonClick );
			RewardButton.onClick.AddListener( RewardButtonClick );
			StoreButton.onClick.AddListener( StoreButtonClick );
			RankingButton.onClick.AddListener( OnTopRankingButtonClick );
			RuleButton.onClick.AddListener( OnHelpButtonClick);
			PointsButton.onClick.AddListener(OnPointsButton_Click);
			BattleReportButton.onClick.AddListener(OnBattleReportButton_Click);
		}

		void OnBattleReportButton_Click()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			// On success the report window is parented under this view and the foreground is
			// hidden; the report's close delegate calls SetState(true) to bring it back.
			SingletonBase<ArenaModel>.Instance.ArenaHistory( ( ResponseInfo responseInfo, List<ArenaHistoryData> arenaRankDatas ) =>
			{
				if( responseInfo.Status == RequestStatus.SUCCESS )
				{
					GameObject battleReport = Instantiate( BattleReportPrefab );
					battleReport.transform.SetParent( this.transform, false );
					battleReport.transform.localPosition = Vector3.one;
					battleReport.GetComponent<PVPBattleReportView>().InitView( arenaRankDatas, delegate
					{
						SetState( true );
					} );
					SetState( false );
				}
				else
				{
					TipsUtility.WarningTips( responseInfo.Msg );
				}
			});
		}

		/// <summary>
		/// Waits one frame, then requests the arena rank. Only a successful response writes
		/// PlayerRanking into rankText; a failure leaves the old text.
		/// </summary>
		private IEnumerator NetCallOn()
		{
			yield return null;

			SingletonBase<ArenaModel>.Instance.GetArenaRank( ( bool isSuccuss, ArenaRankData araneRankData, string tips ) =>
				{
					if( isSuccuss )
					{
						rankText.text = araneRankData.PlayerRanking.ToString();
					}
				});
		}

		public void OnEnable()
		{
			if( isPoolInit )
			{
				isPoolInit = false;
			}
			else
			{
				InitView();
			}
		}

		private IEnumerator EnterTabUI(INodeViewParam param)
		{
			yield return null;
			if (param != null)
			{
				switch ((param as PVPOpenParam).SubRankTab)
				{
					case ArenaSubTabEnum.Ranking:
						OnTopRankingButtonClick();
						break;
					case ArenaSubTabEnum.BattleReport:
						OnBattleReportButton_Click();
						break;
				}
			}
		}

		/// <summary>
		/// With a param, the requested sub tab is opened and no separate rank fetch runs. The
		/// Ranking tab writes rankText itself. Without a param, NetCallOn fetches the rank. In both
		/// cases InitView runs and the open animation receives the callback.
		/// </summary>
		public override void OnOpen( UnityAction callback ,INodeViewParam param = null)
		{
			if (param != null)
			{
				PVPOpenParam nodeRefreshParam = param as PVPOpenParam;
				switch (nodeRefreshParam.SubRankTab)
				{
				    case ArenaSubTabEnum.Ranking:
						OnTopRankingButtonClick();
						break;
					case ArenaSubTabEnum.BattleReport:
						OnBattleReportButton_Click();
						break;
				}
			}
			else
			{
				StartCoroutine(this.NetCallOn());
			}

			this.InitView();

			AnimationUtility.AnimaBGfdFGrise( foreGround.gameObject, backGround, Vector3.zero, callback );
		}

		private void InitView()
		{
			// Opponents is read by slot index, so it must hold at least as many entries as
			// otherTeamItems; each item also receives its slot index.
			for( int i = 0; i < otherTeamItems.Length; i++ )
			{
				otherTeamItems[i].InitItemView( SingletonBase<ArenaModel>.Instance.Opponents[i] , i );
			}
			this.UpdateUI();
		}

		private void UpdateUI()
		{
			combatRatingText.text = SingletonBase<ArenaModel>.Instance.Team.Rating.ToString();
			this.UpdateTimes();
			this.UpdateRemainTime();
			this.UpdateRedPoint();
		}

		public void UpdateRedPoint()
		{
			rewardRedPointObject.SetActive( SingletonBase<ArenaModel>.Instance.IsRankRewardCanGet );
			pointsRedPointObject.SetActive( SingletonBase<ArenaModel>.Instance.IsDailyRewardCanGet );
		}

		/// <summary>
		/// With no cooldown left, the refresh button shows and diamondNode is first enabled, then
		/// adjusted by RefreshStatus: Free hides the diamond cost, Dimaond shows the cost, and
		/// MaxTimes hides the diamond node. During a cooldown, the speed-up button shows its cost
		/// and a fresh countdown starts; when it finishes, UpdateUI re-evaluates the whole panel.
		/// </summary>
		private void UpdateRemainTime()
		{
			if( SingletonBase<ArenaModel>.Instance.NextPvpCountDown <= 0 )
			{
				refreshButton.gameObject.SetActive( true );
				resettingCoolingButton.gameObject.SetActive( false );
				diamondNode.SetActive( true );
				switch( SingletonBase<ArenaModel>.Instance.RefreshStatus )
				{
				    case ArenaRefreshStatus.Free:
						freeRefreshText.gameObject.SetActive( true );
						diamondNode.SetActive( false );
						break;
					case ArenaRefreshStatus.Dimaond:	
						diamondRefreshText.gameObject.SetActive( true );
						diamondRefreshText.text = SingletonBase<ArenaModel>.Instance.RefreshOpponetsCost.ToString();
						freeRefreshText.gameObject.SetActive( false );
						break;
					case ArenaRefreshStatus.MaxTimes:
						diamondNode.SetActive( false );
						break;
				}
			}
			else
			{
				refreshButton.gameObject.SetActive( false );
				resettingCoolingButton.gameObject.SetActive( true );
				resettingCoolingCostText.text = SingletonBase<ArenaModel>.Instance.SpeedUpCost.ToString();

				if( countdownTime != null )
				{
					StopCoroutine( countdownTime );
				}
				countdownTime = TimeUtility.Countdown( SingletonBase<ArenaModel>.Instance.NextPvpCountDown, remainTimeText, string.Empty, delegate
				{
					this.UpdateUI();
				}, null );

				StartCoroutine( countdownTime );
			}
		}

		private void UpdateTimes()
		{
			// Example: TotalTimes 5 and FightTimes 5 give 0, so the text is a red "0/5" and the
			// add-times button shows. FightTimes 3 gives a green "2/5" and hides the button.
			int RemainTimes = SingletonBase<ArenaModel>.Instance.TotalTimes - SingletonBase<ArenaModel>.Instance.FightTimes;
			if( RemainTimes <= 0 )
			{
				addTimesButton.gameObject.SetActive( true );
				timesText.text = DataConvertUtility.SetRedColor( string.Format( "{0}/{1}", RemainTimes, SingletonBase<ArenaModel>.Instance.TotalTimes ) );
			}
			else
			{
				addTimesButton.gameObject.SetActive( false );
				timesText.text = DataConvertUtility.SetGreenColor( string.Format( "{0}/{1}", RemainTimes, SingletonBase<ArenaModel>.Instance.TotalTimes ) );
			}

		}

		private void OnCloseButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonOut, 0 );
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
		}

		public override void OnClose( UnityAction callback )
		{
			AnimationUtility.AnimaBGfdFGdecraece( foreGround.gameObject, backGround, callback );
		}

		private void OnResetCoolButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			// On success UpdateUI re-reads the cooldown and costs from the model; on failure only
			// the tip is shown.
			SingletonBase<ArenaModel>.Instance.ArenaSpeedUpCooldown( ( bool isSuccess, string tips ) =>
			{
				if( isSuccess )
				{
					this.UpdateUI();
				}
				else
				{
					TipsUtility.WarningTips( tips );
				}
			} );
		}

		private void OnRefreshButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			// Refreshing is refused locally at MaxTimes, without sending a request.
			if( SingletonBase<ArenaModel>.Instance.RefreshStatus == ArenaRefreshStatus.MaxTimes )
			{
				TipsUtility.WarningTips( I2.Loc.ScriptLocalization.Get( "View-Arena/ChallengeTimesLimitTips" ) );
			}
			else
			{
				SingletonBase<ArenaModel>.Instance.RefreshArenaOpponents( ( bool isSuccess, string tips ) =>
				{
					if( isSuccess )
					{
					    this.UpdateUI();
						// After a refresh the opponent slots are rebound, since UpdateUI does not
						// touch them.
						for (int i=0;i<otherTeamItems.Length;i++)
						{
							otherTeamItems[i].InitItemView(SingletonBase<ArenaModel>.Instance.Opponents[i],i);
						}
					}
					else
					{
						TipsUtility.WarningTips( tips );
					}
				});
			}
		}

		private void OnAddTimesButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			// The confirm delegate destroys the dialog before sending the add-times request; the
			// cancel delegate only destroys it.
			ConfirmWindow = ConfirmWindowView.CreateWindow( this.transform, TxtConst.PVPAddTimesConfirmTips, SingletonBase<ArenaModel>.Instance.AddArenaTimesCost, delegate()
			{
				GameObject.Destroy( ConfirmWindow );
				SingletonBase<ArenaModel>.Instance.AddArenaTimes( ( bool isSuccess, string tips ) =>
				{
					if( isSuccess )
					{
						this.UpdateUI();
					    UpdateTimes();
					}
					else
					{
						TipsUtility.WarningTips( tips );
					}
				});
			}
			, delegate()
			{
				GameObject.Destroy( ConfirmWindow );
			}
			, false, true);
		}

		private void RewardButtonClick()
		{
			EnterReward(RewardTabType.TabRank);
		}

		private void OnPointsButton_Click()
		{
			EnterReward(RewardTabType.TabDaily);
		}

		/// <summary>
		/// Shared by the rank and daily reward buttons; type selects which tab the reward window
		/// opens on.
		/// </summary>
		private void EnterReward(RewardTabType type)
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			GameObject w = (GameObject)Instantiate( RewardWinPrefab );
			w.transform.SetParent( this.transform, false );
			w.transform.localPosition = Vector3.one;
			w.GetComponent<PVPRewardWindow>().InitView(delegate()
				{
					this.SetState( true );
				}, type );
			this.SetState( false );
		}

		private void StoreButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			Singleton<GeneralView>.Instance.OpenNodeView( NodeViewEnum.Store, new StoreViewOpenParam( Stores.SILVER_STORE ) );
		}

		private void OnTopRankingButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			// A successful ranking request also refreshes rankText from the returned
			// PlayerRanking.
			SingletonBase<ArenaModel>.Instance.ArenaRankingList( ( bool isSuccess, ArenaRankData arenaRankData, string tips ) =>
			{
				if( isSuccess )
				{
					GameObject ranking = ( GameObject )Instantiate( TopRankingWinPrefab );
					ranking.transform.SetParent( this.transform, false );
					ranking.transform.localPosition = Vector3.one;
					ranking.GetComponent<PVPTopRankingWindow>().InitView( arenaRankData, delegate
					{
						this.SetState( true );
					} );

					rankText.text = arenaRankData.PlayerRanking.ToString();
					this.SetState( false ); 
				}
				else
				{
					TipsUtility.WarningTips( tips );
				}
			} );
		}

		/// <summary>
		/// Only the foreground is toggled, so the background stays visible behind child windows.
		/// </summary>
		private void SetState( bool enebled )
		{
			foreGround.gameObject.SetActive( enebled );
		}

		private void OnHelpButtonClick()
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );

			GameObject helpDialog = CommonHelpDialog.Craete( this.transform,
				SingletonBase<TemplateCenter>.Instance.GetHelpInfo(
					HelpInfoId.Arena ) );
		}

		#endregion

		#region Publish functions.

		private static PVPView _instance;

		/// <summary>
		/// Looked up lazily in the scene and cached. If none exists, an error is logged and null is
		/// returned. OnDestroy clears the cache so the next access searches again.
		/// </summary>
		public static PVPView Instance
		{
			get
			{
				if( _instance == null )
				{
					_instance = FindObjectOfType( typeof( PVPView ) ) as PVPView;
					if( _instance == null )
					{
						Debug.LogError( "An _instance of " + typeof( PVPView ) +
						" is needed in the scene, but there is none." );
					}
				}
				return _instance;
			}
		}

		public void OnDestroy()
		{
			_instance = null;
		}

		/// <summary>
		/// index is the opponent slot passed to ArenaFight. The lock is released 1.5 seconds after
		/// any response, success or failure, using DOTween's DelayedCall with time scale ignored.
		/// Before changing scene, the static summary settings are set so the combat summary is
		/// treated as PVP.
		/// </summary>
		public void EnterBattle( int index )
		{
			if (isLock)
			{
				return;
			}
			isLock = true;
			SingletonBase<ArenaModel>.Instance.ArenaFight( index, ( bool isSuccess, BattleEvents BattleEvent, string tips ) =>
			{
				DG.Tweening.DOVirtual.DelayedCall(1.5f, delegate () {
					isLock = false;
				}, true);
				if( isSuccess )
				{
					CombatView.SummaryType = SummaryTypeEnum.PVP;
					WinSummaryView.BackType = WinSummaryView.BackToType.PVP;
					GameSceneController.Instance.ChangeScene( GameScene.Combat, PoolController.Pools.Combat );
				}
				else
				{
					TipsUtility.WarningTips( tips );
				}
			} );
		}


		/// <summary>
		/// With no fights left, the player is offered extra times at AddArenaTimesCost, and the
		/// fight starts only after that purchase succeeds. Otherwise the fight starts at once.
		/// </summary>
		public void OnClickStartButton( int index )
		{
			Singleton<SoundManager>.Instance.Play( SoundManager.SoundType.ButtonIn, 0 );
			int RemainTimes = SingletonBase<ArenaModel>.Instance.TotalTimes - SingletonBase<ArenaModel>.Instance.FightTimes;
			if(RemainTimes <= 0)
			{
				ConfirmWindow = ConfirmWindowView.CreateWindow( this.transform, TxtConst.PVPAddTimesConfirmTips, SingletonBase<ArenaModel>.Instance.AddArenaTimesCost, delegate()
				{
					GameObject.Destroy( ConfirmWindow );
					SingletonBase<ArenaModel>.Instance.AddArenaTimes( ( bool isSuccess, string tips ) =>
					{
						if( isSuccess )
						{
							//点开始挑战
							EnterBattle( index );
						}
						else
						{
							TipsUtility.WarningTips( tips );
						}
					} );
				}, delegate()
				{
					GameObject.Destroy( ConfirmWindow );
				}, false, true );
			}
			else
			{
				//点开始挑战
				EnterBattle( index );
			}
		}
		#endregion

		#region IReconnectedHandler implementation

		/// <summary>
		/// Clears the fight lock so a request whose response never arrived does not keep
		/// EnterBattle blocked.
		/// </summary>
		public override void OnReconnected()
		{
			isLock = false;
		}
		#endregion

	}


}
