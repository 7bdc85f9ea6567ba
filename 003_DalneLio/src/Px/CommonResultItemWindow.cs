/*
 * Fills one side of a before/after comparison for a hero: a name line coloured by quality, a head
 * icon and four stat rows. InitItem stores the hero, the side and the change data. It then calls
 * DisplayAttribute, which makes four SetAttribute calls that write into the propertyItem rows. The
 * left side rebuilds the state before the upgrade: it lowers quality or star by one and subtracts
 * the change data from the current stats. The right side shows the current values in green.
 */
using UnityEngine;
using StringUtil = DalneLio.Px.Utils.StringUtil;

namespace DalneLio.Px
{
    //这个组件是一份资料显示的UI控件
    public class CommonResultItemWindow : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.UI.Text heroNameAndStar;
        [SerializeField]
        RoleHeadItemView heroItemIcon;
        [SerializeField]
        DetailsInfoPropertyItem[] propertyItem;

        HeroModel myHeroModel;
        AttributeData myAttributeChangeData;

        bool isleft;
        /// <summary>
        /// Editor Reset wires the fields from children named "nameAndStar" and "roleHeadItem"; if
        /// either child is missing, Find returns null and the GetComponent call throws.
        /// </summary>
        void Reset()
        {
            heroNameAndStar = transform.Find("nameAndStar").GetComponent<UnityEngine.UI.Text>();
            heroItemIcon = transform.Find("roleHeadItem").GetComponent<RoleHeadItemView>();
            // Inactive children are included, in hierarchy order; SetAttribute writes indexes 0 to
            // 3, so at least four rows must be found.
            propertyItem = GetComponentsInChildren<DetailsInfoPropertyItem>(true);
        }

        public void OnValidate()
        {
        }

        public void InitItem(HeroModel heroModel,AttributeData attributeChangeData, bool isLeft, bool isUpStar)
        {
            myHeroModel = heroModel;
            isleft = isLeft;
            myAttributeChangeData = attributeChangeData;
            int qualityNum;
            // IntToQuality splits the total quality count into a tier and a plus number; when the
            // plus number is 0 the " +N" suffix is left off.
            QualityType quality = heroModel.HeroData.QualityCount.IntToQuality(out qualityNum);
            if (qualityNum==0)
            {
                heroNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name);
            }else{
                heroNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name, qualityNum);
            }


            // The left item shows the hero as it was before the upgrade, and the right item shows
            // the current state.
            if (isLeft)
            {
                if (isUpStar)
                {
                    // For a star upgrade, quality is unchanged, so the name text from above is
                    // kept and only the star count is lowered by one.
                    heroItemIcon.InitItemFakeData(heroModel, heroModel.HeroData.QualityCount, heroModel.HeroData.StarCount - 1);
                }
                else{
                    heroItemIcon.InitItemFakeData(heroModel, heroModel.HeroData.QualityCount - 1, heroModel.HeroData.StarCount);
                    // For a quality upgrade, the name text is rebuilt from quality minus one,
                    // overwriting the text set above.
                    quality = (heroModel.HeroData.QualityCount - 1).IntToQuality(out qualityNum);
                    if (qualityNum == 0)
                    {
                        heroNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name);
                    }
                    else
                    {
                        heroNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name, qualityNum);
                    }
                }
            }else{
                // The right item is built from the hero's real current data, not from adjusted
                // counts.
                heroItemIcon.InitItem(heroModel, null, true, null);
            }
  
            DisplayAttribute();
        }
        /// <summary>
        /// 如果是起点 那就不显示继承关系
        /// </summary>
        void DisplayAttribute()
        {
            // The colour tag is white on the left and green on the right; SetAttribute leaves row
            // 0 uncoloured.
            string color = "white";
            if (!isleft)
            {
                color = "#60FD1FFF";
            }
            else
            {
                color = "white";
            }

            // The left side shows current minus change; for example, with Atk 120 and change Atk
            // 20, the left shows 100 and the right shows 120.
            SetAttribute(0, com.zenvovex.px.protocol.protobuf.PropertyType.RATING, color, myHeroModel.HeroData.CombatRating - (isleft ? myAttributeChangeData.CombatRating : 0));
            SetAttribute(1, com.zenvovex.px.protocol.protobuf.PropertyType.ATK, color, myHeroModel.HeroData.TotalAttributeData.Atk - (isleft ? myAttributeChangeData.Atk : 0));
            SetAttribute(2, com.zenvovex.px.protocol.protobuf.PropertyType.HP, color, myHeroModel.HeroData.TotalAttributeData.Hp - (isleft ? myAttributeChangeData.Hp : 0));
            SetAttribute(3, com.zenvovex.px.protocol.protobuf.PropertyType.DEF, color, myHeroModel.HeroData.TotalAttributeData.Def - (isleft ? myAttributeChangeData.Def : 0));
        }

        void SetAttribute(int index, com.zenvovex.px.protocol.protobuf.PropertyType type,string color, int value)
        {
            // The enum value is cast to an index into heroAttributeTypeTemplateList, so the list
            // needs an entry at each of these four indexes.
            string attributeName = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            string spritePath = string.Format("{0}{1}", Const.CharacterAttributeSprite, SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Icon);
            propertyItem[index].InitItem(spritePath, string.Format("{0}:", attributeName), string.Empty);
            // The rating row gets no colour tag, so it keeps the row's default colour on both
            // sides.
            if (index==0)
            {
                propertyItem[index].SetNum(value.ToString());
            }else{
                propertyItem[index].SetNum(string.Format("<color={0}>{1}</color>", color, value));
            }
        }
    }
}
