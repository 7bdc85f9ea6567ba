/*
 * Deactivates itself in Awake. Skip asks ExploreModel to skip exploration and shows the
 * skip-failure error tip when that call returns false.
 */
using UnityEngine;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;

public class TempSkipExplore : MonoBehaviour
{
	void Awake()
	{
		gameObject.SetActive(false);
	}

	public void Skip()
	{
		bool isDone = DalneLio.SingletonBase<DalneLio.Px.ExploreModel>.Instance.SkipExplore();
		if (!isDone)
		{
			Singleton<DalneLio.Px.GlobalErrorTipPanel>.Instance.ShowError(DalneLio.Px.TxtConst.ExploreSkipFailTips);
		}
	}
}
