/*
 * Forces the player to tap one home-screen building. Run disables the collider mask, spawns a
 * pooled pointer object and finds the building of the requested type. It then locks planet
 * rotation and every building's click except the target's, rotates the home view toward the target
 * and subscribes Taped to EasyTouch simple taps. Taped ignores taps on anything else. A tap on the
 * building's collider undoes each of those steps, unsubscribes Taped and calls Next and then
 * Clear.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventForceClickBuilding : ViewEventSystem.ViewEvent
    {
        private Buildings _buildingType;
        private string _infoText;
        private Home.BuildingView _building;
        private Home.BuildingView[] _buildings;
        private GameObject _goEvent;
        private Collider _collider;
        private Vector3 _infoOffset;
        private UIEventForceClick _uiForceClick;

        public ViewEventForceClickBuilding(Buildings buildingType, string infoText, Vector3 infoOffset)
        {
            this._buildingType = buildingType;
            this._infoText = infoText;
            this._infoOffset = infoOffset;
        }

        public override void Run()
        {
            UIEventCoverMask.Instance.SetColliderMask(false);

            _goEvent = PoolController.Spawn("EventForceClickBuilding").gameObject;
            GameEventCenter.Instance.AddEventGameObject(_goEvent);

            _buildings = GameObject.FindObjectsOfType<Home.BuildingView>();
            // Array.Find returns null when no building of this type exists, and the next line
            // dereferences the result, so the building must be present in the scene.
            _building = Array.Find(_buildings, view => view.BuildingType == _buildingType);
            _collider = _building.GetComponentInChildren<Collider>();

            PlanetRotation.EnableManualRotation(false);//禁止地球旋转；
            Array.ForEach(_buildings, view => view.EnableClick(false));
            _building.EnableClick(true);
            // Moving the building to layer 9 and stopping the outside spin happen in the rotation
            // callback, once the home view has turned to the building.
            Home.HomeView.RotationToBuilding(_buildingType, () =>
            {
                Utils.ChangeLayer(_building.gameObject, 9);
                PlanetRotation.outsideIsSpin = false;
            });

            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            _uiForceClick.Init(_building.gameObject, _infoText, _infoOffset, true, true);

            EasyTouch.SetEnabled(true);
            EasyTouch.On_SimpleTap += Taped;
        }

        void Taped(Gesture gesture)
        {
            // The check is against the collider's object, so taps elsewhere leave the handler
            // subscribed and the event running.
            if (gesture.pickedObject == _collider.gameObject)
            {
                PlanetRotation.EnableManualRotation(true);
                Array.ForEach(_buildings, view => view.EnableClick(true));
                Utils.ChangeLayer(_building.gameObject, 0);
                Utils.ChangeLayer(_uiForceClick.gameObject, 0);
                PoolController.Despawn(_goEvent);
                if (_uiForceClick != null)
                {
                    _uiForceClick.HideCursor();
                }
                UIEventCoverMask.Instance.SetColliderMask(true);
                EasyTouch.SetEnabled(false);
                EasyTouch.On_SimpleTap -= Taped;
                Debug.Log(base.GetType().Name + "事件结束");
                base.Next();
                base.Clear();
            }
        }
    }
}
