/*
 * Places one item of a cyclic scroll list by index. Setting Index moves the item to the position
 * its WarpContent computes, renames it, and fires the content's initialize callback when the index
 * is not negative. WarpContent must be set before Index.
 */
using UnityEngine;

[DisallowMultipleComponent]
public class CyclicScrollWarpContentItem : MonoBehaviour
{
    private int index = -1;
    private CyclicScrollWarpContent warpContent;

    private void OnDestroy()
    {
        warpContent = null;    
    }

    public CyclicScrollWarpContent WarpContent
    {
        set
        {
            warpContent = value;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
            transform.localPosition = warpContent.getLocalPositionByIndex(index);
            // Pads single digits for sorting: index 3 becomes "03", index 12 stays "12".
            gameObject.name = (index >= 10 ? string.Empty : "0") + index;
            if (warpContent.onInitializeItem != null && index >= 0)
            {
                warpContent.onInitializeItem(gameObject, index);
            }
        }
    }
}
