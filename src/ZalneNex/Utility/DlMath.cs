using System;

namespace ZalneNex.Utility
{
    public static class DlMath
    {
        /// <summary>
        /// 金额保留两位小数
        /// </summary>
        public static double Round(double value)
        {
            // AwayFromZero turns 0.125 into 0.13, where the default ToEven would give 0.12.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
