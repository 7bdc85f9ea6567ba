/*
 * Holds six combat attribute values as doubles and lets two sets be added or subtracted field by
 * field. Both operators write the result into the left operand and return that same object, so no
 * new instance is made.
 */
namespace DalneLio.Px
{
    /// <summary>
    /// 高级属性值
    /// </summary>
    public class AdvancedAttributeData
    {
        /// <summary>
        /// 暴击率
        /// </summary>
        public double CriRate;
        /// <summary>
        /// 暴击率减免
        /// </summary>
        public double CriRateReduce;
        /// <summary>
        /// 暴击伤害
        /// </summary>
        public double CriHurt;
        /// <summary>
        /// 暴击伤害减免
        /// </summary>
        public double CriHurtReduce;
        /// <summary>
        /// 额外伤害加成
        /// </summary>
        public double HurtAdd;
        /// <summary>
        /// 伤害减免
        /// </summary>
        public double HurtReduce;

        /// <summary>
        /// Adds each field of right onto left; for example, CriRate 0.1 plus 0.05 leaves
        /// left.CriRate at 0.15. Because left itself changes, c = a + b alters a and makes c refer
        /// to a. A null operand throws on the first field access.
        /// </summary>
        public static AdvancedAttributeData operator +(AdvancedAttributeData left, AdvancedAttributeData right)
        {
            left.CriRate = left.CriRate + right.CriRate;
            left.CriRateReduce = left.CriRateReduce + right.CriRateReduce;
            left.CriHurt = left.CriHurt + right.CriHurt;
            left.CriHurtReduce = left.CriHurtReduce + right.CriHurtReduce;
            left.HurtAdd = left.HurtAdd + right.HurtAdd;
            left.HurtReduce = left.HurtReduce + right.HurtReduce;
            return left;
        }

        /// <summary>
        /// Subtracts field by field in place, mirroring the + operator. Subtracting a set that was
        /// just added restores the earlier values, within double rounding.
        /// </summary>
        public static AdvancedAttributeData operator -(AdvancedAttributeData left, AdvancedAttributeData right)
        {
            left.CriRate = left.CriRate - right.CriRate;
            left.CriRateReduce = left.CriRateReduce - right.CriRateReduce;
            left.CriHurt = left.CriHurt - right.CriHurt;
            left.CriHurtReduce = left.CriHurtReduce - right.CriHurtReduce;
            left.HurtAdd = left.HurtAdd - right.HurtAdd;
            left.HurtReduce = left.HurtReduce - right.HurtReduce;
            return left;
        }
    }
}
