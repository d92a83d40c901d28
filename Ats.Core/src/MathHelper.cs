/*
 * Provides numeric helpers: clamping, rounding conversions, extremes with or without their
 * position, sums, means, population standard deviation, chunking a length, and tolerant equality.
 * Most computations are repeated for List<double>, DataSeries and ISeries with the same body, so a
 * change to one overload usually needs the matching change in the others. Double sums and means
 * are rounded to six decimals. Average is built on Sum and Standard on Average, so that rounding
 * carries into them.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public static class MathHelper
    {
        /// <summary>
        /// 数值约束
        /// </summary>
        /// <param name="x"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static double Constrain(double x, double min, double max)
        {
            double value = x;

            // max is tested first, so if min exceeds max, an x above max gives max and an x below
            // min gives min. Normally Constrain(15, 0, 10) is 10 and Constrain(-3, 0, 10) is 0.
            if (x > max) value = max;
            else if (x < min) value = min;

            return value;
        }

        public static int Constrain(int x, int min, int max)
        {
            int value = x;

            if (x > max) value = max;
            else if (x < min) value = min;

            return value;
        }

        /// <summary>
        /// Rounds with banker's rounding (2.5 gives 2, 3.5 gives 4) and parses the text back. If
        /// the value is NaN, infinite or outside the int range, or its text is in exponent form
        /// such as 1E+15, TryParse fails and 0 is returned instead of an exception.
        /// </summary>
        public static int ConvertToInt(double x)
        {
            int result = 0;
            int.TryParse(Math.Round(x, 0).ToString(), out result);
            return result;
        }

        /// <summary>
        /// Scales by 100 and rounds to three decimals before appending %, so 0.123456 gives
        /// "12.346%"; the number is formatted with the current culture.
        /// </summary>
        public static string ConvertToPercent(double x)
        {
            double value= Math.Round(100.0 * x, 3);
            return value+"%";            
        }

        /// <summary>
        /// Math.Max returns NaN if any argument is NaN.
        /// </summary>
        public static double Max(double a, double b, double c)
        {
            return Math.Max(Math.Max(a, b), c);
        }

        public static double Min(double a, double b, double c)
        {
            return Math.Min(Math.Min(a, b), c);
        }

        /// <summary>
        /// Delegates to the list overload, so index is the 0-based position of the first largest
        /// argument: Max(3, 7, 7, 1, out i) returns 7 with i = 1.
        /// </summary>
        public static int Max(int a, int b, int c, int d, out int index)
        {
            List<int> dataLst = new List<int>();
            dataLst.Add(a);
            dataLst.Add(b);
            dataLst.Add(c);
            dataLst.Add(d);
            return Max(dataLst,out index);
        }

        /// <summary>
        /// Same as the int version; ties keep the first argument's position.
        /// </summary>
        public static double Max(double a, double b, double c, double d, out int index)
        {
            List<double> dataLst = new List<double>();
            dataLst.Add(a);
            dataLst.Add(b);
            dataLst.Add(c);
            dataLst.Add(d);
            return Max(dataLst, out index);
        }

        /// <summary>
        /// Min(5, 2, 2, 8, out i) returns 2 with i = 1, the first of the equal values.
        /// </summary>
        public static int Min(int a, int b, int c, int d, out int index)
        {
            List<int> dataLst = new List<int>();
            dataLst.Add(a);
            dataLst.Add(b);
            dataLst.Add(c);
            dataLst.Add(d);
            return Min(dataLst, out index);
        }

        public static double Min(double a, double b, double c, double d, out int index)
        {
            List<double> dataLst = new List<double>();
            dataLst.Add(a);
            dataLst.Add(b);
            dataLst.Add(c);
            dataLst.Add(d);
            return Min(dataLst, out index);
        }

        /// <summary>
        /// 求一序列值的最小
        /// </summary>
        /// <param name="dataLst"></param>
        /// <returns></returns>
        public static double Min(List<double> dataLst)
        {
            // An empty list gives NaN, and a null list throws because Count is read first.
            // Math.Min returns NaN when either input is NaN, so one NaN element makes the whole
            // result NaN, unlike the index-returning overloads.
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                minVal = Math.Min(minVal, dataLst[i]);
            }
            return minVal;
        }

        /// <summary>
        /// 求一序列值的最小
        /// </summary>
        /// <returns></returns>
        public static double Min(DataSeries dataLst)
        {
            // Same as the List<double> form, reading elements through the series' Count and
            // indexer.
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                minVal = Math.Min(minVal, dataLst[i]);
            }
            return minVal;
        }

        /// <summary>
        /// 求一序列值的最小
        /// </summary>
        /// <returns></returns>
        public static double Min(ISeries dataLst)
        {
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                minVal = Math.Min(minVal, dataLst[i]);
            }
            return minVal;
        }

        /// <summary>
        /// 求一序列值的最大
        /// </summary>
        /// <param name="dataLst"></param>
        /// <returns></returns>
        public static double Max(List<double> dataLst)
        {
            // Like the List<double> Min: an empty list gives NaN, and a NaN element makes the
            // result NaN through Math.Max.
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                maxVal = Math.Max(maxVal, dataLst[i]);
            }
            return maxVal;
        }

        public static double Max(DataSeries dataLst)
        {
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                maxVal = Math.Max(maxVal, dataLst[i]);
            }
            return maxVal;
        }

        public static double Max(ISeries dataLst)
        {
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                maxVal = Math.Max(maxVal, dataLst[i]);
            }
            return maxVal;
        }

        /// <summary>
        /// Uses a strict &lt; test, so ties keep the earliest position. NaN elements after the
        /// first are skipped, because any comparison with NaN is false. An empty list gives NaN
        /// with index -1.
        /// </summary>
        public static double Min(List<double> dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] < minVal)
                {
                    index = i;
                    minVal = dataLst[i];
                }
            }
            return minVal;
        }

        /// <summary>
        /// An empty list returns 0 with index -1, so callers must check index to tell an empty list
        /// from a real minimum of 0.
        /// </summary>
        public static int Min(List<int> dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return 0;
            }
            index = 0;
            int minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] < minVal)
                {
                    index = i;
                    minVal = dataLst[i];
                }
            }
            return minVal;
        }

        /// <summary>
        /// Discards the position; an empty list gives 0.
        /// </summary>
        public static int Min(List<int> dataLst)
        {
            int index = -1;
            return Min(dataLst, out index);
        }

        /// <summary>
        /// This overload and the ISeries one repeat the List&lt;double&gt; logic, reading through
        /// each type's Count and indexer.
        /// </summary>
        public static double Min(DataSeries dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] < minVal)
                {
                    index = i;
                    minVal = dataLst[i];
                }
            }
            return minVal;
        }

        public static double Min(ISeries dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double minVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] < minVal)
                {
                    index = i;
                    minVal = dataLst[i];
                }
            }
            return minVal;
        }

        /// <summary>
        /// A strict &gt; keeps the first of equal maxima: 4, 9, 9 gives 9 at index 1.
        /// </summary>
        public static double Max(List<double> dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] > maxVal)
                {
                    index = i;
                    maxVal = dataLst[i];
                }
            }
            return maxVal;
        }

        /// <summary>
        /// As with the int Min, an empty list returns 0, and only index -1 marks it as empty.
        /// </summary>
        public static int Max(List<int> dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return 0;
            }
            index = 0;
            int maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] > maxVal)
                {
                    index = i;
                    maxVal = dataLst[i];
                }
            }
            return maxVal;
        }

        public static double Max(DataSeries dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] > maxVal)
                {
                    index = i;
                    maxVal = dataLst[i];
                }
            }
            return maxVal;
        }

        public static double Max(ISeries dataLst, out int index)
        {
            index = -1;
            if (dataLst.Count == 0)
            {
                return double.NaN;
            }
            index = 0;
            double maxVal = dataLst[0];
            for (int i = 0; i < dataLst.Count; i++)
            {
                if (dataLst[i] > maxVal)
                {
                    index = i;
                    maxVal = dataLst[i];
                }
            }
            return maxVal;
        }

        /// <summary>
        /// Discards the position; an empty list gives 0.
        /// </summary>
        public static int Max(List<int> dataLst)
        {
            int index = -1;
            return Max(dataLst, out index);
        }

        /// <summary>
        /// 求一序列值的和
        /// </summary>
        /// <returns></returns>
        public static double Sum(List<double> dataLst)
        {
            // Null or empty input sums to 0. The total is rounded to six decimals, so 0.1 + 0.2
            // comes back as 0.3.
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i];
            }
            return Math.Round(x, 6);
        }

        /// <summary>
        /// Adds the square of each element, then rounds to six decimals: 1, 2, 3 gives 14.
        /// </summary>
        public static double SumSquare(List<double> dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i]*dataLst[i];
            }
            return Math.Round(x, 6);
        }

        /// <summary>
        /// Same loop and six-decimal rounding as Sum(List&lt;double&gt;).
        /// </summary>
        public static double Sum(DataSeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i];
            }
            return Math.Round(x, 6);
        }

        /// <summary>
        /// Integer totals are not rounded; null or empty input gives 0.
        /// </summary>
        public static int Sum(List<int> dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            int x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i];
            }
            return x;
        }

        public static int Sum(IntSeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            int x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i];
            }
            return x;
        }

        /// <summary>
        /// Squares each element, sums them and rounds to six decimals, as
        /// SumSquare(List&lt;double&gt;) does.
        /// </summary>
        public static double SumSquare(DataSeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i] * dataLst[i];
            }
            return Math.Round(x, 6);
        }

        public static double Sum(ISeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i];
            }
            return Math.Round(x, 6);
        }

        public static double SumSquare(ISeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            double x = 0;
            for (int i = 0; i < dataLst.Count; i++)
            {
                x += dataLst[i] * dataLst[i];
            }
            return Math.Round(x, 6);
        }

        /// <summary>
        /// Rounds the three-value total to six decimals, like the list sums.
        /// </summary>
        public static double Sum(double a, double b, double c)
        {
            return Math.Round(a+b+c, 6);
        }

        /// <summary>
        /// Rounded to six decimals: 1, 2, 3 gives 14.
        /// </summary>
        public static double SumSquare(double a, double b, double c)
        {
            return Math.Round(a * a + b * b + c * c, 6);
        }

        /// <summary>
        /// 均值
        /// </summary>
        /// <param name="dataLst"></param>
        /// <returns></returns>
        public static double Average(List<double> dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            // Sum is already rounded to six decimals, and the quotient is rounded again: 1, 2, 2
            // gives 5 / 3 = 1.666667.
            return Math.Round(Sum(dataLst) / dataLst.Count, 6);
        }
        /// <summary>
        /// 均值
        /// </summary>
        /// <returns></returns>
        public static double Average(double a, double b, double c)
        {
            // Divides the rounded three-value sum by 3, so 1, 2, 2 also gives 1.666667.
            return Math.Round(Sum(a, b, c) / 3.00, 6);
        }
        /// <summary>
        /// Mirrors Average(List&lt;double&gt;), with Sum(DataSeries) supplying the rounded total.
        /// </summary>
        public static double Average(DataSeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            return Math.Round(Sum(dataLst) / dataLst.Count, 6);
        }

        public static double Average(ISeries dataLst)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            return Math.Round(Sum(dataLst) / dataLst.Count, 6);
        }

        public static double Standard(List<double> dataLst)
        {
            double avg = Average(dataLst);
            // Needs a non-null list, because dataLst.Count is read here before the inner
            // overload's null test.
            return Standard(dataLst, 0, dataLst.Count, avg);
        }

        /// <summary>
        /// Population standard deviation over dataLst[start .. start + len - 1]: the squared
        /// distances from avg are divided by len, not len - 1. avg is used as given, so a caller
        /// working on a sub-window must pass that window's own mean. Returns 0 for null or empty
        /// input, len below 2, a negative start, or a window running past the end. For 2, 4, 4, 4,
        /// 5, 5, 7, 9 with avg 5, the squares sum to 32, 32 / 8 = 4, and the result is 2.
        /// </summary>
        public static double Standard(List<double> dataLst, int start, int len, double avg)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            if (len <= 1 || start < 0 || dataLst.Count < start + len)
            {
                return 0;
            }
            double value = 0;
            int Count = start + len;
            for (int i = start; i < Count; i++)
            {
                double value2 = dataLst[i];
                value += (value2 - avg) * (value2 - avg);
            }
            value = value / len;
            value = Math.Sqrt(value);
            return value;
        }

        public static double Standard(DataSeries dataLst)
        {
            double avg = Average(dataLst);
            // Like the List<double> form, this reads dataLst.Count here, so it needs a non-null
            // series.
            return Standard(dataLst, 0, dataLst.Count, avg);
        }

        /// <summary>
        /// Same calculation and guards as the List&lt;double&gt; overload.
        /// </summary>
        public static double Standard(DataSeries dataLst, int start, int len, double avg)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            if (len <= 1 || start < 0 || dataLst.Count < start + len)
            {
                return 0;
            }
            double value = 0;
            int Count = start + len;
            for (int i = start; i < Count; i++)
            {
                double value2 = dataLst[i];
                value += (value2 - avg) * (value2 - avg);
            }
            value = value / len;
            value = Math.Sqrt(value);
            return value;
        }

        public static double Standard(ISeries dataLst)
        {
            double avg = Average(dataLst);
            // Also reads dataLst.Count here, so it needs a non-null series.
            return Standard(dataLst, 0, dataLst.Count, avg);
        }

        /// <summary>
        /// Same calculation and guards as the List&lt;double&gt; overload.
        /// </summary>
        public static double Standard(ISeries dataLst, int start, int len, double avg)
        {
            if (dataLst == null || dataLst.Count == 0)
            {
                return 0;
            }
            if (len <= 1 || start < 0 || dataLst.Count < start + len)
            {
                return 0;
            }
            double value = 0;
            int Count = start + len;
            for (int i = start; i < Count; i++)
            {
                double value2 = dataLst[i];
                value += (value2 - avg) * (value2 - avg);
            }
            value = value / len;
            value = Math.Sqrt(value);
            return value;
        }

        /// <summary>
        /// Splits Length into full chunks of size step, followed by any remainder. Length 10 with
        /// step 3 gives 3, 3, 3, 1, and Length 2 with step 3 gives just 2. Any Length not above
        /// step, including 0 or a negative value, comes back as a single element. A step of 0 with
        /// a positive Length throws DivideByZeroException from the integer division.
        /// </summary>
        public static List<int> Divide(int Length, int step)
        {
            List<int> _dataList = new List<int>();
            if (Length <= step)
            {
                _dataList.Add(Length);
            }
            else
            {
                int N = Length/step;
                for (int i = 0; i < N; i++)
                {
                    _dataList.Add(step);
                }
                int rest = Length - (N * step);
                if (rest > 0)
                {
                    _dataList.Add(rest);
                }
            }
            return _dataList;
        }

        /// <summary>
        /// Uses an absolute tolerance of AtsConstant.MinDouble (1E-07): Equals(1.0, 1.00000005) is
        /// true and Equals(1.0, 1.0000002) is false.
        /// </summary>
        public static bool Equals(double x, double y)
        {
            return Math.Abs(x - y) < AtsConstant.MinDouble ;
        }
    }
}
