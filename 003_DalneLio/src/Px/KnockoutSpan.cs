/*
 * Turns a two-element int array into a span, with the smaller value in Min and the larger in Max.
 */
using System;
using System.Linq;

namespace DalneLio.Px
{
    public class KnockoutSpan
    {
        public int Max;
        public int Min;

        public KnockoutSpan()
        {
        }

        public static KnockoutSpan InitKnockoutSpan(int[] li2k)
        {
            // A null array gives null, but an array of any other length logs an error and gives a
            // span whose Max and Min are both 0.
            if (li2k == null)
            {
                return null;
            }
            if (li2k.Count() != 2)
            {
                Debug.LogError("KnockoutSpan应为两位数");
                return new KnockoutSpan();
            }
            // Array.Sort works in place, so the caller's array is reordered too. For example, {9,
            // 3} becomes {3, 9}, which gives Min 3 and Max 9.
            Array.Sort(li2k);
            KnockoutSpan span = new KnockoutSpan();
            span.Max = li2k[1];
            span.Min = li2k[0];
            return span;
        }
    }
}
