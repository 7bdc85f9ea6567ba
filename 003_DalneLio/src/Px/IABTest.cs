/*
 * A test screen for Google Play billing. Start wires the dropdown and connection-state events and
 * initializes the manager. Connect registers two product ids and a one-entry pay table once the
 * connection succeeds. The dropdown chooses the SKU that Buy purchases, and BuyComplete writes the
 * outcome to MessageText.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ IABTest ")]
	public class IABTest  : MonoBehaviour 
	{
		
		public Text StateText;
		public Text MessageText;
		public Dropdown DropList;

		/// <summary>
		/// Stays unset until the dropdown's value first changes.
		/// </summary>
		private string SKU;
		// Use this for initialization
		void Start () 
		{
			DropList.onValueChanged.AddListener(Change);
			GooglePlayConnection.ActionConnectionStateChanged += ChangeState;

			// Removing first keeps this object's handler from being registered twice on the shared
			// manager instance.
			DJGooglePlayManager.Instance.OnPurchaseComplete.RemoveListener(BuyComplete);
			DJGooglePlayManager.Instance.OnPurchaseComplete.AddListener(BuyComplete);
			DJGooglePlayManager.Instance.InitGooglePlay ();
		}

		private void ChangeState(GPConnectionState state)
		{
			StateText.text = "state:"+state;
		}

		public void Connect()
		{
			// The callback shows "OK" and sets up the store on success, or shows the response text
			// on failure.
			DJGooglePlayManager.Instance.ConnectGooglePlay ((bool isSuccess, GooglePlayerTemplate playerInfo, string respInfo) => {
				if (isSuccess)
				{
					MessageText.text ="OK";
					PayTemplate pay = new PayTemplate();
					pay.Id = 1;
					pay.Type =1;
					pay.Diamond =1;
					AndroidInAppPurchaseManager.Instance.AddProduct("ALC");
					AndroidInAppPurchaseManager.Instance.AddProduct("android.test.purchased");
					DJGooglePlayManager.Instance.InitPlayStore(new PayTemplate[]{pay});
					
				}
				else
				{
					MessageText.text = respInfo;
				}
			});
		}


		public void Buy()
		{
			DJGooglePlayManager.Purchase (SKU);
		}

		public void Change( int skuId)
		{
			// An index outside 0 to 2 leaves the previous SKU in place.
			switch (skuId)
			{
				case 0:
					SKU = "ALC";
					break;
				case 1:
					SKU = "android.test.purchased";
					break;
				case 2:
					SKU = "px_01_001";
					break;
			}
			
			Debug.Log(SKU);
		}

		public void BuyComplete( BillingResult result)
		{
			if (result.isSuccess)
			{
				// The purchase SKU is read only on success.
				MessageText.text = result.message +" "+result.isSuccess+ " "+result.purchase.SKU;
			}
			else
			{
				MessageText.text ="Fail:"+ result.message;
			}
		}
	}
}
