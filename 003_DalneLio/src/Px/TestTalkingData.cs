/*
 * A test panel for analytics calls. One button sets the account, and another reports a fixed 20
 * CNY charge for the entered order id. The generate buttons fill the fields with the current
 * timestamp. Each result goes to the static Status string, which Update copies to the label when
 * it differs.
 */
using DalneLio;
using UnityEngine;
using UnityEngine.UI;
using System;

namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ TestTalkingData ")]
	public class TestTalkingData : MonoBehaviour 
	{
		[HideInInspector]
		public static string Status = null;
		public Text StatusText;

		public Button AccountBtn;
		public InputField AccountInput;
		public Button AccountGenerateBtn;


		public Button BuyBtn;
		public InputField BuyInput;
		public Button BuyGenerateBtn;

		void Update()
		{
			if(StatusText.text != Status)
			{
				StatusText.text = Status;
			}
		}

		// Use this for initialization
		void Start () 
		{
			AccountBtn.onClick.AddListener(
				()=>{
					if (AccountInput.text.IsNOTNullOrEmpty())
					{
						TDGAAccount.SetAccount(AccountInput.text);
						Status = "AccountSuccess";
					}
					else
					{
						Status = "AccountEmpty";
					}
				});

			AccountGenerateBtn.onClick.AddListener(
				()=>{
					Status = GenerateOnly();
					AccountInput.text = Status;
				});

			BuyBtn.onClick.AddListener(
				()=>{
					if (BuyInput.text.IsNOTNullOrEmpty())
					{
						// The input text serves as both order id and product id, with amount 20
						// and virtual currency 20.
						TDGAVirtualCurrency.OnChargeRequest(BuyInput.text,BuyInput.text,20,"CNY",20,"Test");
						TDGAVirtualCurrency.OnChargeSuccess(BuyInput.text);
						Status = "BuySuccess";
					}
					else
					{
						Status = "BuyEmpty";
					}
				});

			BuyGenerateBtn.onClick.AddListener(
				()=>{
					Status = GenerateOnly();
					BuyInput.text = Status;

				});

			GameAnalytics.OnResume();
		}

		private string GenerateOnly()
		{
			// The "F" pattern is the culture's full date and time, which changes every second.
			return DateTime.Now.ToString("F");
		}
	}
}
