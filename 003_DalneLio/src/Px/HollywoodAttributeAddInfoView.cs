/*
 * Panel listing a hero's attribute bonuses already gained and the single bonus the next level
 * adds, with a close button that runs the caller's action. InitView fills seven texts in a fixed
 * order through ShowInAddPeroperty, then scans the next-level array for its first non-zero entry.
 * Both arrays are indexed by the numeric value of PropertyType, which also indexes
 * HeroManagerModel's attribute template list for the display names.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class HollywoodAttributeAddInfoView : MonoBehaviour
    {
        public Text[] _AttributeAddTexts;
        public Text _NextAttributeAddText;
        public Button _CloseButton;
        HeroModel _heroModel;
        UnityAction _closeAction;
        void Start()
        {
            // The listener reads _closeAction only when clicked, so InitView may run before or
            // after Start.
            _CloseButton.onClick.AddListener(() =>
            {
                _closeAction.SafeInvoke();
            });
        }
        /// <summary>
        /// 初始化View
        /// </summary>
        public void InitView(HeroModel heroModel, UnityAction closeAction)
        {
            _closeAction = closeAction;
            this._heroModel = heroModel;

            var alreadyAttributeData = heroModel.HollywoodData.AlreadyAdditonal;
            var alreadyLists = alreadyAttributeData.GetAttributeInCeates();
            ShowInAddPeroperty(0, PropertyType.HP, alreadyLists);
            ShowInAddPeroperty(1, PropertyType.ATK, alreadyLists);
            ShowInAddPeroperty(2, PropertyType.DEF, alreadyLists);
            ShowInAddPeroperty(3, PropertyType.SPD, alreadyLists);
            ShowInAddPeroperty(4, PropertyType.CRI_RATE, alreadyLists);
            ShowInAddPeroperty(5, PropertyType.CRI_HURT, alreadyLists);
            ShowInAddPeroperty(6, PropertyType.CRI_RATE_REDUCE, alreadyLists);

            var nextAttributeData = heroModel.HollywoodData.NextLevelAdditonal;
            string value = string.Empty;
            var nextLists = nextAttributeData.GetAttributeInCeates();
            HeroAttributeTypeTemplate heroAttributeTypeTemplate = null;
            // Only the first entry above 0.00001 in absolute value is shown. Indexes above 3 are
            // rates shown as percentages, so 0.05 becomes 5.00%. Lower indexes print as the raw
            // number, so 15 at index 2 gives the name of template 2 followed by +15.
            for (int i = 0; i < nextLists.Length; i++)
            {
                if (Mathf.Abs(nextLists[i]) > 0.00001)
                {
                    if (i > 3)
                    {
                        value = string.Format("{0:F2}%", Convert.ToDouble(nextLists[i]) * 100);
                    }
                    else
                    {
                        value = nextLists[i].ToString();
                    }
                    heroAttributeTypeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[i];
                    break;
                }
            }

            // When every entry is zero, the first template's name is shown followed by + and an
            // empty value.
            heroAttributeTypeTemplate = heroAttributeTypeTemplate ?? SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[0];
            _NextAttributeAddText.text = string.Format("{0}+{1}", heroAttributeTypeTemplate.Name, value);

        }
        void ShowInAddPeroperty(int index, PropertyType id, float[] alreadyLists)
        {
            // The enum value is both the array slot and the template index, so it also sets the
            // text format: values above 3 render as percentages with two decimals, for example
            // 0.125 as 12.50%. _AttributeAddTexts needs at least seven entries for InitView's
            // calls.
            var iIndex = (int)id;
            HeroAttributeTypeTemplate heroAttributeTypeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[iIndex];
            if (iIndex > 3)
            {
                _AttributeAddTexts[index].text = string.Format("{0}+{1:F2}%", heroAttributeTypeTemplate.Name, Convert.ToDouble(alreadyLists[iIndex]) * 100);
            }
            else
            {
                _AttributeAddTexts[index].text = string.Format("{0}+{1}", heroAttributeTypeTemplate.Name, alreadyLists[iIndex]);
            }
        }
    }
}
