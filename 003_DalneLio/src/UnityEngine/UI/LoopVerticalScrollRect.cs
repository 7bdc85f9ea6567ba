/*
 * Vertical variant of LoopScrollRect. It measures items by preferred height plus spacing, maps
 * vectors to and from the y axis, and sets directionSign to -1. UpdateItems adds or removes at
 * most one item at each end per call by comparing the view bounds with the content bounds.
 */
namespace UnityEngine.UI
{
	public class LoopVerticalScrollRect : LoopScrollRect
	{
		protected override float GetSize (RectTransform item)
		{
			float size = LayoutUtility.GetPreferredHeight(item);
			return size + this.contentSpacing;
		}

		protected override float GetDimension (Vector2 vector)
		{
			return vector.y;
		}
		
		protected override Vector2 GetVector (float value)
		{
			return new Vector2(0, value);
		}

		protected override void Awake()
		{
			base.Awake();
			
			directionSign = -1;
			
			GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
			// A GridLayoutGroup on the content is accepted only with a fixed column count; any
			// other constraint logs an error, and setup continues anyway.
			if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
			{
				Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
			}
		}
		
		protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
		{
			bool changed = false;
			// An item is added once the view's bottom comes within 1 unit of the content's bottom,
			// but removed only after the gap passes threshold. This margin stops an item from
			// being added and removed on alternate calls.
			if (viewBounds.min.y < contentBounds.min.y + 1)
			{
				// add 1 item to bottom
				var newItemSize = NewItemAtEnd();
				if (newItemSize > 0)
				{
					if (threshold < newItemSize)
					{
						// When an added item is larger than threshold, threshold becomes 1.1 times
						// its size, e.g. a 100-unit item gives 110.
						threshold = newItemSize * 1.1f;
					}
					changed = true;
				}
			}
			else if (viewBounds.min.y > contentBounds.min.y + threshold)
			{
				// remove 1 item from bottom
				var removeSize = DeleteItemAtEnd();
				if (removeSize > 0)
				{
					changed = true;
				}
			}
			
			if (viewBounds.max.y > contentBounds.max.y - 1)
			{
				// add 1 item to top
				var newItemSize = NewItemAtStart();
				if (newItemSize > 0)
				{
					if (threshold < newItemSize)
					{
						threshold = newItemSize * 1.1f;
					}
					changed = true;
				}
			}
			else if (viewBounds.max.y < contentBounds.max.y - threshold)
			{
				// remove 1 item from top
				var removeSize = DeleteItemAtStart();
				if (removeSize > 0)
				{
					changed = true;
				}
			}
			return changed;
		}
	}
}
