/*
 * Keeps the list of recharge items and finds their container by path each time it is accessed.
 * BuyItem's int parameter matches RechargeItem's click callback.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ RechargeMainView ")]
public class RechargeMainView : MonoBehaviour 
{
	public List<RechargeItem>					Items = new List<RechargeItem>();

	/// <summary>
	/// Looked up on every access of ItemListTransform. Transform.Find returns null if the path is
	/// missing.
	/// </summary>
	private const string						ItemListPath = "FrontPanle/FrontPanle/ItemMask/ItemList"; 


	// item表格list
	public Transform							ItemListTransform { get { return transform.Find(ItemListPath); } }


	public void BuyItem(int id)
	{
	}
}
}
