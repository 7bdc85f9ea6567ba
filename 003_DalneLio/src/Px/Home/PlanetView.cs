/*
 * Binds each child BuildingView to its BuildingData from PlanetModel and handles clicks on
 * buildings. Init sorts the views by BuildingType, and every later lookup by type goes through
 * BuildingsTypeToBuildingViewIndex into that sorted array. A click closes any open option window
 * and, for Locked, NeedUnlock and Idle buildings, shows one option window that is created on first
 * use and then reused. RotationToBuilding tweens the planet to a fixed angle per building, then
 * runs the callback or the click handling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px.Home {
	[AddComponentMenu("DalneLio/Px/Home/ PlanetView ")]
	public class PlanetView : MonoBehaviour {
		
		private BuildingView[] buildingViews;
		private GameObject buildOptionWindowObj;

		[HideInInspector]
		public IEnumerator buildingContinum;
		[HideInInspector]
		public BuildingView currentBuildingView;

		/// <summary>
		/// One angle per building, indexed by the building id cast to int; its eleven entries match
		/// the eleven cases of BuildingsTypeToBuildingViewIndex.
		/// </summary>
		readonly static Vector3[] BuildingRotationAngle = {
			new Vector3(48.31f, 156.5f, 333.9f),
			new Vector3(28.3f, 100.3f, 354.6f),
			new Vector3(117.4f, 65.6f, 406.9f),
			new Vector3(217.3f, 37.4f, 194.1f),
			new Vector3(207.3f, -37.7f, 205.4f),
			new Vector3(181.7f, 98.4f, 105.7f),
			new Vector3(62.4f, 20.5f, 26.8f),
			new Vector3(34.3f, 162.4f, 73.4f),

			new Vector3(-111.2f, 185.2f, -6.1f),
			new Vector3(115.9f, 182f, -71f),
			new Vector3 (34.6f, 233.2f, -19.7f),
		};
		public void Init() {
			buildingViews = GetComponentsInChildren<BuildingView>();
			// Sorted so array positions match the indexes that BuildingsTypeToBuildingViewIndex
			// returns. A count mismatch with the data is only logged.
			this.buildingViews = (from item in buildingViews orderby item.BuildingType select item).ToArray();
			var dic = PlanetModel.Instance.BuildingDataDic;
			if(dic.Count != buildingViews.Length) {
				Debug.LogError("星球数量和 数据的 数量不对啊" + dic.Count + " " + buildingViews.Length);
			}
			for (int i = 0; i < buildingViews.Length; i++) {
				var type = buildingViews[i].BuildingType;
				buildingViews[i].InitView(dic[type], this);
			}
		}

		public void OnClickBuilding(Buildings clickedBuilding) {
			DisableBuildOption();
			// Buildings in any other status get no option window; for them the click only closes
			// the open one.
			switch (this.buildingViews [BuildingsTypeToBuildingViewIndex (clickedBuilding)].BuildingData.Status) {
			case BuildingStatus.Locked:
			case BuildingStatus.NeedUnlock:
			case BuildingStatus.Idle:
				DisplayBuidingOption (clickedBuilding);
				break;
			}

			HomeView.isLock = false;
		}

		public bool CutRibbon(Buildings building) {
			return true;
		}

		public bool DisableBuildOption() {
			// Returns true whenever the window exists, even if it was already hidden.
			if (buildOptionWindowObj) {
				buildOptionWindowObj.SetActive (false);
				return true;
			}
			return false;
		}

		private void DisplayBuidingOption(Buildings clickedBuilding) {
			if(buildOptionWindowObj == null) {
				// Created once from the Home/BuildOption resource and parented to the home UI root
				// without keeping its world position; later clicks reuse it with new data.
				buildOptionWindowObj = (UnityEngine.Object.Instantiate(Resources.Load("Home/BuildOption")) as GameObject);
				buildOptionWindowObj.transform.SetParent(HomeView.Instance.UIRoot, false);
			}

			buildOptionWindowObj.SetActive (true);
			buildOptionWindowObj.GetComponent<BuildingOptionView> ().Init (buildingViews [BuildingsTypeToBuildingViewIndex(clickedBuilding)].BuildingData, this);
		}

		public void EnterBuilding(Buildings type, INodeViewParam param = null){
			GeneralView.Instance.OpenNodeView (GeneralView.Instance.BuildingsToNodeViewEnum (type)[0], param);
		}

		public void RotationToBuilding(Buildings id, Action callback = null) {
            Debug.Log(id);
			// A 0.6 s linear tween, where RotateMode.Fast takes the shortest path. With no
			// callback, arriving at the building acts as a click on it.
			transform.DORotate(PlanetView.BuildingRotationAngle[(int)id],0.6f,RotateMode.Fast).SetEase(Ease.Linear).OnComplete (() => {
				if(callback != null) {
					callback();
				} else {
					OnClickBuilding(id);
				}
			});
		}

		public static int BuildingsTypeToBuildingViewIndex(Buildings type) {
			switch (type) {
			case Buildings.POPCORN_FACTORY:
				return 0;
			case Buildings.POPCORN_STORAGE:
				return 1;
			case Buildings.MISSION_BOARD:
				return 2;
			case Buildings.ARENA:
				return 3;
			case Buildings.OFFICE:
				return 4;
			case Buildings.PHONE_BOOTH:
				return 5;
			case Buildings.STORE:
				return 6;
			case Buildings.CHALLENGE_TOWER:
				return 7;
			case Buildings.VIP:
				return 8;
			case Buildings.ACTIVITY_CENTER:
				return 9;
			case Buildings.GUILD:
				return 10;
			// Unknown types log an error and fall back to index 0, the first sorted view.
			default: 
				Debug.LogError("没有处理的建筑类型");
				return 0;
			}
		}
	}
}
