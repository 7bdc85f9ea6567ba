/*
 * A static facade that sends each game analytics call on to TalkingData, Umeng and DAAnalytics, as
 * allowed by the IsTalkingData and IsUmeng flags. Every public static method does nothing until
 * the static Init flag is set. Awake sets Init when TalkingData is enabled; otherwise Start sets
 * it on Android or iOS. The component must be in a scene for those lifecycle methods to run. Level
 * names are built the same way for all three services, and every call except ChargeRequest also
 * reaches DAAnalytics.
 */
using System;
using UnityEngine;
using Umeng;
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio
{
	public class GameAnalytics : MonoBehaviour, IDisposable
	{
		const string UmengAppID_Android = "YOUR_UMENG_ANDROID_APP_KEY";
		const string UmengAppID_IOS = "YOUR_UMENG_IOS_APP_KEY";
		const string TalkingDataAppID_Android = "YOUR_TALKINGDATA_APP_ID";
		const string TalkingDataAppID_IOS = "YOUR_TALKINGDATA_APP_ID";
		/// <summary>
		/// Event
		/// </summary>
		public const string Event_CreateRole = "CreateRole";
		public const string Event_CreateAccount = "CreateAccount";
		public const string Event_EnterView = "EnterView";
		public const string Event_ClickBuyBt = "ClickBuyBt";
		public const string Event_StartTut = "StartTut";

		/// <summary>
		/// IsUmeng defaults to false and IsTalkingData to true. Both are static, so they must be
		/// set before Awake runs to change which services receive data.
		/// </summary>
		public static bool IsUmeng;
		public static bool IsTalkingData = true;
		private static bool Init;
		static TDGAAccount tdgaAccount;
		/// <summary>
		/// Setting Init here makes Start skip its setup branch whenever TalkingData is enabled. In
		/// that case Umeng is not started and the object is not kept across scene loads.
		/// </summary>
		void Awake()
		{
			if (IsTalkingData)
			{
				Init = true;
			}
		}

		/// <summary>
		/// The setup runs only on Android or iOS. Elsewhere Init stays false unless Awake set it,
		/// and then every call below is ignored.
		/// </summary>
		void Start()
		{
			if (!Init)
			{
				DontDestroyOnLoad(gameObject);
				if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				{
					if (IsUmeng)
					{
						if (Application.platform == RuntimePlatform.Android)
						{
							Analytics.StartWithAppKeyAndChannelId(UmengAppID_Android, Const.GameChannel);
						}
						else
						{
							Analytics.StartWithAppKeyAndChannelId(UmengAppID_IOS, Const.GameChannel);
						}
						Analytics.SetLogEnabled(true);
						Debug.Log("The Umeng Init Complete!");
					}
					Debug.Log("The TalkingData Init Complete!");
					Init = true;
				}
			}
		}
			
		/// <summary>
		/// Starts a TalkingData session with the Android app id and the game channel, then logs a
		/// resume event to DAAnalytics.
		/// </summary>
		public static void OnResume()
		{
			Debug.Log(">> in onresume, and Init is " + Init.ToString());
				if (Init)
				{
					if (IsTalkingData)
					{
							TalkingDataGA.OnStart(TalkingDataAppID_Android, Const.GameChannel);
							Debug.Log(">> in talking data start!!");
					}
				DAAnalytics.GetInstance ().ResumeGame ();
				}
		}

		public static void OnLeave()
		{
				if (Init)
				{
					if (IsTalkingData)
					{
						 TalkingDataGA.OnEnd();
					}
				DAAnalytics.GetInstance ().LeaveGame ();
				}
		}

		#region IDisposable implementation
		public void Dispose()
		{
			Destroy(this.gameObject);
		}
		#endregion

		/// <summary>
		/// TalkingData receives an object-valued copy of the map, while Umeng and DAAnalytics
		/// receive the original string map.
		/// </summary>
		public static void SendEvent(string eventName, Dictionary<string, string> dic)
		{
			if (Init)
			{
				Dictionary<string, System.Object> td_dic = new Dictionary<string, object>();
				foreach (var key in dic.Keys)
				{
					td_dic.Add(key, dic[key]);
				}
				if (IsTalkingData)
				{
					TalkingDataGA.OnEvent(eventName, td_dic);
				}
				if (IsUmeng)
				{
					Analytics.Event(eventName, dic);
				}
				DAAnalytics.GetInstance ().SendEvent (dic);
			}
		}

		/// <summary>
		/// Stores the TalkingData account that SetPlayerLevel uses later, so this must run first
		/// when TalkingData is on.
		/// </summary>
		public static void SetAccountInfo(string accountID)
		{
			if (Init)
			{
				if (IsTalkingData)
				{
					tdgaAccount = TDGAAccount.SetAccount(accountID);
				}
				if (IsUmeng)
				{
					GA.ProfileSignIn(accountID, Const.GameChannel);
				}
				DAAnalytics.GetInstance ().SetAccount (accountID);
			}
		}

		/// <summary>
		/// tdgaAccount stays null until SetAccountInfo has run.
		/// </summary>
		public static void SetPlayerLevel(int level)
		{
			if (Init)
			{
				if (IsTalkingData)
				{
					tdgaAccount.SetLevel(level);
				}
				if (IsUmeng)
				{
					GA.SetUserLevel(level);
				}
				DAAnalytics.GetInstance ().SetPlayerLevel (level);
			}
		}
			
		static string getLevelName(int levelId)
		{
			int stageId = 0;
			int stageLevelId = 0;
			return stageId + "_" + stageLevelId;
		}

		/// <summary>
		/// The level name is the enum name and the id joined by an underscore; for example, a value
		/// named Story with id 7 gives "Story_7".
		/// </summary>
		public static void SetLevelBegin(BattleTypes type, int levelId)
		{
			if (Init)
			{
				string levelName = type.ToString() + "_" + levelId;
				if (IsTalkingData)
				{
					TDGAMission.OnBegin(levelName);
				}
				if (IsUmeng)
				{
					GA.StartLevel(levelName);
				}
				DAAnalytics.GetInstance ().SetLevelBegin (levelName);
			}
		}

		public static void SetLevelFinish(BattleTypes type, int levelId)
		{
			if (Init)
			{
				string levelName = type.ToString() + "_" + levelId;
				if (IsTalkingData)
				{
					TDGAMission.OnCompleted(levelName);
				}
				if (IsUmeng)
				{
					GA.FinishLevel(levelName);
				}
				DAAnalytics.GetInstance ().SetLevelEnd (levelName);
			}
		}

		/// <summary>
		/// cause reaches only TalkingData; Umeng and DAAnalytics get just the level name.
		/// </summary>
		public static void SetLevelFailed(BattleTypes type, int levelId, string cause)
		{
			if (Init)
			{
				string levelName = type.ToString() + "_" + levelId;
				if (IsTalkingData)
				{
					TDGAMission.OnFailed(levelName, cause);
				}
				if (IsUmeng)
				{
					GA.FailLevel(levelName);
				}
				DAAnalytics.GetInstance ().SetLevelFaild (levelName);
			}
		}

		/// <summary>
		/// Third-party item names carry the currency suffix, so "Sword" bought with gold becomes
		/// "Sword_gold". DAAnalytics gets the bare name plus a MoneyType field.
		/// </summary>
		public static void SendPurchaseInfo(string pname, int num, double price, bool isGold)
		{
			if (Init)
			{
				string postfix = isGold ? "_gold" : "_diamond";
				if (IsTalkingData)
				{
					TDGAItem.OnPurchase(pname + postfix, num, price);
				}
				if (IsUmeng)
				{
					GA.Buy(pname + postfix, num, price);
				}
				DAAnalytics.GetInstance ().BuyItem (pname, num, price, isGold);
			}
		}

		/// <summary>
		/// Only TalkingData records the request, and ChargeSuccess later completes it with the same
		/// orderId.
		/// </summary>
		public static void ChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
		{
			if (Init)
			{
				if (IsTalkingData)
				{
					TDGAVirtualCurrency.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
				}
			}
		}

		/// <summary>
		/// TalkingData needs only the orderId given to ChargeRequest, while Umeng and DAAnalytics
		/// receive the amounts.
		/// </summary>
		public static void ChargeSuccess(string orderId, double cash, GA.PaySource source, double coin)
		{
			if (Init)
			{
				if (IsTalkingData)
				{
					TDGAVirtualCurrency.OnChargeSuccess(orderId);
				}
				if (IsUmeng)
				{
					GA.Pay(cash, source, coin);
				}
				DAAnalytics.GetInstance ().Pay (cash, coin);
			}
		}

		/// <summary>
		/// The source enum's name is the text sent to TalkingData and DAAnalytics.
		/// </summary>
		public static void Reward(double virtualCurrencyAmount, GA.BonusSource source)
		{
			if (Init)
			{
				if (IsTalkingData)
				{
					TDGAVirtualCurrency.OnReward(virtualCurrencyAmount, source.ToString());
				}
				if (IsUmeng)
				{
					GA.Bonus(virtualCurrencyAmount, source);
				}
				DAAnalytics.GetInstance ().Reward (virtualCurrencyAmount, source.ToString ());
			}
		}

		void OnDestory()
		{
			if(Init && IsTalkingData)
				TalkingDataGA.OnEnd();
		}
	}
}
