/*
 * Guide overlay that points a cursor at a target object and may show a text box. Init sets the
 * target, which parts are visible, the camera and the sort order. Update then moves the cursor
 * onto the target every frame until HideCursor or OnDespawned stops it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ UIEventForceClick ")]
    public class UIEventForceClick : MonoBehaviour
    {
        [SerializeField]
        private Transform _cursor;
        [SerializeField]
        private GameObject _info;
        [SerializeField]
        private Text _text;
        [SerializeField]
        private GameObject _hand;
        [SerializeField]
        private GameObject _arrow;
        [SerializeField]
        private Canvas _canvas;
        /// <summary>
        /// The object the cursor follows; when it is null, cursor updates stop.
        /// </summary>
        private GameObject _targetGO;
        private bool _isShowCursor;

        /// <summary>
        /// Set by HideCursor and cleared only by Init, so a hidden cursor stays hidden even though
        /// Update keeps running.
        /// </summary>
        private bool _isHidedCursor;

        /// <summary>
        /// Text box position used when Init receives Vector2.zero as the offset.
        /// </summary>
        private static readonly Vector2 DefaultInfoOffset = new Vector2(0, 280);
        public void Init(GameObject targetGO, string text, Vector2 infoOffset, bool isForceClickTarget,
            bool isShowCursor = true)
        {
            _targetGO = targetGO;
            _isShowCursor = isShowCursor;
            _isHidedCursor = false;
            // The cursor starts hidden and first appears on the next UpdateCursorPos, already
            // placed on the target.
            _cursor.gameObject.SetActive(false);
            // The hand shows only for forced clicks with the cursor on; the arrow shows for
            // non-forced hints.
            _hand.SetActive(isForceClickTarget && isShowCursor);
            if (_arrow != null) { _arrow.SetActive(!isForceClickTarget); }

            if (string.IsNullOrEmpty(text))
            {
                _info.SetActive(false);
            }
            else
            {
                _text.text = text;
                _info.SetActive(true);
            }

            // During combat the canvas uses the camera found by name and the post-processing
            // layer; otherwise it uses the main camera and the UI layer.
            var combatView = FindObjectOfType<CombatView>();
            if (combatView != null)
            {
                _canvas.worldCamera = GameObject.Find("Temporary_Camera(Clone)").GetComponent<Camera>();
                _canvas.gameObject.SetChildrenLayers((int)Layer.PostProcessing);
            }
            else
            {
                _canvas.worldCamera = Camera.main;
                _canvas.gameObject.SetChildrenLayers((int)Layer.UI);
            }

            // Forced clicks sort at 10020 and hint-only overlays at 10060, which places hint-only
            // overlays above forced clicks.
            if (_canvas != null) { _canvas.sortingOrder = isForceClickTarget ? 10020 : 10060; }

            _info.transform.localPosition = infoOffset != Vector2.zero
                ? infoOffset
                : DefaultInfoOffset;
        }

        /// <summary>
        /// Picks the target position in this order: a RectTransform gives its rect centre in world
        /// space; otherwise a PolygonCollider2D gives its bounds centre; otherwise the first child
        /// renderer gives its bounds centre, and the hand is also moved to the world cover layer.
        /// </summary>
        private Vector3 GetCursorPos(GameObject targetGo)
        {
            Vector3 result;
            var rect = targetGo.GetComponent<RectTransform>();
            var collider = targetGo.GetComponent<PolygonCollider2D>();
            if (rect != null)
            {
                var p = rect.rect.center;
                var wp = targetGo.transform.TransformPoint(p);
                result = wp;
            }
            else if (collider != null)
            {
                var bounds = collider.bounds;
                result = bounds.center;
            }
            else //3D
            {
                result = targetGo.GetComponentInChildren<Renderer>().bounds.center;
                Utils.ChangeLayer(_hand.gameObject, (int)Layer.WorldCoverMask);
            }
            // A z below 0 or above 2 is treated as a world point. It is converted to screen
            // pixels, shifted so the screen centre is zero, and then mapped through the cursor's
            // parent. For example, on a 1920 by 1080 screen, pixel (1160, 640) becomes (200, 100)
            // before that mapping.
            if (Math.Abs(result.z - 1f) > 1f) //需要把世界坐标转到屏幕坐标
            {
                result = Camera.main.WorldToScreenPoint(result);
                Vector3 localScreenPostion = new Vector3(result.x - Screen.width / 2,
                    result.y - Screen.height / 2, 0f);
                result = _cursor.transform.parent.TransformPoint(localScreenPostion);
            }
            return result;
        }

        public void HideCursor()
        {
            _cursor.gameObject.SetActive(false);
            _isHidedCursor = true;
        }

        private void Update()
        {
            UpdateCursorPos();
        }

        private void UpdateCursorPos()
        {
            if (_targetGO == null)
            {
                return;
            }
            if (_isHidedCursor)
            {
                return;
            }
            if (!_isShowCursor)
            {
                return;
            }
            _cursor.position = GetCursorPos(_targetGO);
            _cursor.gameObject.SetActive(true);
        }

        private void OnDespawned()
        {
            _targetGO = null;
        }
    }
}
