/*
 * Turns a Limits type and optional id into a numeric limit by checking the VIP level and the
 * player level against threshold rows that TemplateCenter supplies. GetLimitValue merges the two
 * results with Min or Max, depending on the config's IsDesc flag. When there is no template it
 * falls back to the config's DefaultValue. IsSwithLimitOpen reads that number as an on/off switch.
 * GetLimitDataByValue works the other way, finding the row that grants a given value.
 */
using DalneLio.Px;
using System.Collections.Generic;
using System;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;

public class LimitManager
{
    #region API

    /// <summary>
    /// 获取当前功能需要的等级，Vip,Map等数值
    /// </summary>
    /// <param name="type"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    public static int GetLimitValue(Limits type, int id = 0)
    {
        LimitConfigTemplate configTemplate = SingletonBase<TemplateCenter>.Instance.LimitConfigDic[type];
        bool isDesc = configTemplate.IsDesc;
        LimitTemplate limitTemplate = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(type, id);

        int vipValue = 0, levelValue = 0, result = 0;
        if (limitTemplate != null)
        {
            vipValue = CountLimitValue(SingletonBase<VipModel>.Instance.Level, limitTemplate.VipLimits, isDesc);
            levelValue = CountLimitValue(SingletonBase<PlayerModel>.Instance.Level, limitTemplate.LevelLimits, isDesc);

            // Example with isDesc true: the level table gives 5 and no VIP row matches, so
            // vipValue is int.MaxValue and Min returns 5. With isDesc false an unmatched side is
            // 0, so Max keeps the other side.
            result = isDesc ? Math.Min(levelValue, vipValue) : Math.Max(levelValue, vipValue);
        }
        else
        {
            result = configTemplate.DefaultValue;
        }

        return result;
    }

    public static bool IsSwithLimitOpen(Limits type, int id = 0)
    {
        switch (type)
        {
            case Limits.DAILY_TASKS_LMT:
            case Limits.SEND_GUILD_RED_PACKET_LMT:
            case Limits.DAILY_TASK_OPEN_LMT:
            case Limits.GUILD_MATCH_AUTO_SIGN_LMT:
                // A limit of 0 means switched off; any other value counts as open.
                return GetLimitValue(type, id) != 0;

            default:
                // Any other type is logged as an error but still reported as open.
                Debug.LogError("Wrong Paramer With " + type.ToString());
                return true;
        }
    }

    /// <summary>
    /// 寻找最近的节点，使用线性查找方式，默认为有序数组
    /// </summary>
    static int CountLimitValue(int key, List<LimitData> list, bool isDesc)
    {
        int resultValue = isDesc ? int.MaxValue : 0;
        for (int i = 0; i < list.Count; i++)
        {
            // Takes the first row whose Key is at or below key, so the highest reached threshold
            // wins only if the list runs from high Key to low. For example, keys 10, 5, 1 with key
            // 7 skip 10 and stop at 5.
            if (key >= list[i].Key)
            {
                resultValue = list[i].Value;
                break;
            }
        }

        return resultValue;
    }
    #endregion

    public static LimitData GetLimitDataByValue(int value, Limits type, int id = 0)
    {
        LimitTemplate limitTemplate = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(type, id);
        LimitConfigTemplate configTemplate = SingletonBase<TemplateCenter>.Instance.LimitConfigDic[type];
        if (limitTemplate == null)
        {
            // With no template, a made-up row with Key 0 and the config default is returned
            // instead of null.
            return new LimitData(0, configTemplate.DefaultValue, LimitSource.Default);
        }

        LimitData limitData = CountLimitData(value, limitTemplate.VipLimits);
        if (limitData != null)
        {
            return limitData;
        }
        
        // The VIP list is searched first, so if both lists hold the value, the VIP row is
        // returned. The result is null after the error log if neither list holds it.
        limitData = CountLimitData(value, limitTemplate.LevelLimits);
        if (limitData == null)
        {
            Debug.LogError("GetLimitDataByValue Param Error " + value);
        }
        return limitData;
    }

    static LimitData CountLimitData(int value, List<LimitData> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (value == list[i].Value)
            {
                return list[i];
            }
        }
        return null;
    }

    public static string GetPassBtnUnlockInfo(BattleTypes type)
    {
        LimitTemplate limitTemplate = SingletonBase<TemplateCenter>.Instance.GetLimitTemplate(Limits.SWEEP_STORY_TIMES_LMT, (int)type);
        int maxLevelLimitKeys = 0;
        int vip;
        int value;
        for (int i = 0; i < limitTemplate.LevelLimits.Count; i++)
        {
            value = limitTemplate.LevelLimits[i].Value;
            // Keeps the Key of the last row in list order whose Value is under 10000, which is not
            // necessarily the largest such Key. The VIP loop below does the same, and the format
            // receives the VIP key first and the level key second.
            if (value < 10000)
            {
                maxLevelLimitKeys = limitTemplate.LevelLimits[i].Key;
            }
        }

        int maxVipLimitKeys = 0;
        for (int i = 0; i < limitTemplate.VipLimits.Count; i++)
        {
            vip = limitTemplate.VipLimits[i].Value;
            if (vip < 10000)
            {
                maxVipLimitKeys = limitTemplate.VipLimits[i].Key;
            }
        }
        return string.Format(TxtConst.PassButtonUnlockInfo, maxVipLimitKeys, maxLevelLimitKeys);
    }
}
