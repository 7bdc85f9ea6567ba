/*
 * Rotates this object by mouse drag, but only when the press started on one of the listed building
 * colliders or on the planet collider. The hit test runs once per press and is stored in
 * _colliding until the button is released. Presses that miss every building collider also close
 * the planet's build option panel.
 */
using DalneLio.Px.Home;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DragRotation ")]
    public class DragRotation : MonoBehaviour
    {
        public int speed;
        public float friction;
        public float lerpSpeed;

        private float xDeg = 0.0f;
        private float yDeg = 0.0f;
        private Quaternion fromRotation;
        private Quaternion toRotation;
        [Header("星球上的碰撞体")]
        public Collider planetColliders;
        public Collider[] buildColliders;

        /// <summary>
        /// Vector2.zero means "no press recorded yet"; a press exactly at screen pixel (0,0) looks
        /// the same, so the raycast repeats each frame while the press stays there.
        /// </summary>
        private Vector2 _mousePosFirst = Vector2.zero;
        private RaycastHit hit;

        private Collider _collider;

        private Collider _colliding;

        private void Update()
        {
            if (Input.GetMouseButton(0))
            {
                if (_mousePosFirst.Equals(Vector2.zero))
                {
                    _mousePosFirst = Input.mousePosition;
                    _colliding = _checkIsCollider(Input.mousePosition);
                }
                if (_colliding != null)
                {
                    // Example: speed 2, friction 0.5 and a Mouse X delta of 3 lower xDeg by 3
                    // degrees; the angles build up over the whole drag and are never reset.
                    xDeg -= Input.GetAxis("Mouse X") * speed * friction;
                    yDeg -= Input.GetAxis("Mouse Y") * speed * friction;
                    fromRotation = transform.rotation;
                    toRotation = Quaternion.Euler(yDeg, xDeg, 0);
                    // Moves only a fraction of the way toward the target each frame: deltaTime
                    // 0.016 with lerpSpeed 10 gives t = 0.16; Lerp clamps t to 1.
                    transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * lerpSpeed);
                }
            }
            if (Input.GetMouseButtonUp(0))
            {
                // Clearing both values lets the next press raycast again.
                _mousePosFirst.Set(0, 0);
                _colliding = null;
            }
        }

        /// <summary>
        /// Building colliders are checked first and returned without touching the build option
        /// panel. Any other hit, or no hit within 1000 units, disables the panel. The planet
        /// collider is returned only when useGUILayout is true.
        /// </summary>
        private Collider _checkIsCollider(Vector2 mousePos)
        {
            var ray = Camera.main.ScreenPointToRay(mousePos);
            if (Physics.Raycast(ray, out hit, 1000))
            {
                for (int i = 0; i < buildColliders.Length; i++)
                {
                    if (hit.collider.Equals(buildColliders[i]))
                    {
                        return buildColliders[i];
                    }
                }
                HomeView.Instance.planetView.DisableBuildOption();
                if (useGUILayout && hit.collider.Equals(planetColliders))
                {
                    return planetColliders;
                }

            }
            else
            {
                HomeView.Instance.planetView.DisableBuildOption();
            }

            return null;
        }
    }
}
