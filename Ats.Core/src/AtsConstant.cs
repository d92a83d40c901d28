/*
 * Holds shared numeric constants and tolerance tests: a value whose magnitude is at most MinDouble
 * counts as neither positive nor negative, and IsNormalPositive also rejects anything at or above
 * MaxDouble.
 */
namespace Ats.Core
{
    public class AtsConstant
    {
        /// <summary>
        /// 最小的值
        /// </summary>
        public const double MinDouble = 1E-07;

        /// <summary>
        /// 最大的值
        /// </summary>
        public const double MaxDouble = 1E+12;

        public const double QL_Epsilon = 2.220446049250313e-16;
        public const double M_SQRT_2 = 0.70710678118654752440;
        public const double M_1_SQRTPI = 0.56418958354775628695;
        public const double M_LN2 = 0.69314718055994530942;
        public const double M_PI = 3.14159265358979323846;
        public const double M_PI_2 = 1.57079632679489661923;

        /// <summary>
        /// The test is strictly above the tolerance: IsPositive(5E-08) is false and
        /// IsPositive(2E-07) is true.
        /// </summary>
        public static bool IsPositive(double x)
        {
            return x > AtsConstant.MinDouble;
        }

        public static bool IsNegative(double x)
        {
            return x < -AtsConstant.MinDouble;
        }

        public static bool IsNormalPositive(double x)
        {
            return AtsConstant.MinDouble < x && x < AtsConstant.MaxDouble;
        }
    }  
}
