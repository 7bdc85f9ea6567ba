/*
 * Shows one bond entry. With no data it shows a locked placeholder. With data it shows a coloured
 * title and a localized tip that lists the heroes in the bond. The title is green when the bond is
 * reached and grey otherwise, and each hero name is green if that hero is owned. The tip template
 * is chosen by hero count, from one to five, with a matching localization key.
 */
using UnityEngine;
using StringUtil = DalneLio.Px.Utils.StringUtil;

namespace DalneLio.Px
{
    /// <summary>
    /// 缘分项信息展示
    /// </summary>
    public class DetailsInfoFateItem : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.UI.Text titleText;
        [SerializeField]
        UnityEngine.UI.Text tipsText;
        [SerializeField]
        GameObject lockState;

        [SerializeField]
        GameObject newObj;//new提示

        void Reset()
        {
        }

        public void OnValidate()
        {
        }
        void Start()
        {
            // The title is set to overflow horizontally, so long names run past the box instead of
            // wrapping.
            titleText.horizontalOverflow = UnityEngine.HorizontalWrapMode.Overflow;
        }

        public void InitItem(KarmaData karmaData)
        {
            // A null entry hides the new marker, title and tip and shows only the lock.
            if (karmaData==null)//缘分为空
            {
                newObj.SetActive(false);
                lockState.SetActive(true);
                titleText.gameObject.SetActive(false);
                tipsText.gameObject.SetActive(false);
            }else{
                lockState.SetActive(false);
                titleText.gameObject.SetActive(true);
                tipsText.gameObject.SetActive(true);
                titleText.text = string.Format("<color={0}>{1}</color>", (karmaData.IsReach ? "#20F40BFF" : "#969A9DFF"), karmaData.Template.Name);
                newObj.SetActive(karmaData.IsNew);
                // newObj has already been set from the old flag, so the marker shows this time.
                // The flag is cleared only while the object is active in the hierarchy, so an
                // entry filled while hidden keeps its flag until it is shown.
                if (karmaData.IsNew && this.gameObject.activeInHierarchy)
                {
                    karmaData.IsNew = false;
                }
                
                // HaveHeros is read at the same indexes as Heros, so it must be at least as long.
                // For a count outside 1 to 5, tipsText keeps whatever text it had before.
                switch (karmaData.Template.Heros.Length)
                {
                    case 1:
                        // Template slots follow this order: hero names, then the attribute name,
                        // then the colour, then the value. For one hero that is {0} name, {1}
                        // attribute, {2} colour, {3} value. The attribute name has ideographic
                        // spaces (U+3000) removed, and AttributeValue is multiplied by 100.
                        tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem1"),
                            SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                            SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("\u3000", string.Empty),
                            (karmaData.IsReach ? "#FF2000FF" : "#F9FAFEFF"),
                            karmaData.Template.AttributeValue * 100);
                        break;
                    case 2:
                        // With two heroes the names fill {0} and {1}, so the attribute, colour and
                        // value move to {2}, {3} and {4}.
                        tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem2"),
                            SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                            SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                            SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("\u3000", string.Empty),
                            (karmaData.IsReach ? "#FF2000FF" : "#F9FAFEFF"),
                            karmaData.Template.AttributeValue * 100);
                        break;
                    case 3:
                        tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem3"),
                            SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                            SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                            SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                            SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("\u3000", string.Empty),
                            (karmaData.IsReach ? "#FF2000FF" : "#F9FAFEFF"),
                            karmaData.Template.AttributeValue * 100);
                        break;
                    case 4:
                        tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem4"),
                            SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                            SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                            SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                            SerializeString(karmaData.Template.Heros[3], karmaData.HaveHeros[3]),
                            SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("\u3000", string.Empty),
                            (karmaData.IsReach ? "#FF2000FF" : "#F9FAFEFF"),
                            karmaData.Template.AttributeValue * 100);
                        break;
                    case 5:
                        tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem5"),
                            SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                            SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                            SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                            SerializeString(karmaData.Template.Heros[3], karmaData.HaveHeros[3]),
                            SerializeString(karmaData.Template.Heros[4], karmaData.HaveHeros[4]),
                            SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("\u3000", string.Empty),
                            (karmaData.IsReach ? "#FF2000FF" : "#F9FAFEFF"),
                            karmaData.Template.AttributeValue * 100);
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the character template by id and wraps its name in green when the hero is
        /// owned, grey otherwise.
        /// </summary>
        string SerializeString(int roleID, bool isExit)
        {
            string name = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(roleID).Name;
            return string.Format("<color={0}>{1}</color>", (isExit ? "#20F40BFF" : "#969A9DFF"), name);
        }
    }
}
