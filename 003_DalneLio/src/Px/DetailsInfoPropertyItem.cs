/*
 * Drives one stat row made of an optional icon, a title and a value text. InitItem sets all three,
 * and SetNum later replaces only the value.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    //这个组件是一份资料信息显示的UI控件
    public class DetailsInfoPropertyItem : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.UI.Image iconImage;
        [SerializeField]
        UnityEngine.UI.Text titleText;
        [SerializeField]
        UnityEngine.UI.Text numImage;

        void Reset()
        {
        }

        public void InitItem(string path, string title, string num, bool isPercentage = false)
        {
            // The icon is loaded only when an Image is assigned and the path is non-empty;
            // otherwise the old sprite stays.
            if (iconImage && !string.IsNullOrEmpty(path))
            {
                iconImage.sprite = Resources.Load<Sprite>(path);
            }
            titleText.text = title;

            if (isPercentage)
            {
                // The num string is parsed as a double with the current culture, multiplied by 100
                // and shown with one decimal, so "0.125" becomes "12.5%". Non-numeric text throws.
                numImage.text = string.Format("{0:F1}%", Convert.ToDouble(num) * 100);
            }else {
                numImage.text = num;
            }

        }

        public void SetNum(string numStr)
        {
            numImage.text = numStr;
        }
    }
}
