/*
 * Converts server values into client display data: bit-packed integers become boolean flags, and a
 * packed quality integer becomes a QualityType with a star count. Qualities map to rich-text
 * colours, sprites loaded from Resources, and role names. The class also wraps strings in Unity
 * rich-text colour tags, maps NodeViewEnum values to buildings and to unlock flags read from model
 * singletons, maps Articles to ItemType, and shortens large numbers with a formatted suffix. Its
 * child-instantiation helpers delegate to Utils.AddChild. The methods share no state, and the
 * quality and node mappings log an error and return a fallback when the input is unmatched.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using System;


namespace DalneLio.Px
{
    public static class DataConvertUtility
    {
        public static bool[] ConvertStars(int netStarValue)
        {
            // Unpacks the lowest three bits, one flag per star, so 6 gives false, true, true.
            return IntConvertBoolArray(netStarValue, 3);
        }
        /// <summary>
        /// 整形转换成一个布尔数组
        /// </summary>
        public static bool[] IntConvertBoolArray(this int value, int length)
        {
            var resultArray = new bool[length];
            // Bit i of the result is bit i of the input, lowest first, so value 5 with length 3
            // gives true, false, true. Bits above length are dropped, and a negative value shifts
            // arithmetically, so -1 yields all true.
            for (int i = 0; i < resultArray.Length; i++)
            {
                resultArray[i] = Convert.ToBoolean(value & 1);
                value = value >> 1;
            }
            return resultArray;
        }

        /// <summary>
        /// 客户端定义的整形数据对应的品质和星级转换系统
        /// 1~9   白色品质  1~9顆星星
        /// 10~19 绿色品质  1~9顆星星
        /// 20~29 蓝色品质  1~9顆星星
        /// 30~39 紫色品质  1~9顆星星
        /// 40~49 橙色品质  1~9顆星星
        /// 50~59 红色品质  1~9顆星星
        /// 60~69 神魔品质  1~9顆星星
        /// </summary>
        /// <param name="data">整形数据</param>
        /// <param name="starNum">星级</param>
        public static QualityType IntToQuality(this int data, out int starNum)
        {
            //计数器
            int count = 0;
            int currentStarNum = 0;
            // Non-positive data only logs here; the loop below then matches no band, so the call
            // ends in the out-of-range branch.
            if (data <= 0)
            {
                Debug.LogError(string.Format("传入的数据{0}非法", data));
            }
            // Band i covers i+1 consecutive values starting just above count, where count is the
            // sum of the earlier band widths: 1-2, 3-5, 6-9, 10-14, 15-20, 21-27 and 28-35. The
            // star number is the offset inside the band, starting at 0. For example, 7 falls in
            // band 3 (above 5, below 10), giving starNum 1 and quality value 2.
            for (int i = 1; i <= 7; i++)
            {
                if (data > count && data < count + i + 2)
                {
                    currentStarNum = starNum = data - count - 1;
                    return (QualityType)(i - 1);
                }
                count += i + 1;
            }
            // Reached for data of 36 and above or for non-positive data; count is then 35, so the
            // returned quality is the enum value 35 and starNum is 0.
            starNum = currentStarNum;
            Debug.LogError("品级越界了吧。。。");
            return (QualityType)count;
        }

        public static QualityType IntToQualityType(int data)
        {
            // The star count is discarded; only the quality is returned.
            int starNum;
            return IntToQuality(data, out starNum);
        }

        /// <summary>
        /// 获得品级字体颜色
        /// </summary>
        public static string QualityToColor(this QualityType quality)
        {
            // Qualities without a case log an error and return this empty string.
            string color = string.Empty;
            switch (quality)
            {
                case QualityType.Blue:
                    color = "#17B9EDFF";
                    break;
                case QualityType.White:
                    color = "#F9FAFEFF";
                    break;
                case QualityType.Green:
                    color = "#00FF00FF";
                    break;
                case QualityType.Orange:
                    color = "#FF9E02FF";
                    break;
                case QualityType.Purple:
                    color = "#FD02E0FF";
                    break;
                case QualityType.Red:
                    color = "#FF2000FF";
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;

            }
            return color;
        }


        public static Sprite QualityToFrameSprite(QualityType quality)
        {
            return QualityToSprite(quality, true);
        }



        public static List<bool> IntToBool(this long num)
        {
            var result = new List<bool>();
            // Collects bits lowest first and stops after the highest set bit, so 6 gives false,
            // true, true, while zero or any negative number gives an empty list.
            for(;num>0;num>>=1)
            {
                result.Add((num & 1) == 1);
            }
            return result;
        }


        public static Sprite QualityToStarSprite(QualityType quality)
        {
            return QualityToSprite(quality, false);
        }


        private static Sprite QualityToSprite(QualityType quality,bool isFrame)
        {
            // Stays null when the quality has no case; Resources.Load also returns null when no
            // sprite exists at the built path.
            Sprite result = null;
            // The asset path is the chosen prefix followed by the lowercase quality name, for
            // example the frame prefix plus blue.
            string path = isFrame?Const.QualityFrameSprite:Const.QualityStarSprite;
            switch (quality)
            {
                case QualityType.Blue:
                    result = Resources.Load<Sprite>(path + "blue");
                    break;
                case QualityType.White:
                    result = Resources.Load<Sprite>(path + "white");
                    break;
                case QualityType.Green:
                    result = Resources.Load<Sprite>(path + "green");
                    break;
                case QualityType.Orange:
                    result = Resources.Load<Sprite>(path + "orange");
                    break;
                case QualityType.Purple:
                    result = Resources.Load<Sprite>(path + "purple");
                    break;
                case QualityType.Red:
                    result = Resources.Load<Sprite>(path + "red");
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;
            }
            return result;
        }



        public static string QualityToRoleName(QualityType quality)
        {
            // White through Red map in order to role names 1 to 6; other values log an error and
            // return an empty string.
            string result = string.Empty;
            switch (quality)
            {
               
                case QualityType.White:
                    result = TxtConst.QualityRoleName1;
                    break;
                case QualityType.Green:
                    result = TxtConst.QualityRoleName2;
                    break;
                case QualityType.Blue:
                    result = TxtConst.QualityRoleName3;
                    break;
                case QualityType.Purple:
                    result = TxtConst.QualityRoleName4;
                    break;
                case QualityType.Orange:
                    result = TxtConst.QualityRoleName5;
                    break;
                case QualityType.Red:
                    result = TxtConst.QualityRoleName6;
                    break;
                default:
                    Debug.LogError("传入的品质非法！！！");
                    break;
            }
            return result;
        }

        public static string SetStringColor(this String str, String color)
        {
            return string.Format("<color={0}>{1}</color>", color, str);
        }


        /// <summary>
        /// 为Txt设置颜色
        /// </summary>
        /// <param name="textCom"> text组件 </param>
        public static void SetColor(this Text textCom, String color)
        {
            // Wraps the current text rather than replacing it, so calling this twice nests two
            // colour tags.
            textCom.text = string.Format("<color={0}>{1}</color>", color, textCom.text);
        }



        public static string SetRedColor(this String str)
        {
            return SetStringColor(str, "#FF2000FF");
        }

        public static string SetYellowColor(this String str)
        {
            return SetStringColor(str, "#FDFD04FF");
        }

        public static string SetGreenColor(this String str)
        {
            return SetStringColor(str, "#20F40BFF");
        }

        public static string SetGrayColor(this String str)
        {
            return SetStringColor(str, "#969A9DFF");
        }

        public static string SetWhiteColor(this String str)
        {
            return SetStringColor(str, "#F9FAFEFF");
        }

        public static Buildings NodeViewEnumToBuildingsType(NodeViewEnum node)
        {
            switch (node)
            {
                case NodeViewEnum.Arena:
                    return Buildings.ARENA;
                // VIP, SelectTeam and any unlisted value fall through to the logged fallback
                // below, which returns ACTIVITY_CENTER.
                case NodeViewEnum.VIP:
                    break;
                case NodeViewEnum.SelectTeam:
                    break;
                case NodeViewEnum.Store:
                    return Buildings.STORE;
                case NodeViewEnum.Challenge:
                    return Buildings.CHALLENGE_TOWER;
            }
            Debug.LogError("这个枚举转换 还没有处理");
            return Buildings.ACTIVITY_CENTER;

        }

        public static bool NodeViewEnumIsUnlock(NodeViewEnum node)
        {
            switch (node)
            {
                case NodeViewEnum.Arena:
                    return ArenaModel.Instance.IsUnlock;
                // Unhandled nodes reach the fallback below, which logs an error and reports them
                // as unlocked.
                case NodeViewEnum.VIP:
                    break;
                case NodeViewEnum.SelectTeam:
                    break;
                case NodeViewEnum.Store:
                    return StoreModel.Instance.IsUnlock;
                case NodeViewEnum.Challenge:
                    return ChallengeManagerModel.Instance.IsUnlock;
            }
            Debug.LogError("这个枚举转换 还没有处理");
            return true;
        }


        public static ItemType ArticleType2ItemType(Articles type)
        {
            switch (type)
            {
                case Articles.GOLD: //金币
                    return ItemType.Gold;
                case Articles.DIAMOND:// 钻石
                    return ItemType.Diamond;
                case Articles.POPCORN://爆米花
                    return ItemType.Popcorn;
                case Articles.HERO_ARTICLE:// 英雄
                    return ItemType.Hero;
                case Articles.HERO_SHARD: // 英雄碎片
                    return ItemType.Shard;
                case Articles.MATERIAL:// 材料
                    return ItemType.Material;
                case Articles.HOLLYWOOD_ITEM:// 好莱坞道具
                    return ItemType.HollyWood;
                case Articles.ITEM:
                    return ItemType.Misc;
                // Any unlisted article type is treated as Material without logging.
                default:
                    return ItemType.Material;

            }
        }

        public static string FormatNumberToWAN(int value)
        {
            // Only values of a million or more are shortened, by integer division by 10000 that
            // drops the remainder, so 1234567 becomes 123 in TxtConst.FormatNumberToWAN. Negative
            // values print unchanged.
            if (value > 999999)
            {
                return string.Format(TxtConst.FormatNumberToWAN, value / 10000);
            }
            else
            {
                return value.ToString();
            }
        }

        public static string FormatNumberToWAN_Real(int value)
        {
            // Shortens from 10000 upward, so 15000 becomes 1 in the format and the remainder is
            // dropped.
            if (value > 9999)
            {
                return string.Format(TxtConst.FormatNumberToWAN, value / 10000);
            }
            else
            {
                return value.ToString();
            }
        }
        //扩展方法
        public static GameObject AddChild(this GameObject parent, GameObject prefab)
        {
            return Utils.AddChild(parent, prefab);
        }
        public static Transform AddChild(this Transform parent, GameObject prefab)
        {
            // Returns the Transform of the new child, not the parent's.
            return Utils.AddChild(parent.gameObject, prefab).transform;
        }

        public static T AddChildReturnComp<T>(this GameObject parent, GameObject prefab) where T : Component
        {
            // Yields null when the new child has no component of type T.
            return Utils.AddChild(parent, prefab).GetComponent<T>();
        }
        /// <summary>
        /// Short alias for SetStringColor.
        /// </summary>
        public static string Set(this string str,string Color)
        {
            return SetStringColor(str, Color);
        }
    }
}
