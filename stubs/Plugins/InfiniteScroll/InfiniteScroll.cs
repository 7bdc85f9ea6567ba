// Stand-in for the InfiniteScroll plug-in (the recycling scroll list that the project's
// IInfiniteScrollSetup belongs to): the scripts only hold a reference to it.
using UnityEngine.EventSystems;

public class InfiniteScroll : UIBehaviour
{
}
