/*
 * Activates only those content children of a ScrollRect that lie near its visible area and
 * deactivates the rest, to save work. Each frame, Update checks whether the content moved
 * vertically or its child count changed. If the content has also moved at least 100 units since
 * the last pass, every child's rect is converted into this object's space. A child is activated
 * when that rect overlaps the visible rect grown by DistanceMarginForLoad above and below;
 * otherwise it is deactivated. The content's LayoutGroup is switched off when a drag begins and
 * back on when this component is disabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio
{
    /// <summary>
    /// Scroll Rect Item Visable Checker.
    /// 减少计算消耗
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class ScrollRectItemVisableChecker : MonoBehaviour, IBeginDragHandler
    {
        private float DistanceToRecalcVisibility = 100f;
        public float DistanceMarginForLoad = 200f;
        public float DistanceMarginForPreload = 500f;
        /// <summary>
        /// Starting at infinity makes the first detected change always run a full pass.
        /// </summary>
        public float LastPos = float.PositiveInfinity;
        private RectTransform VisibleRect;
        private Transform Parent;
        private LayoutGroup gridLayout;

        /// <summary>
        /// Composes from-local to world, then world to to-local, mapping points in from's space
        /// into to's space.
        /// </summary>
        public static Matrix4x4 TransformTo(Transform from, Transform to)
        {
            return to.worldToLocalMatrix * from.localToWorldMatrix;
        }

        /// <summary>
        /// Maps only the rect's min and max corners, which yields an axis-aligned rect in to's
        /// coordinates for overlap tests.
        /// </summary>
        public static Rect RectRelativeTo(RectTransform transform, Transform to)
        {
            Matrix4x4 matrix = TransformTo(transform, to);
            Rect rect = transform.rect;

            Vector3 pos1 = new Vector2(rect.xMin, rect.yMin);
            Vector3 pos2 = new Vector2(rect.xMax, rect.yMax);
            pos1 = matrix.MultiplyPoint(pos1);
            pos2 = matrix.MultiplyPoint(pos2);
            rect.xMin = pos1.x;
            rect.yMin = pos1.y;
            rect.xMax = pos2.x;
            rect.yMax = pos2.y;

            return rect;
        }

        public void OnBeginDrag(PointerEventData data)
        {
            // With the layout off, activating or deactivating children does not make the layout
            // reposition the remaining children during scrolling.
            if (null != gridLayout && gridLayout.enabled)
            {
                gridLayout.enabled = false;
            }
        }

        private bool isScrolling;

        public static void SetGraphicVisable(Graphic[] graphics, bool isVisable)
        {
            for (int i = 0; i < graphics.Length; i++)
            {
                Debug.Log(graphics[i].gameObject.name + ",isVisable:" + isVisable);
                graphics[i].enabled = isVisable;
            }
        }

        void OnDisable()
        {
            if (null != gridLayout && !gridLayout.enabled)
            {
                gridLayout.enabled = true;
            }
        }

        void Start()
        {
            VisibleRect = this.GetComponent<RectTransform>();
            var scroll = this.GetComponent<ScrollRect>();
            Parent = scroll.content;
            gridLayout = Parent.GetComponent<LayoutGroup>();

        }

        private float preParentY;
        private int preParentChildCount;
        void Update()
        {
            if (preParentY != Parent.localPosition.y || preParentChildCount != Parent.childCount)
            {
                // Small moves are ignored. With LastPos 0, content at y 80 skips the pass and y
                // 120 runs it, storing 120 as the new reference.
                if (Mathf.Abs(LastPos - Parent.transform.localPosition.y) < DistanceToRecalcVisibility)
                {
                    // Do nothing
                }
                else
                {
                    LastPos = Parent.transform.localPosition.y;

                    var vr1 = VisibleRect.rect;
                    var vr2 = VisibleRect.rect;
                    // The margins extend the visible rect only vertically, so items just above or
                    // below the view stay active.
                    vr1.yMin -= DistanceMarginForLoad;
                    vr1.yMax += DistanceMarginForLoad;
                    vr2.yMin -= DistanceMarginForPreload;
                    vr2.yMax += DistanceMarginForPreload;

                    for (int i = 0; i < Parent.childCount; i++)
                    {
                        var t = Parent.GetChild(i) as RectTransform;
                        var r = RectRelativeTo(t, VisibleRect);

                        if (t)
                        {
                            if (r.Overlaps(vr1))
                            {
                                t.gameObject.SetActive(true);
                            }
                            else if (r.Overlaps(vr2))
                            {
                                t.gameObject.SetActive(false);
                            }
                            else
                            {
                                t.gameObject.SetActive(false);
                            }
                        }
                    }
                }
            }

            // These are recorded every frame, including skipped ones, so a change is only seen on
            // the frame it happens.
            preParentY = Parent.localPosition.y;
            preParentChildCount = Parent.childCount;
        }
    }
}
