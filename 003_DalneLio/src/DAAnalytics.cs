/*
 * Builds analytics events for sessions, levels, purchases, charges and rewards, and posts each one
 * as a form to the DA URL held in the login server data. Each public event method fills a new
 * dictionary whose first key names the event, then passes it to SendEvent, which appends the
 * account id and the channel. GetInstance finds or creates a single component lazily and caches it
 * in a static field. On wake, and on each resume from pause, the component also activates the
 * Facebook app, first initializing the SDK if it isn't ready.
 */
using UnityEngine;
using System.Collections.Generic;
using Umeng;
using Facebook.Unity;
using System.Security.Cryptography;
using System.Text;
using System;
using DalneLio.Px;

namespace DalneLio
{
	/// <summary>
	/// Da analytics.
	/// ResumeGame
	/// LeaveGame
	/// SetPlayerLevel= [level]
	/// StartLevel=[type_lvl]
	/// EndLevel=[type_lvl]
	/// FaildLevel=[type_lvl]
	/// BuyItem= [itemName]&Num=[num]&Price=[Price]&MoneyType=Diamond
	/// Charge=[Amount]&Num=[xxx]
	/// Reward= [source] &Num=[num]
	/// </summary>
	public class DAAnalytics : MonoBehaviour
	{
		/// <summary>
		/// SendEvent adds these two fields to every event. The remaining keys follow the field
		/// formats listed in the summary above.
		/// </summary>
		public const string Key_RID = "RID";
		public const string Key_CHANNEL = "CHANNEL";

		public const string Key_ResumeGame = "ResumeGame";
		public const string Key_LeaveGame = "LeaveGame";
		public const string Key_SetPlayerLevel = "SetPlayerLevel";

		public const string Key_StartLevel = "StartLevel";
		public const string Key_EndLevel = "EndLevel";
		public const string Key_FaildLevel = "FaildLevel";

		public const string Key_BuyItem = "BuyItem";
		public const string Key_Charge = "Charge";
		public const string Key_Reward = "Reward";
		public const string Key_Num = "Num";
		public const string Key_Price = "Price";
		public const string Key_MoneyType = "MoneyType";
		public const string MoneyType_Gold = "Gold";
		public const string MoneyType_Diamond = "Diamond";

		private static DAAnalytics _instance;
		/// <summary>
		/// Sent as RID on every event. It stays null until SetAccount runs, so events sent earlier
		/// carry no account.
		/// </summary>
		private string _account;

		/// <summary>
		/// Returns the cached component if there is one, else one already in the scene, else a new
		/// GameObject with the component added. The result is cached, so later calls skip the scene
		/// search.
		/// </summary>
		public static DAAnalytics GetInstance()
		{
			if (_instance != null)
				return _instance;
			DAAnalytics dap = GameObject.FindObjectOfType<DAAnalytics>();
			if (dap == null)
			{
				GameObject dapObj = new GameObject(typeof(DAAnalytics).Name);
				dap = dapObj.AddComponent<DAAnalytics>();
			}
			_instance = dap;
			return _instance;
		}

		private static InitDelegate anf;
		/// <summary>
		/// FB.Init completes asynchronously, so when the SDK isn't ready yet, ActivateApp runs
		/// inside its callback.
		/// </summary>
		void Awake()
		{
			if (FB.IsInitialized)
			{
				FB.ActivateApp();
			} else
			{
				FB.Init(() =>
					{
						FB.ActivateApp();
					}, null, null);
			}
		}

		void OnApplicationPause(bool pauseStatus)
		{
			// Only the resume case, where pauseStatus is false, reactivates the app; going into
			// pause does nothing.
			if (!pauseStatus)
			{
				//app resume
				if (FB.IsInitialized)
				{
					FB.ActivateApp();
					Debug.Log(">> OnApplicaitonPuase fb active app! -- " + pauseStatus.ToString());
				}
				else
				{
					//Handle FB.Init
					FB.Init(() =>
						{
							FB.ActivateApp();
							Debug.Log(">> OnApplicaitonPuase fb active app! -- " + pauseStatus.ToString());
						}, null, null);
				}
			}
		}

		public void ResumeGame()
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_ResumeGame, string.Empty);
			SendEvent(dic);
		}

		public void LeaveGame()
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_LeaveGame, string.Empty);
			SendEvent(dic);
		}

		public void SetAccount(string account)
		{
			_account = account;
			// Sends a resume event at once, so the newly set RID is recorded.
			ResumeGame ();
		}

		public void SetLevelBegin(string level)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_StartLevel, level);
			SendEvent(dic);
		}

		public void SetLevelEnd(string level)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_EndLevel, level);
			SendEvent(dic);
		}

		public void SetLevelFaild(string level)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_FaildLevel, level);
			SendEvent(dic);
		}

		public void SetPlayerLevel(int level)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_SetPlayerLevel, level.ToString());
			SendEvent(dic);
		}

		/// <summary>
		/// Example: BuyItem("Sword", 2, 50, false) posts BuyItem=Sword, Num=2, Price=50 and
		/// MoneyType=Diamond, plus RID and CHANNEL.
		/// </summary>
		public void BuyItem(string pname, int num, double price, bool isGold)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_BuyItem, pname);
			dic.Add(Key_Num, num.ToString());
			dic.Add(Key_Price, price.ToString());
			dic.Add(Key_MoneyType, isGold ? MoneyType_Gold : MoneyType_Diamond);
			SendEvent(dic);
		}

		/// <summary>
		/// cash becomes the Charge value and coin becomes the Num value.
		/// </summary>
		public void Pay(double cash, double coin)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_Charge, cash.ToString());
			dic.Add(Key_Num, coin.ToString());
			SendEvent(dic);
		}

		public void Reward(double amount, string source)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(Key_Reward, source);
			dic.Add(Key_Num, amount.ToString());
			SendEvent(dic);
		}

		/// <summary>
		/// Event fields go first, then RID and CHANNEL. The POST starts when the WWW object is
		/// constructed.
		/// </summary>
		public void SendEvent(Dictionary<string, string> dic)
		{
			WWWForm form = new WWWForm();
			foreach (var item in dic)
			{
				form.AddField(item.Key, item.Value);
			}
			form.AddField(Key_RID, _account);
			form.AddField(Key_CHANNEL, Const.GameChannel);
			WWW www = new WWW(SingletonBase<NetModel>.Instance.LoginGameServerData.DAUrl , form);
		}



		/// <summary>
		/// Hashes the string's bytes in the platform default encoding and returns BitConverter's
		/// text form: uppercase hex pairs joined by hyphens, so the 20-byte SHA-1 digest gives 59
		/// characters.
		/// </summary>
		public static string SHA1_Hash(string str_sha1_in)
		{
			SHA1 sha1 = new SHA1CryptoServiceProvider();

			byte[] bytes_sha1_in = Encoding.Default.GetBytes(str_sha1_in);

			byte[] bytes_sha1_out = sha1.ComputeHash(bytes_sha1_in);

			string str_sha1_out = BitConverter.ToString(bytes_sha1_out);

			return str_sha1_out;
		}

	}
}
