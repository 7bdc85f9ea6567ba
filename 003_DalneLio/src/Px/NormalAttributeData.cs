/*
 * Holds attack, defence, health and speed as doubles and combines them with arithmetic operators.
 * Every operator writes its result into the left operand and returns that same object, so a + b or
 * a * 2 changes a rather than making a new value.
 */
namespace DalneLio.Px
{
    /// <summary>
    /// 普通属性值
    /// </summary>
    public class NormalAttributeData
    {
        /// <summary>
        /// 攻击力
        /// </summary>
        public double Atk;
        /// <summary>
        /// 防御力
        /// </summary>
        public double Def;
        /// <summary>
        /// 生命值
        /// </summary>
        public double Hp;
        /// <summary>
        /// 速度
        /// </summary>
        public double Spd;

        public NormalAttributeData(double atk, double def, double hp, double spd)
        {
            Atk = atk;
            Def = def;
            Hp = hp;
            Spd = spd;
        }

        public NormalAttributeData()
        { }

        public static NormalAttributeData operator +(NormalAttributeData left, NormalAttributeData right)
        {
            left.Atk = left.Atk + right.Atk;
            left.Def = left.Def + right.Def;
            left.Hp = left.Hp + right.Hp;
            left.Spd = left.Spd + right.Spd;
            return left;
        }

        public static NormalAttributeData operator -(NormalAttributeData left, NormalAttributeData right)
        {
            left.Atk = left.Atk - right.Atk;
            left.Def = left.Def - right.Def;
            left.Hp = left.Hp - right.Hp;
            left.Spd = left.Spd - right.Spd;
            return left;
        }

        public static NormalAttributeData operator *(NormalAttributeData left, int right)
        {
            left.Atk = left.Atk * right;
            left.Def = left.Def * right;
            left.Hp = left.Hp * right;
            left.Spd = left.Spd * right;
            return left;
        }

        public static NormalAttributeData operator /(NormalAttributeData left, int right)
        {
            // Dividing a double by an int keeps the fraction, so an attack of 10 divided by 4
            // becomes 2.5; dividing by 0 gives infinity or NaN instead of throwing.
            left.Atk = left.Atk / right;
            left.Def = left.Def / right;
            left.Hp = left.Hp / right;
            left.Spd = left.Spd / right;
            return left;
        }
    }
}
