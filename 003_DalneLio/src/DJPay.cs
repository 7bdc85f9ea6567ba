/*
 * Bridges to an Android payment plugin class through Unity's JNI helpers. Init passes the current
 * activity, the app id and the server's order and notify URLs to the plugin, and Pay forwards one
 * order. OnPayResult receives the plugin's response code and reports success or failure to
 * PayModel.
 */
using System;
using UnityEngine;
using DalneLio.Px;

namespace DalneLio
{

	public class DJPay : MonoBehaviour
	{
		private static string UNITIY_CLASS = "com.unity3d.player.UnityPlayer";

		private static string Pay_CLASS = "com.dalnelio.ipaynow.DJPay";

		private static string AppID = "YOUR_IPAYNOW_APP_ID";

		private static DJPay _instance;

		public static DJPay GetInstance()
		{
			if (_instance != null)
			{
				return _instance;
			}
			DJPay mw = FindObjectOfType(typeof(DJPay)) as DJPay;
			if (mw == null)
			{
				GameObject mwObj = new GameObject(typeof(DJPay).Name);
				_instance = mwObj.AddComponent<DJPay>();
			}
			else
			{
				_instance = mw;
			}
			return _instance;
		}

		void Start()
		{
			DontDestroyOnLoad(this);
		}

		private static AndroidJavaClass unityClass; 

		private static AndroidJavaClass payClass;

		/// <summary>
		/// Must run before Pay, which calls through the payClass set here.
		/// </summary>
		public void Init()
		{
			unityClass = new AndroidJavaClass(UNITIY_CLASS);  

			payClass = new AndroidJavaClass(Pay_CLASS); 

			AndroidJavaObject obj = unityClass.GetStatic<AndroidJavaObject>("currentActivity");  

			payClass.CallStatic("Init", obj, AppID, SingletonBase<NetModel>.Instance.LoginGameServerData.GetOrderUrl, SingletonBase<NetModel>.Instance.LoginGameServerData.NotifyUrl);

		}

		/// <summary>
		/// The amount is passed to the plugin as a string.
		/// </summary>
		public void Pay(string orderName, int orderAmt, string roleId, string reservedMsg)
		{
			payClass.CallStatic("Pay", orderName, orderAmt.ToString(), roleId, reservedMsg);
		}
		/// <summary>
		/// Only "00" counts as success; every other code ends the payment as failed. Codes other
		/// than 01, 02 and 03 log an empty status.
		/// </summary>
		public void OnPayResult(string respCode)
		{

			string tips = string.Empty;
			if (respCode.Equals("00"))
			{
				SingletonBase<PayModel>.Instance.EndPay(true);
				tips = "交易状态:成功";
				TipsUtility.WarningTips("充值成功！请等待充值到账", null);
			}
			else
			{
				SingletonBase<PayModel>.Instance.EndPay(false);
			}

			if (respCode.Equals("02"))
			{
				tips = "交易状态:取消";
			}
			if (respCode.Equals("01"))
			{
				tips = "交易状态:失败";
			}
			if (respCode.Equals("03"))
			{
				tips = "交易状态:未知";
			}
			Debug.Log("pay result:" + tips); 

		}

	}
}
