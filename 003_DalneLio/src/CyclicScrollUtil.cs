/*
 * Base class for scroll views: it finds a CyclicScrollWarpContent among its children, routes that
 * content's item setup to the subclass, then starts it with an item count.
 */
using UnityEngine;

public abstract class CyclicScrollUtil : MonoBehaviour {
    CyclicScrollWarpContent warpContent;

    protected void InitScrollView(int count)
    {
        warpContent = base.gameObject.transform.GetComponentInChildren<CyclicScrollWarpContent>();
        warpContent.onInitializeItem = onInitializeItem;
        warpContent.Init(count);
    }

    
    protected abstract void onInitializeItem(GameObject go, int dataIndex);
}
