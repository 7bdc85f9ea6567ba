// Stand-in for the Unity engine: UnityEngine.UI.ScrollRect (content position kept as state; drags move the content).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Drags and the normalized-position setters move content.anchoredPosition at once and raise
    /// onValueChanged on the spot. Unity clamps or rubber-bands the content by movementType and
    /// elasticity, keeps both scrollbars in step, and raises the event from LateUpdate. This stub
    /// does none of that: those four settings are only stored.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] float m_Elasticity = 0.1f;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] Scrollbar m_HorizontalScrollbar;
        [SerializeField] Scrollbar m_VerticalScrollbar;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        Vector2 m_Velocity;
        bool m_Dragging;
        Vector2 m_PointerStartLocalCursor, m_ContentStartPosition;

        public RectTransform content { get => m_Content; set => m_Content = value; }
        public bool horizontal { get => m_Horizontal; set => m_Horizontal = value; }
        public MovementType movementType { get => m_MovementType; set => m_MovementType = value; }
        public float elasticity { get => m_Elasticity; set => m_Elasticity = value; }
        public Scrollbar horizontalScrollbar { get => m_HorizontalScrollbar; set => m_HorizontalScrollbar = value; }
        public Scrollbar verticalScrollbar { get => m_VerticalScrollbar; set => m_VerticalScrollbar = value; }
        public ScrollRectEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
        protected RectTransform viewRect => m_Viewport != null ? m_Viewport : (RectTransform)transform;

        Rect ContentRectInView()
        {
            if (m_Content == null) return new Rect();
            var r = m_Content.rect;
            var min = (Vector2)viewRect.InverseTransformPoint(m_Content.TransformPoint(r.min));
            var max = (Vector2)viewRect.InverseTransformPoint(m_Content.TransformPoint(r.max));
            return Rect.MinMaxRect(min.x, min.y, max.x, max.y);
        }
        float NormalizedOnAxis(int axis)
        {
            Rect c = ContentRectInView(), v = viewRect.rect;
            float hidden = c.size[axis] - v.size[axis];
            if (hidden <= 0f) return axis == 1 && c.min[axis] > v.min[axis] ? 1f : 0f;
            return (v.min[axis] - c.min[axis]) / hidden;
        }
        void SetNormalizedOnAxis(float value, int axis)
        {
            if (m_Content == null) return;
            Rect c = ContentRectInView(), v = viewRect.rect;
            float hidden = c.size[axis] - v.size[axis];
            float target = v.min[axis] - value * hidden;
            float delta = target - c.min[axis];
            if (Mathf.Abs(delta) < 0.01f) return;
            var ap = m_Content.anchoredPosition; ap[axis] += delta; m_Content.anchoredPosition = ap;
            m_Velocity[axis] = 0f;
            m_OnValueChanged.Invoke(normalizedPosition);
        }
        public Vector2 normalizedPosition { get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); set { SetNormalizedOnAxis(value.x, 0); SetNormalizedOnAxis(value.y, 1); } }
        public float horizontalNormalizedPosition { get => NormalizedOnAxis(0); set => SetNormalizedOnAxis(value, 0); }
        public float verticalNormalizedPosition { get => NormalizedOnAxis(1); set => SetNormalizedOnAxis(value, 1); }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal) position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical) position.y = m_Content.anchoredPosition.y;
            if (position != m_Content.anchoredPosition) { m_Content.anchoredPosition = position; m_OnValueChanged.Invoke(normalizedPosition); }
        }

        public virtual void StopMovement() => m_Velocity = Vector2.zero;
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
            m_PointerStartLocalCursor = eventData.position;
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || m_Content == null) return;
            // The offset is the raw screen-space pointer delta. Unity first converts the pointer
            // into the viewport's local space, so the two differ when the canvas is scaled or
            // rotated.
            SetContentAnchoredPosition(m_ContentStartPosition + (eventData.position - m_PointerStartLocalCursor));
        }
        public virtual void OnEndDrag(PointerEventData eventData) { m_Dragging = false; }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth => -1;
        public virtual float preferredWidth => -1;
        public virtual float minHeight => -1;
        public virtual float preferredHeight => -1;
        public virtual int layoutPriority => -1;
        public override bool IsActive() => base.IsActive() && m_Content != null;
    }
}
