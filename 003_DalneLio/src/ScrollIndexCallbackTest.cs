/*
 * Writes "Cell " plus the index passed to ScrollCellIndex into the optional label.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollIndexCallbackTest : MonoBehaviour
{
    public Text text;

    void ScrollCellIndex(int idx)
    {
        string cellText = "Cell " + idx.ToString();
        if (text != null) text.text = cellText;
    }
}
