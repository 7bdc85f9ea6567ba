/*
 * Fills a row of hero head slots from one group template. Slot i gets the group's i-th hero id.
 * Slots past the group's hero count, or every slot when the group is null, get -1, which the head
 * view treats as empty.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class HpllywoodHeadGroupView : MonoBehaviour
    {
        public HollywoodHeadItemView[] _headItems;

        public void Init(HollywoodGroupTemplate datas, UnityAction<int> clickAction)
        {
            for (int i = 0; i < _headItems.Length; i++)
            {
                if (datas == null)
                {
                    _headItems[i].Init(-1, clickAction);
                    continue;
                }
                if (i < datas.Heros.Length)
                {
                    _headItems[i].Init(datas.Heros[i], clickAction);
                }
                else
                {
                    _headItems[i].Init(-1, clickAction);
                }
            }
        }

        private void Reset()
        {
            // Editor Reset collects every head view under this object, in hierarchy order.
            _headItems = gameObject.GetComponentsInChildren<HollywoodHeadItemView>();
        }
    }
}
