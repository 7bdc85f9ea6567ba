/*
 * Fills one side of an equipment quality-upgrade comparison. The left side shows the equipment one
 * quality step lower, and the right side shows it as it is now. InitItem sets the icon and a
 * colour-tagged name, then shows the single raised attribute in propertyItem[0].
 * GetAttributeDataFromID picks the current total and the change for that attribute. SetAttribute
 * writes the label and a number, and subtracts the change on the left side.
 */
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using UIText = UnityEngine.UI.Text;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class RoleEquipQualityResultItemWindow : MonoBehaviour
    {
        [SerializeField] private UIText EquipNameAndStar;
        [SerializeField] private ItemIcon EquipItemIcon;

        [SerializeField]
        private DetailsInfoPropertyItem[] propertyItem; //攻击力防御力血量速度

        /// <summary>
        /// Editor callback that finds the children named "nameAndStar" and "ItemIcon" and collects
        /// every DetailsInfoPropertyItem below this object, including inactive ones.
        /// </summary>
        void Reset()
        {
            EquipNameAndStar = this.transform.Find("nameAndStar").GetComponent<Text>();
            EquipItemIcon = this.transform.Find("ItemIcon").GetComponent<ItemIcon>();
            propertyItem = this.GetComponentsInChildren<DetailsInfoPropertyItem>(true);
        }
        public void OnValidate()
        {
        }

        public void InitItem(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData, bool isLeft)
        {
            int starNum;
            if (isLeft)
            {
                // The left icon comes from a new EquipModel built with Quality - 1, so the earlier
                // quality is shown while equipModel itself is left as passed in.
                EquipItemIcon.Init(new EquipModel(heroModel.Id, equipModel.Id, equipModel.Quality - 1, equipModel.Level));
                QualityType qualityType = DataConvertUtility.IntToQuality(equipModel.Quality - 1, out starNum);
                // IntToQuality returns a tier for the colour and, through starNum, a count shown
                // as a "+N" suffix. When that count is zero, only the coloured name is written.
                if (starNum == 0)
                {
                    EquipNameAndStar.text =
                        $"<color={DataConvertUtility.QualityToColor(qualityType)}>{equipModel.Name}</color>";
                }
                else
                {
                    EquipNameAndStar.text =
                        $"<color={DataConvertUtility.QualityToColor(qualityType)}>{equipModel.Name} +{starNum}</color>";
                }
            }
            else
            {
                EquipItemIcon.Init(equipModel);
                QualityType qualityType = DataConvertUtility.IntToQuality(equipModel.Quality, out starNum);
                if (starNum == 0)
                {
                    EquipNameAndStar.text =
                        $"<color={DataConvertUtility.QualityToColor(qualityType)}>{equipModel.Name}</color>";
                }
                else
                {
                    EquipNameAndStar.text =
                        $"<color={DataConvertUtility.QualityToColor(qualityType)}>{equipModel.Name} +{starNum}</color>";
                }
            }

            // The attribute row is hidden when the equipment's value for its RaisePropertyType is
            // zero; only propertyItem[0] is ever filled here.
            if (equipModel.AttributeData.GetValue(equipModel.RaisePropertyType) == 0)
            {
                propertyItem[0].gameObject
                    .SetActive(false);
            }
            else
            {
                propertyItem[0].gameObject
                    .SetActive(true);

                GetAttributeDataFromID(equipModel, equipModel.RaisePropertyType, attributeChangeData ,out int endValue, out int changeValue);
                SetAttribute(isLeft, 0, equipModel.RaisePropertyType, endValue, changeValue);
            }

         
        }



        /// <summary>
        /// The attribute's display name and icon come from casting type to an index into
        /// heroAttributeTypeTemplateList, so the enum value must be a valid index there. The right
        /// side shows endValue in green. The left side shows endValue - changeValue, the value
        /// before the upgrade: an end value of 120 with a change of 20 shows 100 on the left.
        /// </summary>
        private void SetAttribute(bool isleft, int index, PropertyType type, int endValue, int changeValue)
        {
            string name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int) type].Name;
            string resPath = $"{Const.CharacterAttributeSprite}{SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int) type].Icon}";
            propertyItem[index].InitItem(resPath, $"{name}:", string.Empty);
            if (!isleft)
                propertyItem[index].SetNum(DataConvertUtility.SetStringColor(
                    $"{endValue}", "#60FD1FFF"));
            else
                propertyItem[index].SetNum(DataConvertUtility.SetStringColor($"{endValue - changeValue}",
                    "#F9FAFEFF"));
        }


        /// <summary>
        /// Both outputs start at zero, so a type other than ATK, DEF, HP or SPD logs an error and
        /// returns 0 and 0, which the left side then shows as 0.
        /// </summary>
        private void GetAttributeDataFromID(EquipModel myEquipModel, PropertyType type, AttributeData attributeChangeData, out int endValue, out int changeValue)
        {
            endValue = 0;
            changeValue = 0;
            switch (type)
            {
                case PropertyType.ATK:
                    endValue = myEquipModel.AttributeData.Atk;
                    changeValue = attributeChangeData.Atk;
                    break;
                case PropertyType.DEF:
                    endValue = myEquipModel.AttributeData.Def;
                    changeValue = attributeChangeData.Def;
                    break;
                case PropertyType.HP:
                    endValue = myEquipModel.AttributeData.Hp;
                    changeValue = attributeChangeData.Hp;
                    break;
                case PropertyType.SPD:
                    endValue = myEquipModel.AttributeData.Spd;
                    changeValue = attributeChangeData.Spd;
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }
    }
}
