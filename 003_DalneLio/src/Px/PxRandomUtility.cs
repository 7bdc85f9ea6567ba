/*
 * Draws reproducible bounded integers from a 64-bit seed. Each draw advances the seed by a fixed
 * increment, scrambles it to 32 bits, then reduces the result to [0, bound). Every result is
 * written to the Unity log.
 */
using System;
using UnityEngine;
namespace DalneLio.Px
{
    public class PxRandomUtility
    {
        private long seed;
        public PxRandomUtility(long seed)
        {
            this.seed = seed;
        }
        public long getSeed()
        {
            return seed;
        }
        public int nextInt(int bound)
        {
            // A bound of 1 returns 0 without advancing the seed.
            if (bound == 1)
            {
                return 0;
            }
            long orig = seed;
            int bits = mix32(nextSeed());
            int m = bound - 1;
            // For bound 8 (m is 7), the mask keeps the low 3 bits, giving 0..7 even when bits is
            // negative.
            if ((bound & m) == 0)  // i.e., bound is a power of 2 
            {
                bits &= m;
            }
            else
            {
                int u = moveRightUnsignWithInt32(bits, 1);
                // When u falls in the last incomplete block of bound-sized ranges, u + m - r
                // overflows to a negative value and a fresh draw replaces u, which keeps every
                // residue equally likely.
                for (; u + m - (bits = u % bound) < 0; u = moveRightUnsignWithInt32(mix32(nextSeed()), 1)) ;
                
            }
            Debug.Log("随机种子为" + orig + "bound为" + bound + "结果为" + bits);
            return bits;
            
        }
        private long nextSeed()
        {
             return seed += unchecked((long)0x9e3779b97f4a7c15);
        }
        private int mix32(long z)
        {
            z = (z ^ (moveRightUnsignWithLong(z, 33))) * -0xae502812aa7333;
            return (int)moveRightUnsignWithLong((z ^ (moveRightUnsignWithLong(z, 33))) * -0x3b314601e57a13ad, 32);
        }
        /// <summary>
        /// Clearing the sign bit after the first shift fills the left side with zeros, giving an
        /// unsigned shift.
        /// </summary>
        private int moveRightUnsignWithInt32(int value,int pos) 
        {
            if (pos!=0)
            {
                int  mask = Int32.MaxValue;
                value >>= 1;
                value &= mask;
                value >>= pos-1;
                
            }
            return value;
        }
        private long moveRightUnsignWithLong(long value, int pos)
        { 
            if (pos != 0)
            {
                long mask = Int64.MaxValue;
                value >>= 1;
                value &= mask;
                value >>= pos - 1;

            }
            return value;
        }


    }
}
