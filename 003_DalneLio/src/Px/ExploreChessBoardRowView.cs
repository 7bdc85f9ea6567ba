/*
 * Collects the ExploreChessView of each direct child of this row, in child order, and caches the
 * array on first request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreChessBoardRowView : MonoBehaviour
    {
        private ExploreChessView[] _chesses;

        public ExploreChessView[] GetChesses()
        {
            // Filled only once, so children added later are not picked up; a child without the
            // component leaves a null slot.
            if (_chesses == null)
            {
                _chesses = new ExploreChessView[transform.childCount];
                for (int i = 0; i < transform.childCount; i++)
                {
                    _chesses[i] = transform.GetChild(i).gameObject.GetComponent<ExploreChessView>();
                }
            }
            return _chesses;
        }

    }
}
