/*
 * Shows the carnival's cumulative progress reward, read from the progress reward model stored
 * under key 104. Start wires the close, claim and help buttons. Init copies the model's progress,
 * reward amounts and title into the texts and icon, then chooses which buttons and countdown
 * labels to show from GetAbleStatus. When the panel is enabled while the reward is not yet
 * available, a coroutine writes the remaining time into ValueTime and reruns Init when it ends. A
 * claim goes through the model; success opens a reward window and refreshes, failure shows a
 * warning tip.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using System.Linq;
using System.Collections.Generic;

namespace DalneLio.Px
{
	public class CarnivalFinalAwardView : MonoBehaviour
	{
		[SerializeField]
		Text TotalProgressNow ;
		[SerializeField]
		Text NowProgress ;
		[SerializeField]
		Text NextProgress ;
		[SerializeField]
		Text GetNext ;
		[SerializeField]
		Text GetNow ;
		[SerializeField]
		Text DiamondValue ;
		[SerializeField]
		Text TagTime ;
		[SerializeField]
		Text ValueTime ;
		[SerializeField]
		Text _titleText ;
		[SerializeField]
		Button BtGet ;
		[SerializeField]
		Button BtInfo ;
		[SerializeField]
		Button BtClose ;
		[SerializeField]
		Button BtCannotGet ;
		[SerializeField]
		Image RedDot ;
		[SerializeField]
		ItemIcon _rewardIcon;

		GameObject _awardWindow ;

		IEnumerator countdownTime ;

		ActivityProgressRewardModel model ;

		void Start()
		{
			BtClose.onClick.AddListener(OnBtClose) ;
			BtGet.onClick.AddListener(OnGet) ;
			BtInfo.onClick.AddListener(()=>
			                           {
				// The help text is read from the model when the button is clicked, so Init must
				// have run first.
				DalneLio.Px.Guild.CommonHelpDialog.Craete(transform,model.HelpInfo) ;
			}) ;
		}

		public void Init()
		{
			// model stays null until Init runs, and OnEnable reads it, so Init must come before
			// the panel is first enabled.
			model = SingletonBase<ActivityModel>.Instance.ProgressRewardModelDic[104] ;
			RedDot.gameObject.SetActive(model.GetAbleStatus == GetStatus.GetAble) ;
			// Shows progress as "current/total", e.g. "3/10".
			TotalProgressNow.text = model.CountProgress().ToString() + "/" + model.TotalNeedProgress.ToString() ;
			NowProgress.text = model.ArriveProgress.ToString() + "%" ;
			NextProgress.text = model.NextNeedProgress.ToString() + "%" ;
			GetNext.text = model.NextReward.Amount.ToString() ;
			GetNow.text = model.CurrentReward.Amount.ToString() ;
			DiamondValue.text = model.TotalRewards.Amount.ToString() ;
			_rewardIcon.Init(model.TotalRewards, false, null) ;
			_titleText.text = string.Format(TxtConst.ActivityCarnivalTotalRewardFormat,model.TotalRewards.Amount,model.TotalRewards.Name) ;
			// Exactly one of the claim and cannot-claim buttons is visible at a time.
			BtGet.gameObject.SetActive(model.GetAbleStatus == GetStatus.GetAble) ;
			BtCannotGet.gameObject.SetActive(!(model.GetAbleStatus == GetStatus.GetAble)) ;
			// The countdown label and its value are shown only while the status is UnableGet.
			TagTime.gameObject.SetActive(model.GetAbleStatus == GetStatus.UnableGet) ;
			ValueTime.gameObject.SetActive(model.GetAbleStatus == GetStatus.UnableGet) ;
		}

		void OnEnable()
		{
			if(model.GetAbleStatus == GetStatus.UnableGet)
			{
				CountDownTime() ;
			}
		}

		private void CountDownTime()
		{
			// Stops any earlier countdown so repeated enabling never runs two coroutines writing
			// to the same text.
			if(countdownTime != null)
			{
				StopCoroutine(countdownTime);
			}
			// When the countdown ends, Init runs again and picks up the new status. Each tick
			// writes the remaining time into ValueTime in green.
			countdownTime = TimeUtility.CountdownChinese(model.GetRewardCountDown,null,string.Empty,()=>{
				Init() ;
			},
				                         (string times)=>ValueTime.text = string.Format(DataConvertUtility.SetGreenColor(times)));
			StartCoroutine(countdownTime);
		}

		public void OnGet()
		{
			model.GetCarnivalFinalReward(OnGetAward) ;
		}

		private void OnGetAward(ResponseInfo info, IList<ItemModel> rewards)
		{
			if(info.IsSuccess)
			{
				// After the reward window opens, Init refreshes the panel from the model's updated
				// status.
				_awardWindow = GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle,rewards.ToArray(),OnAwardWindowClose).gameObject ;
				Init();
			}
			else
			{
				TipsUtility.WarningTips(info.Msg, null) ;
			}
		}

		private void OnAwardWindowClose()
		{

		}

		private void OnBtClose()
		{
			this.gameObject.SetActive(false) ;
		}
	}
}
