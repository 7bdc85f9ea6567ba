/*
 * Drives the phone-booth summon screen: four buttons start diamond or gold single and multi draws
 * through the DrawCardModel singleton, whose data also sets the shown prices, free-draw status and
 * gold free-draw countdown. A click sets IsLock and shows a full-screen blocker, then calls the
 * model; on success it plays the dialing Spine animation and, on that animation's End event,
 * spawns a pooled result view filled with the returned DrawResults, while on failure it unlocks
 * and shows the message. UpdateView re-reads the model after each change and keeps at most one
 * countdown coroutine running.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.Px;
using DG.Tweening;
using System;
using Spine.Unity;
using Spine;
using System.Collections;
using UnityEngine.UI;
namespace DalneLio.Px.PhoneBoothView
{
	[RequireComponent (typeof(CanvasGroup))]
	[AddComponentMenu("DalneLio/Px/ TelephoneBooth/PhoneBoothRootView ")]
	public class PhoneBoothRootView : NodeView
	{
		#region 这个View相关的属性
		[SerializeField]
		private Transform PhoneBooth;
		[SerializeField]
		private Transform PhoneBoothPos;//话筒初始位置
		[SerializeField]
		private GameObject phoneBoothSpine;
		[SerializeField]
		private CanvasGroup backgroundObj;
		[SerializeField]
		private Button singleButton;//单次召唤按钮物体
		[SerializeField]
		private Button goldSingleButton;
		[SerializeField]
		private Button mutilButton;//多次召唤按钮物体
		[SerializeField]
		private Button goldMutilButton;
		[SerializeField]
		private Text singleCost;
		[SerializeField]
		private Text mutiDrawCost;
		[SerializeField]
		private Text goldSingleCost;
		[SerializeField]
		private Text goldMutiDrawCost;
		[SerializeField]
		private Text goldTitleText;
		[SerializeField]
		private GameObject firstBuyPreTipsObj;//新手钻石多次召唤提示
		[SerializeField]
		private GameObject dimondMutilDrawTipsObj;//钻石多次召唤提示
		[SerializeField]
		private Text tipsText;//召唤提示Text
		[SerializeField]
		private GameObject globalblocks; //全局遮罩

		private PhoneBoothResultedView PhoneBoothResult;//显示结果：单倍
		private GameObject character;//角色立绘
		/// <summary>
		/// Set by every draw click and, within this class, cleared only on a failed draw or in
		/// OnReconnected; while set, further draw clicks and OnCloseButtonClick return early.
		/// </summary>
		public bool IsLock = false;
		/// <summary>
		/// Held in a field so the End handler can unsubscribe itself after its first call.
		/// </summary>
		private Spine.AnimationState.StartEndDelegate dele;
		/// <summary>
		/// The running countdown coroutine, kept so UpdateView and GoldSingleDrawCutdown can stop
		/// it before starting another.
		/// </summary>
		private IEnumerator countdownTime;
		/// <summary>
		/// Filled by each draw response; single and free draws show only its first element.
		/// </summary>
		private List<DrawResult> listOfDrawResult;//存储召唤结果
		private static PhoneBoothRootView _instance; // 单例

		/// <summary>
		/// Set true by the gold buttons and false by the diamond ones before the lock check, so it
		/// follows the last click even when that click is ignored.
		/// </summary>
		public bool _useGold;
		public static PhoneBoothRootView Instance{
			get{
                // Lazily finds the view in the scene on first access and caches it; if none exists
                // it logs an error and returns null, and the search runs again on the next access.
                if (_instance == null)
                {
                    // 获取场景中已经创建完成的实例对象
                    _instance = FindObjectOfType(typeof(PhoneBoothRootView)) as PhoneBoothRootView;
                    // 表示场景中没有该实例对象
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(PhoneBoothRootView) + " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
			}
		}

	    public int goldFreeLastTimes
	    {
	        // Free gold draws left, as maximum minus used; e.g. a maximum of 5 with 2 used gives
	        // 3.
	        get{return SingletonBase<DrawCardModel>.Instance.GoldFreeDrawMaxTimes - SingletonBase<DrawCardModel>.Instance.GoldFreeDrawTimes ;}
	    }
		#endregion
		#region 这个View相关的方法
		public void OnDestroy()
		{
			// Clears the cache so a later Instance access searches the scene again instead of
			// returning a destroyed object.
			_instance = null;
		}
			
        /// <summary>
        /// Awake this instance.
        /// </summary>
		public void Awake()
		{
			GetComponent<Canvas> ().worldCamera=Camera.main;
			singleButton.onClick.AddListener (OnSingleButton_Click);
			mutilButton.onClick.AddListener( OnMutilButton_Click);
			goldSingleButton.onClick.AddListener (OnGoldSingleButton_Click);
			goldMutilButton.onClick.AddListener (OnGoldMutilButton_Click);
			globalblocks.SetActive (false);
			firstBuyPreTipsObj.SetActive (false);
			tipsText.GetComponentInParent<Canvas> ().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
		}

		void Start()
		{
			Instance.PhoneAnswerAniamtion ("idle", null, true);
		}

        /// <summary>
        /// Resets local position, lifts the blocker, writes both multi-draw prices and refreshes
        /// before the rise-in animation, which is handed the open callback.
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            this.transform.localPosition = Vector3.zero;
            SetButtonState (true);
			mutiDrawCost.text = SingletonBase<DrawCardModel>.Instance.MultiDiamondDrawPrice.ToString ();
			goldMutiDrawCost.text = SingletonBase<DrawCardModel>.Instance.MultiGoldDrawPrice.ToString ();
			UpdateView ();
			AnimationUtility.AnimaBGfdFGrise (PhoneBooth.gameObject, backgroundObj, PhoneBoothPos.localPosition, callback);
		}

		/// <summary>
		/// Gets the state of the gold single draw.
		/// </summary>
		/// <returns>The gold single draw state.</returns>
		public GoldSingleDrawState GetGoldSingleDrawState()
	    {
	        var model = SingletonBase<DrawCardModel>.Instance;

	        // Free needs free draws left and an elapsed cooldown, CutDown means draws left but the
	        // cooldown still running, and Charge covers no free draws left; e.g. 3 left with
	        // cooldown 0 gives Free, with cooldown 120 gives CutDown, and 0 left gives Charge
	        // whatever the cooldown.
	        if (goldFreeLastTimes > 0 && model.SingelGoldDrawCountDown <= 0 )
	        {
	            return GoldSingleDrawState.Free;
	        }
	       
            else if (goldFreeLastTimes > 0 && model.SingelGoldDrawCountDown > 0)
	        {
	            return GoldSingleDrawState.CutDown;
	        }

	        return GoldSingleDrawState.Charge;
	    }
        /// <summary>
        /// Updates the view.
        /// </summary>
		private void UpdateView()
		{
			var isFirstMulti = SingletonBase<DrawCardModel>.Instance.IsFirstMulti;
			firstBuyPreTipsObj.SetActive (isFirstMulti); //首次多次召唤提示 显示
			dimondMutilDrawTipsObj.SetActive (!isFirstMulti);//多次召唤提示 隐藏

			// The diamond single button shows the free label until the model reports that the free
			// diamond draw was used.
			if (!SingletonBase<DrawCardModel>.Instance.AlreadyDiamondFreeDraw) 
			{
				singleCost.text = TxtConst.PhoneBoothDrawFreeLabel;
			} 
			else 
			{
				singleCost.text = SingletonBase<DrawCardModel>.Instance.SingleDiamondDrawPrice.ToString ();
			}

			// Stops any running countdown before the state is re-read, so a move from CutDown to
			// another state leaves no coroutine writing the gold title.
			if (countdownTime != null) 
			{
				StopCoroutine (countdownTime);
			}
			GoldSingleDrawState state = GetGoldSingleDrawState ();
			switch (state) 
			{
				case GoldSingleDrawState.Free:
					goldSingleCost.text = TxtConst.PhoneBoothDrawFreeLabel;
				goldTitleText.text = string.Format (TxtConst.PhoneBoothGSDrawStateFree + " <color=#FAFE02FF>{0}/{1}</color>",goldFreeLastTimes,SingletonBase<DrawCardModel>.Instance.GoldFreeDrawMaxTimes);
					break;
				case GoldSingleDrawState.CutDown:
					goldSingleCost.text = SingletonBase<DrawCardModel>.Instance.SingleGoldDrawPrice.ToString ();
					// In this state the gold title is written by the countdown's callbacks instead
					// of here.
					GoldSingleDrawCutdown (SingletonBase<DrawCardModel>.Instance.SingelGoldDrawCountDown);
					break;
				case GoldSingleDrawState.Charge:
					goldSingleCost.text = SingletonBase<DrawCardModel>.Instance.SingleGoldDrawPrice.ToString ();
				goldTitleText.text = string.Format(TxtConst.PhoneBoothGSDrawStateFree + " {0}/{1}",0, 5);
					break;
			}

			// With no diamond single draws counted the first tip is shown; otherwise the second
			// tip is formatted with the count wrapped by DataConvertUtility.SetGreenColor.
			if (SingletonBase<DrawCardModel>.Instance.SingelDiamondDrawNum == 0) 
			{
				tipsText.text = TxtConst.PhoneBoothGetTips1;
			} 
			else 
			{
				tipsText.text = string.Format (TxtConst.PhoneBoothGetTips2, DataConvertUtility.SetGreenColor( SingletonBase<DrawCardModel>.Instance.SingelDiamondDrawNum.ToString ()));
			}
		}
        /// <summary>
        /// Golds the single draw cutdown.
        /// </summary>
        /// <param name="lastTime">Last time.</param>
		private void GoldSingleDrawCutdown(float lastTime){
			if (countdownTime != null) 
			{
				StopCoroutine (countdownTime);
			}
			// The parameterless callback re-runs UpdateView so the state and labels are read again
			// from the model, and the string callback writes each remaining-time text into the
			// gold title.
			countdownTime = TimeUtility.Countdown (lastTime, null, string.Empty, () => {
				UpdateView ();
			}, (string times) => {
				goldTitleText.text = string.Format (TxtConst.PhoneBoothGSDrawStateCharge + " <color=#00FF00FF>{0}</color>", times);
			});
			StartCoroutine (countdownTime);
		}
        public override void OnReconnected()
        {
            // Drops the lock and lifts the blocker so the buttons accept clicks again after a
            // reconnect.
            IsLock = false;
            SetButtonState(true);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
			AnimationUtility.AnimaBGfdFGdecraece(PhoneBooth.gameObject, backgroundObj, callback);		
        }

        /// <summary>
        /// Sets the state of the button.
        /// </summary>
        /// <param name="isEnable">If set to <c>true</c> is enable.</param>
        public void SetButtonState(bool isEnable)
        {
            //globalblocks全局屏蔽图，如果设置为true则屏蔽触屏，false取消屏蔽触屏
            globalblocks.gameObject.SetActive(!isEnable);
            // Every lock or unlock also refreshes the prices, tips and gold state.
            UpdateView();
        }

        #endregion
		/// <summary>
		/// Ons the gold single button_ click.
		/// </summary>
		private void OnGoldSingleButton_Click(){
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			_useGold = true;
			if (IsLock) 
			{
				return;
			}
			IsLock = true;
			SetButtonState (false);
			// The free draw is chosen only in the Free state; during CutDown and Charge the paid
			// gold draw is made.
			if (GetGoldSingleDrawState () == GoldSingleDrawState.Free) 
			{
				SingletonBase<DrawCardModel>.Instance.FreeDraw (true, ( ResponseInfo ri, List<DrawResult> results ) => 
					{
						listOfDrawResult = results;
						// The results are stored before SingleOrFreeDraw, which reads the first of
						// them on success.
						SingleOrFreeDraw (ri.IsSuccess, ri.Msg);
					});
			} 
			else 
			{
				SingletonBase<DrawCardModel>.Instance.DrawSinglePaid (true, (ResponseInfo ri, List<DrawResult> results) => 
					{
						listOfDrawResult = results;
						SingleOrFreeDraw (ri.IsSuccess, ri.Msg);
					});
			}
		}

		/// <summary>
		/// Ons the gold mutil button_ click.
		/// </summary>
		private void OnGoldMutilButton_Click(){
            _useGold = true;
            MutilDrawButton_ClickHandle (true);
        }
        /// <summary>
        /// 多倍召唤按钮点击事件
        /// </summary>
        /// <param name="useGold">If set to <c>true</c> use gold.</param>
        private void MutilDrawButton_ClickHandle(bool useGold)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Shared by both multi buttons; useGold is passed to DrawMultiPaid to pick gold or
            // diamonds.
            if (IsLock)
            {
                return;
            }
            // The lock and blocker are set before the request, so no second draw can start until
            // the response arrives.
            IsLock = true;
            SetButtonState(false);
            SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(useGold, (ResponseInfo ri, List<DrawResult> results) =>
            {
                listOfDrawResult = results;
                if (ri.IsSuccess)
                {
                    UpdateView();
                    // After the dialing animation ends, the pooled result view shows the whole
                    // result list and the top bar diamond count is refreshed.
                    PhoneAnswerAniamtion("bohao_jiedianhua", () =>
                    {
                        GameObject obj = GenericObject();
                        PhoneBoothResultedView result = obj.GetComponentInChildren<PhoneBoothResultedView>();
                        result.InitResultViewFiveDraw(results, null, true);
						Singleton<GeneralView>.Instance.topUiView.UpdateDiamond();
                    },
                        false);
                }
                else
                {
                    // On failure the screen is unlocked at once and the response message is shown
                    // as a warning.
                    SetButtonState(true);
                    IsLock = false;
                    TipsUtility.WarningTips(ri.Msg);
                }
            });
        }
        /// <summary>
        /// Ons the single button_ click.
        /// </summary>
        private void OnSingleButton_Click()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			_useGold = false;
			if (IsLock)
			{
				return;
			}
			IsLock = true;
			SetButtonState (false);
			// Until the free diamond draw is used, this button makes a free draw instead of a paid
			// one.
			if (!SingletonBase<DrawCardModel>.Instance.AlreadyDiamondFreeDraw) 
			{
				SingletonBase<DrawCardModel>.Instance.FreeDraw (false, (ResponseInfo ri, List<DrawResult> results)=>{
					listOfDrawResult = results;
					SingleOrFreeDraw (ri.IsSuccess, ri.Msg);
				});
			} 
			else 
			{
				SingletonBase<DrawCardModel>.Instance.DrawSinglePaid (false, (ResponseInfo ri, List<DrawResult> results)=> {
					listOfDrawResult = results;
					SingleOrFreeDraw (ri.IsSuccess, ri.Msg);
					// Only the paid diamond path refreshes the top bar diamond count here.
					Singleton<GeneralView>.Instance.topUiView.UpdateDiamond();
				});
			}
		}
        /// <summary>
        /// 单倍及免费召唤
        /// </summary>
        /// <param name="isSuccess">If set to <c>true</c> is success.</param>
        /// <param name="tips">Tips.</param>
        private void SingleOrFreeDraw(bool isSuccess, string tips)
        {
            if (isSuccess)
            {
                UpdateView();
                PhoneAnswerAniamtion("bohao_jiedianhua", () =>
                {
                    GameObject obj = GenericObject();
                    PhoneBoothResultedView result = obj.GetComponentInChildren<PhoneBoothResultedView>();
                    // Only the first result is shown, so a successful response must carry at least
                    // one.
                    result.InitResultViewSingleOrFree(listOfDrawResult[0], null, true);
                },
                    false);
            }
            else
            {
                IsLock = false;
                SetButtonState(true);
                TipsUtility.WarningTips(tips);
            }
        }
		/// <summary>
		/// Ons the mutil button_ click.
		/// </summary>
        private void OnMutilButton_Click()
        {
            _useGold = false;
            MutilDrawButton_ClickHandle(false);
        }
        /// <summary>
        /// 话筒电话动画
        /// </summary>
        /// <param name="AnimationName">Animation name.</param>
        /// <param name="callBackAction">Call back action.</param>
        /// <param name="isLoop">If set to <c>true</c> is loop.</param>
        public void PhoneAnswerAniamtion(string AnimationName, UnityEngine.Events.UnityAction callBackAction,bool isLoop = false)
		{
			SkeletonAnimation tempAnima = phoneBoothSpine.GetComponent<SkeletonAnimation> ();
			tempAnima.loop = isLoop;
			tempAnima.AnimationName = AnimationName;
            // Only the dialing animation plays the phone-booth sound, loaded from Resources and
            // played through this object's AudioSource.
            if (AnimationName.Equals("bohao_jiedianhua"))
                {
                AudioClip clip = Resources.Load<AudioClip> (string.Format ("{0}{1}", "Sound/", "phoneBooth"));
                Singleton<MusicMnager>.Instance.PlaySound (this.GetComponent<AudioSource> (), clip);
            }

            // The handler unsubscribes itself on the first End event before running the callback;
            // it is kept in the dele field so the lambda can name itself.
            dele = (state, trackIndex) =>
            {
                tempAnima.state.End -= dele;
				if (callBackAction != null)
					callBackAction ();
            };
            tempAnima.state.End += dele;
        }

		/// <summary>
		/// Phones the idle aniamtion.
		/// </summary>
		/// <returns>The idle aniamtion.</returns>
		public IEnumerator PhoneIdleAniamtion()
		{
			// Waits one frame before switching to the looping idle animation.
			yield return null;
			SkeletonAnimation tempAnima = phoneBoothSpine.GetComponent<SkeletonAnimation> ();
			tempAnima.loop = true;
			tempAnima.AnimationName = "idle";
		}

		/// <summary>
		/// Genericos the object.
		/// </summary>
		/// <returns>The object.</returns>
		private GameObject GenericObject(){
			// Takes a result view from the pool, puts it under this view's root transform with
			// local layout kept, and resets its position, scale and canvas camera.
			GameObject obj = PoolController.Spawn (Const.PhoneBoothResultName).gameObject;
			obj.transform.SetParent (this.transform.root, false);
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			obj.GetComponent<Canvas> ().worldCamera = Camera.main;

			return obj;
		}
        /// <summary>
        /// Ons the close button click.
        /// </summary>
        public void OnCloseButtonClick()
		{
			// Closing is refused while a draw holds the lock.
			if (IsLock) {
				return;
			}
			Close ();
		}
	}
}
