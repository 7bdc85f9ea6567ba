/*
 * Describes each activity type from a config file and works out, lazily, when it is open. The
 * static loader fills a dictionary keyed by category and then by type id, storing the raw open and
 * close day values. The first read of AbsOpenDate, AbsCloseDate, IsOpen or TimeInfo after
 * TimeCenter reports AlreadyInit runs Init once, which turns those values into absolute day
 * numbers and a date string. Reads before that point log an error and return a fallback.
 */
using System;
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ActivityTypeInfoTemplate
    {
        private const string JsonKeyTypeId = "typeId";
        private const string JsonKeyCategoryId = "categoryId";
        private const string JsonKeyName = "name";

        public int TypeId;
        public int CategoryId;
        public string Name;
        public int PrefabId;

        public int[] Texts;// 对应的json数据
        public int[] Pics;
        public ActivityRedDotType RedDotType;
        private int _openDate;
        private int _stopDate;
        private int _closeDate;
        private bool _isAbsDate;
        
        private bool _isDataInit = false;
        private int _absOpenDate;
        private int _absCloseDate;
        private bool _isOpen;
        private string _timeInfo;

        /// <summary>
        /// Returns -1 both when TimeCenter is not ready and when the row's open value is negative.
        /// </summary>
        public int AbsOpenDate
        {
            get
            {
                if (JudgeInit())
                    return _absOpenDate;

                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        public int AbsCloseDate
        {
            get
            {
                if (JudgeInit())
                    return _absCloseDate;

                Debug.LogError("Not Init TimeCenter");
                return -1;
            }
        }

        public bool IsOpen
        {
            get
            {
                if (JudgeInit())
                    return _isOpen;

                Debug.LogError("Not Init TimeCenter");
                return false;
            }
        }

        /// <summary>
        /// 获得活动日期信息
        /// </summary>
        public string TimeInfo
        {
            get
            {
                if (JudgeInit())
                    return _timeInfo;

                Debug.LogError("Not Init TimeCenter");
                return string.Empty;
            }
        }

        /// <summary>
        /// Each call builds a new outer dictionary. A repeated type id within one category makes
        /// Dictionary.Add throw, and a non-numeric prefab string makes int.Parse throw
        /// FormatException.
        /// </summary>
        public static void InitActivityTypeInfoTemplateDic(out Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>> ActivityTypeInfoTemplateDic, ConfigFile configFile)
        {
            ActivityTypeInfoTemplateDic = new Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ActivityTypeInfoTemplate temp = new ActivityTypeInfoTemplate();
                temp.TypeId = configFile.GetValue<int>(i, JsonKeyTypeId);
                temp.CategoryId = configFile.GetValue<int>(i, JsonKeyCategoryId);
                temp.Name = configFile.GetLocalizedString(i, JsonKeyName);
                temp.PrefabId = int.Parse(configFile.GetValue<string>(i, "prefab"));
                temp._openDate = configFile.GetValue<int>(i, "open");
                temp._stopDate = configFile.GetValue<int>(i, "stop");
                temp._closeDate = configFile.GetValue<int>(i, "close");
                temp.Texts = configFile.GetValue<int[]>(i, "text");
                temp.Pics = configFile.GetValue<int[]>(i, "picture");
                temp._isAbsDate = configFile.GetValue<bool>(i, "abs");
                temp.RedDotType = configFile.GetValue<ActivityRedDotType>(i, "redDotType");
                ActivityTypeInfoTemplateDic.AddIfNotExists(temp.CategoryId, new Dictionary<int, ActivityTypeInfoTemplate>());
                ActivityTypeInfoTemplateDic[temp.CategoryId].Add(temp.TypeId, temp);
            }
        }

        #region 运行时数据处理

        /// <summary>
        /// 运行时数据处理
        /// </summary>
        private void Init()
        {
            _isDataInit = true;
            // Rows not flagged abs count days from ServerDate; rows flagged abs use their stored
            // values as absolute day numbers.
            var absFixDate = !_isAbsDate ? SingletonBase<TimeCenter>.Instance.ServerDate : 0;
            _absOpenDate = _openDate >= 0 ? _openDate + absFixDate : -1;
            // Subtracting one turns the close value into the last open day. With ServerDate 100,
            // open 0 and close 7, _absOpenDate is 100 and _absCloseDate is 106, so Date 106 is
            // open and 107 is not. A negative close means there is no end.
            _absCloseDate = _closeDate >= 0 ? _closeDate + absFixDate - 1 : -1;
            // The result is fixed at the first read, so later date changes do not alter IsOpen on
            // this instance.
            _isOpen = _absOpenDate >= 0 && SingletonBase<TimeCenter>.Instance.Date >= _absOpenDate && (SingletonBase<TimeCenter>.Instance.Date <= _absCloseDate || _absCloseDate < 0);

            if (_isOpen && _absCloseDate >= 0)
            {
                var dateOpen = new DateTime(1970, 1, 1).AddDays(_absOpenDate);
                // Day numbers become calendar dates by adding them to the Unix epoch. The end day
                // shown is _closeDate plus the offset, which is day 107 in the example above.
                var dateClose = new DateTime(1970, 1, 1).AddDays(_closeDate + absFixDate);
                _timeInfo = string.Format(TxtConst.ActivityDateInfo, dateOpen.Month, dateOpen.Day, dateClose.Month, dateClose.Day); ;
            }
            else
            {
                _timeInfo = string.Empty;
            }
        }

        /// <summary>
        /// 判断数据是否初始化
        /// </summary>
        /// <returns>数据是否初始化</returns>
        private bool JudgeInit()
        {
            if (_isDataInit)
                return true;

            // Returns false without marking anything, so a later read can still initialise once
            // TimeCenter is ready.
            if (!SingletonBase<TimeCenter>.Instance.AlreadyInit)
                return false;

            Init();
            return true;
        }

        #endregion
    }
}
