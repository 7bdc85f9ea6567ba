/*
 * Parses table fields into an int array; a field can be a single number, a bracketed inclusive
 * range or a braced list. A string can also be assigned directly wherever an IntArrayString is
 * expected. Parse picks the format with three anchored regular expressions, strips the outer
 * brackets or braces and hands the inside to a handler. Length, the indexer and the conversion to
 * int[] all read the resulting Data array.
 */
using System;
using System.Text.RegularExpressions;

namespace DalneLio.Px
{
    /**
    * 测试数据类型： #
    * 1.数值型值： Type
    * 2.包括型值： Type Index
    * 3.枚举型值： Type {1,5,7,9}
    * 解析表中的#格式的字段
    */

    /// <summary>
    /// 整形数组字符串
    /// </summary>
    public class IntArrayString
    {
        /// <summary>
        /// 数据
        /// </summary>
        public int[] Data;


        /// <summary>
        /// 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static IntArrayString Parse(string s)
        {
            var intArrayString = new IntArrayString();

            /**
             * 说明:
             * 1.[]里的是是包括型数组数据
             * 2.{}里的是是枚举型数组数据
             * 3.不带[]、{}的是是数值型数据
             */
            var includeDataRegex = new Regex(@"^\[.+\]$");
            var enumDataRegex = new Regex(@"^\{.+\}$");
            var numDataRegex = new Regex(@"^[0-9]+$");
            // Digits only, so a sign or a space fails this test: "42" becomes {42}, while "-3"
            // falls through to the error branch.
            if (numDataRegex.IsMatch(s))
            {
                intArrayString.Data = NumHandler(s);
            }
            else if (includeDataRegex.IsMatch(s))
            {
                intArrayString.Data = IncludeHandler(s.Substring(1, s.Length - 2));
            }
            else if (enumDataRegex.IsMatch(s))
            {
                intArrayString.Data = EnumHandler(s.Substring(1, s.Length - 2));
            }
            else
            {
                // An unknown format still yields a one-element array holding 0, so callers get a
                // value rather than null.
                intArrayString.Data = new int[1];
                Debug.LogError("未定义的整型数组数据格式，转换失败.");
            }
            return intArrayString;
        }

        /// <summary>
        /// 长度
        /// </summary>
        public int Length
        {
            get
            {
                return Data.Length;
            }
        }

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="index"></param>
        public int this[int index]
        {
            get
            {
                return Data[index];
            }
        }

        static int[] IncludeHandler(string orgin)
        {
            var data = StringDataHandlerWithSplitByComma(orgin);
            // Extra values only log an error and are then ignored, while a single value such as
            // "[5]" fails on the missing end.
            if (data.Length > 2)
            {
                Debug.LogError("Wrong Include Format");
            }
            // For "[3,6]" the size is 6 − 3 + 1 = 4 and the result is {3,4,5,6}; an end below the
            // start gives a size of zero or a negative size, and a negative size throws.
            var newData = new int[data[1] - data[0] + 1];

            for (var i = data[0]; i <= data[1]; i++)
            {
                newData[i - data[0]] = i;
            }
            return newData;
        }

        static int[] NumHandler(string orgin)
        {
            return new[] { int.Parse(orgin) };
        }

        static int[] EnumHandler(string orgin)
        {
            return StringDataHandlerWithSplitByComma(orgin);
        }

        static int[] StringDataHandlerWithSplitByComma(string stringData)
        {
            // int.Parse accepts whitespace around a number, so "{1, 5, 7}" gives {1,5,7}, but an
            // empty item, as in "{1,,2}", throws.
            return Array.ConvertAll(stringData.Split(','), x => int.Parse(x));
        }

        /// <summary>
        /// 字符串转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static implicit operator IntArrayString(string s)
        {
            return IntArrayString.Parse(s);
        }

        /// <summary>
        /// 字符串转数组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static implicit operator int[](IntArrayString obj)
        {
            // Returns the Data array itself, so writes to the result change this object.
            return obj.Data;
        }
    }
}
