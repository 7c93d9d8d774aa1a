using System;

namespace SelectComp
{
    class ToRoundUp
    {
        /// <summary>
        /// 小数点print号 Selected number of print digit after floating point
        /// </summary>
        /// <param name="dValue">処理を行う数値 Processing to be performed numerical value</param>
        /// <param name="iDigits">丸め桁数 Number of digits</param>
        /// <returns>処理された数値 Processing numerical value</returns>
        public static double roundUp(double dValue, int iDigits)
        {
            // 10のiDigits乗を求めます ( 小數を処理するため ) Ask for the 10th power of iDigits (to treat the decimal)
            double c = Math.Pow(10, iDigits);
            double a, b;
            if (dValue > 0)
            {
                // Convert.ToInt16 rounds to the nearest integer, with halves going to the even
                // one, so a stays within -0.5..0.5. It throws OverflowException when dValue is
                // outside the Int16 range.
                a = dValue - Convert.ToInt16(dValue);
                if (a > 0.5)
                {
                    b = Math.Floor(dValue * c + 0.5) / c;
                    return b;
                }
                else
                {
                    //消除数值长度的误差问题
                    b = (Math.Floor(dValue * c - 0.5) + 1) / c;
                    return b;
                }
            }
            else
            {
                // Zero also comes here. It gives a 0, and the result is 0.
                a = dValue - Convert.ToInt16(dValue);
                if (a > 0.5)
                {
                    b = Math.Ceiling(dValue * c - 0.5) / c;
                    return b;
                }
                else if (a == 0)
                { return dValue; }
                else
                {
                    b = (Math.Ceiling(dValue * c + 0.5) - 1) / c;
                    return b;
                }
            }
        }

        /// <summary>
        /// 單位 Units
        /// </summary>
        public static double roundUpPitch(double inValue, double roundDigit)
        {
            // Worked case: inValue 23 with roundDigit 10 gives 2.3, then 2 from roundUp, then 20.
            // A roundDigit of 0 makes o1 infinite or NaN.
            double o1 = inValue / roundDigit;
            double o4 = ToRoundUp.roundUp(o1, 0);
            double o6 = o4 * roundDigit;
            return o6;
        }
    }
}
