/*
 * Colors the star images under this transform: child i gets the highlight sprite when
 * starStateList[i] is true, and the grey one otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonActButtonStar ")]
    public class DungeonActButtonStar : MonoBehaviour
    {
        public Sprite starGrey;
        public Sprite StarHighlight;

        /// <summary>
        /// The children are walked in sibling order. starStateList needs at least as many entries
        /// as there are children, or indexing throws IndexOutOfRangeException.
        /// </summary>
        public void InitActStar(bool[] starStateList)
        {
            int index = 0;
            foreach (Transform childStar in transform)
            {
                if (starStateList[index])
                {
                    childStar.GetComponent<Image>().sprite = StarHighlight;
                }
                else
                {
                    childStar.GetComponent<Image>().sprite = starGrey;
                }
                index++;
            }
        }
    }
}
