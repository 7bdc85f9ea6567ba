/*
 * Pinch gestures move PlanetTrans along its local z axis, keeping x and y at their Awake values. A
 * pinch-out lowers z and a pinch-in raises it, each event by ChangeDelta times the frame time.
 */
using UnityEngine;

namespace DalneLio.Px {
	[AddComponentMenu("DalneLio/Px/ PlanetScaler ")]
	public class PlanetScaler : MonoBehaviour{

		public float MaxZ;
		public float MinZ;

		public Transform PlanetTrans;

		public float ChangeDelta;
		private float originX;
		private float originY;
		private float currentZ;

		private void Awake(){
			originX = PlanetTrans.localPosition.x;
			originY = PlanetTrans.localPosition.y;
		}

		private void OnSpawned(){
			EasyTouch.On_PinchIn += OnPinchIn;
			EasyTouch.On_PinchOut += OnPinchOut;
		}

		private void OnPinchOut(Gesture gesture)
		{
			Debug.Log("Hit OnPinchIn");
			Debug.Log("PlanetTrans.localPosition.z:", PlanetTrans.localPosition.z);
			Debug.Log("MinZ:", MinZ);
			// The bound is checked before stepping, so z can pass MinZ by up to one step; the same
			// holds for MaxZ in OnPinchIn.
			if (PlanetTrans.localPosition.z > MinZ)
			{
				currentZ = PlanetTrans.localPosition.z;
				PlanetTrans.localPosition = new Vector3(originX, originY, currentZ - ChangeDelta * Time.deltaTime);
			}
		}

		private void OnPinchIn(Gesture gesture)
		{
			Debug.Log("Hit OnPinchOut");
			Debug.Log("PlanetTrans.localPosition.z:", PlanetTrans.localPosition.z);
			Debug.Log("MaxZ:", MaxZ);
			if (PlanetTrans.localPosition.z < MaxZ)
			{
				currentZ = PlanetTrans.localPosition.z;
				PlanetTrans.localPosition = new Vector3(originX, originY, currentZ + ChangeDelta * Time.deltaTime);
			}
		}


		private void OnDespawned(){
			EasyTouch.On_PinchIn -= OnPinchIn;
			EasyTouch.On_PinchOut -= OnPinchOut;
		}

		private void OnDestroy(){
			OnDespawned ();
		}
	}
}
