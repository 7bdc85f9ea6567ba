/*
 * Horizontal variant of a looping scroll rect. It gives the base class each item's preferred width
 * plus spacing as the item size and maps the scroll axis to negative x. On each call, UpdateItems
 * compares the view and content bounds. It adds an item at any edge the view has passed and
 * removes one where content extends beyond the view by more than threshold.
 */
using UnityEngine;

namespace UnityEngine.UI
{
    public class LoopHorizontalScrollRect : LoopScrollRect
    {
   

        protected override float GetSize(RectTransform item)
        {
            return LayoutUtility.GetPreferredWidth(item) + contentSpacing;
        }

        protected override float GetDimension(Vector2 vector)
        {
            // x is negated so content moving left counts as positive scroll distance.
            return -vector.x;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(-value, 0);
        }

        protected override void Awake()
        {
            base.Awake();

            directionSign = +1;

  

            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            // Only FixedRowCount grids are supported; other constraints are logged but still
            // allowed to run.
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedRowCount)
            {
                Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }

        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            float size;
            Vector3 vMax = viewBounds.max;
            if (vMax.x > contentBounds.max.x)
            {
                size = NewItemAtEnd();
                if (size > 0)
                {
                    // descrease improving sensitivity when new content was just added
                    if (threshold < size)
                    {
                        // Threshold grows to 110% of the added item's size, so a 100-wide item
                        // gives 110. This keeps the item just added from being removed at once.
                        threshold = size * 1.1f;
                    }

                    changed = true;
                }
            }
            else if (vMax.x < contentBounds.max.x - threshold)
            {
                // Reached only when content extends past the view's right edge by more than
                // threshold, a band that stops items flickering between added and removed.
                size = DeleteItemAtEnd();
                if (size > 0)
                {
                    changed = true;
                }
            }

            Vector3 vMin = viewBounds.min;
            if (vMin.x < contentBounds.min.x)
            {
                size = NewItemAtStart();
                if (size > 0)
                {
                    // increase threshold when new content was just added
                    // descrease improving sensitivity when new content was just added
                    if (threshold < size)
                    {
                        threshold = size * 1.1f;
                    }
                    changed = true;
                }
            }
            else if (vMin.x > contentBounds.min.x + threshold)
            {
         
                size = DeleteItemAtStart();
                if (size > 0)
                {
                    changed = true;
                }
            }

            return changed;

        }

    }
}
