/*
 * Converts a duration into a diamond cost by linear interpolation over a table whose rows hold a
 * start minute, an end minute and the cumulative diamond total at that end. Time2Diamond turns
 * seconds into fractional minutes, and the private method finds the matching row and rounds each
 * interpolated share up.
 */
using System;

namespace DalneLio.Px
{
    public class DiamondCalculationUtility
    {
        /// <summary>
        /// 分钟数到钻石数转换配置表（起始分钟, 结束分钟, 结束时的钻石数）：
        /// 1分钟=5钻石
        /// 15分钟=70钻石
        /// 1小时=130钻石
        /// 3小时=300钻石
        /// 8小时=650钻石
        /// 15小时=1000钻石
        /// 1天=1500钻石
        /// 3天=4400钻石
        /// 7天=10000钻石
        /// 30天=40000钻石
        /// </summary>
        static int[,] Time2DiamondRate =new int[,]{{0, 1, 5}, {1, 15, 70}, {15, 60, 130},
                                                {60, 180, 300}, {180, 480, 650}, {480, 900, 1000},
                                                {900, 1440, 1500}, {1440, 4320, 4400 }, {4320, 10080, 10000 },{10080, 43200, 40000 } };
        /// <summary>
        /// 秒数到钻石的换算
        /// </summary>
        public static int Time2Diamond(int seconds)
        {
            return Time2DiamondByMinute(seconds / 60.0);
        }
        /// <summary>
        /// 分钟数转换为钻石数
        /// </summary>
        private static int Time2DiamondByMinute(double time)
        {
            if (time <= 0)
            {
                return 0;
            }
            int jLength = Time2DiamondRate.GetLength(0);

            for (int i = 0; i < jLength; i++)
            {
                // The bounds are strict, so a time equal to a row's end is caught by the equality
                // branch, which returns the table total exactly.
                if (time > Time2DiamondRate[i, 0] && time < Time2DiamondRate[i, 1])
                {
                    if (i == 0)
                    {
                        double lDouble = Time2DiamondRate[i, 2];
                        int lInt32 = (int)Math.Ceiling(lDouble / (Time2DiamondRate[i, 1] - Time2DiamondRate[i, 0]) * (time - Time2DiamondRate[i, 0]));
                        return lInt32;
                    }
                    else
                    {
                        // Later rows interpolate only the increase over the previous total. For
                        // example, 90 seconds is 1.5 minutes in row 1, so 65 / 14 * 0.5 ≈ 2.32
                        // rounds up to 3, and adding 5 gives 8.
                        double lDouble = (Time2DiamondRate[i, 2] - Time2DiamondRate[i - 1, 2]);
                        int lInt32 = (int)Math.Ceiling(lDouble / (Time2DiamondRate[i, 1] - Time2DiamondRate[i, 0]) * (time - Time2DiamondRate[i, 0]));
                        return lInt32 + Time2DiamondRate[i - 1, 2];
                    }
                }
                else if (time == Time2DiamondRate[i, 1])
                {
                    return Time2DiamondRate[i, 2];
                }
            }
            int last = jLength - 1;
            // Beyond the last end minute, the cost keeps growing at the last row's slope of 30000
            // diamonds over 33120 minutes; the increase is rounded up and added to 40000.
            double lRate = (double)(Time2DiamondRate[last, 2] - Time2DiamondRate[last - 1, 2]) / (Time2DiamondRate[last, 1] - Time2DiamondRate[last, 0]);
            return Time2DiamondRate[last, 2] + (int)Math.Ceiling(lRate * (time - Time2DiamondRate[last, 1]));
        }
    }
}
