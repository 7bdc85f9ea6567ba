/*
 * Lets the player spin the planet by dragging, and keeps it turning slowly on its own when left
 * alone. A drag that starts on a building or planet collider adds torque to the Rigidbody on each
 * event; any other touch, or a finger that barely moves, raises angular drag to brake. After
 * release, Update waits two seconds and then rotates the planet steadily. The static flags let
 * other code stop the idle spin or block dragging. Touch handlers are added in OnSpawned and
 * removed in OnDespawned, which OnDestroy also calls.
 */
using System;
using UnityEngine;

namespace DalneLio.Px {
	public class PlanetRotation : MonoBehaviour {

		public Single Amount;

		private Vector2 _mousePosFirst = Vector2.zero;
		private Vector2 _mousePosNow;
		private Vector2 _mousePosPreFrame;
		private Rigidbody _rigidbody;
		private float _initAngularDrag;

		[Header("星球上的碰撞体")]
		public Collider planetColliders;
		public Collider[] buildColliders;
		private Collider _collider;

		RaycastHit hit;
		private Collider _colliding;

		void Awake(){
			_rigidbody = GetComponent<Rigidbody> ();
			// Kept so a drag can restore the normal drag after braking has set it to 1000.
			_initAngularDrag = _rigidbody.angularDrag;
		}
		/// <summary>
		/// 默认星球转动
		/// </summary>
		private bool isSpin = true;

		/// <summary>
		/// 转动速度
		/// </summary>
		private float spinSpeed =0.1f;
		/// <summary>
		/// 延时时间
		/// </summary>
		private float spindelayTime = 2f;
		private float spindelayDeltaTime;

		/// <summary>
		/// 外部判断是否 转动
		/// </summary>
		public static bool outsideIsSpin = true;

		private static bool _enableManualRotation = true;

		private void OnSpawned(){
			EasyTouch.On_TouchDown += OnTouchDown;
			EasyTouch.On_TouchUp+=OnTouchUp;
		}

		public static void EnableManualRotation(bool isEnable){
			_enableManualRotation = isEnable;
		}

		private void OnTouchDown(Gesture gesture)
		{
			if(!_enableManualRotation) return;
			if (Input.touchCount > 1) {
				return;
			}

			// 记录初始拖动位置
			if (_mousePosFirst.Equals (Vector2.zero)) {
				_mousePosFirst = gesture.position;
				_mousePosPreFrame = gesture.position;
				_colliding = _checkIsCollider(gesture.pickedObject);
			}

			_mousePosNow = gesture.position;
			var delta = _mousePosNow - _mousePosPreFrame;
			_mousePosPreFrame = _mousePosNow;

			if (_colliding != null && delta.magnitude >= 1) {
				isSpin = false;
				_rigidbody.angularDrag = _initAngularDrag;
				// 开始旋转星球
				float torqueY = delta.x * Amount * Time.deltaTime;
				float torqueX = delta.y * Amount * Time.deltaTime;
                //如果没有这一句的话，就是按标准的世界坐标轴来旋转星球，
                //加入的话，就是按照自身的坐标系来旋转星球。
				_rigidbody.AddTorque (transform.InverseTransformDirection (transform.up) * -torqueY, ForceMode.VelocityChange);
				_rigidbody.AddTorque (transform.InverseTransformDirection (transform.right) * torqueX, ForceMode.VelocityChange);
			} else {
				_rigidbody.angularDrag = 1000f;
			}
		}

		private void OnTouchUp(Gesture gesture)
		{
			isSpin = true;
			_mousePosFirst = Vector2.zero;
			_colliding = null;
		}

		private void Update()
		{
			if (isSpin&&outsideIsSpin)
			{
				spindelayDeltaTime += Time.deltaTime;
				// The delay counter resets whenever the planet is held, so the idle spin restarts
				// two seconds after release. The spin then turns about -4.5 degrees per second on
				// the world x and y axes.
				if (spindelayDeltaTime >= spindelayTime)
				{
					transform.Rotate(new Vector3(45f, 45f, 0f) * Time.deltaTime * -spinSpeed, Space.World);
				}
			}
			else
			{
				spindelayDeltaTime = 0;
			}
		}

		private Collider _checkIsCollider(Vector2 mousePos){
			Ray ray = Camera.main.ScreenPointToRay(mousePos);
			if (Physics.Raycast (ray, out hit, 1000)) {
				for (int i = 0; i < buildColliders.Length; i++) {
					if (hit.collider.Equals (buildColliders [i])) {
						return buildColliders [i];
					}
				}
				if (hit.collider.Equals (planetColliders)) {
					return planetColliders;
				}
			}
			return null;
		}

		private Collider _checkIsCollider(GameObject pickedObject){
			if (pickedObject == null) {
				return null;
			}
			var collider = pickedObject.GetComponent<Collider> ();
			if (collider == null) {
				return null;
			}
			// Building colliders are checked before the planet collider, so a hit on a building
			// returns the building.
			for (int i = 0; i < buildColliders.Length; i++) {
				if (collider == buildColliders [i]) {
					return buildColliders [i];
				}
			}
			if (collider == planetColliders) {
				return planetColliders;
			}
			return null;
		}

		private void OnDespawned(){
			EasyTouch.On_TouchDown -= OnTouchDown;
			EasyTouch.On_TouchUp-=OnTouchUp;
		}

		private void OnDestroy(){
			OnDespawned ();
		}
	}
}
