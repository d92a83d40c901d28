/*
 * Adds look-back helpers to an integer list. AgoSub copies a trailing window and Clone copies
 * every element. The NthCon methods scan backward from the last element to find how far back a
 * value test was met for the N-th time.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public class IntSeries : AtsList<int>
    {
        public IntSeries()
            : base()
        {
        }

        public IntSeries(IntSeries intSeries)
            : base(intSeries)
        {

        }

        public IntSeries(List<int> data)
        {
            if (data != null)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    this.Add(data[i]);
                }
            }
        }

        /// <summary>
        /// Returns the last n + 1 elements in stored order, with n clamped to 0..Count-1. For 10,
        /// 20, 30, 40, 50 and n = 2 the loop runs i = 2..4 and gives 30, 40, 50. On an empty series
        /// n becomes -1 and the loop does not run.
        /// </summary>
        public IntSeries AgoSub(int n)
        {
            var result = new IntSeries();
            n = Math.Max(0, n);
            n = Math.Min(this.Count - 1, n);
            for (int i = this.Count - 1 - n; i <= this.Count - 1; i++)
            {
                result.Add(this[i]);
            }
            return result;
        }

        public IntSeries Clone()
        {
            var result = new IntSeries();
            for (int i = 0; i < this.Count; i++)
            {
                result.Add(this[i]);
            }
            return result;
        }

        /// <summary>
        /// Counts elements below x from the end backward; the matches need not be adjacent. Returns
        /// the distance Count - 1 - i of the N-th match, or -1 when there are fewer than N matches
        /// or N is outside 0..Count. For 5, 3, 8, 2 with x = 4 and N = 2, the matches are at i = 3
        /// and i = 1, so the result is 2. N = 0 acts like N = 1, because the count is raised before
        /// the test.
        /// </summary>
        public int NthConLessThan(int x, int N)
        {
            if (N < 0 || N > Count)
            {
                return -1;
            }
            int index = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                var data_value = this[i];
                if (data_value < x)
                {
                    index++;
                    if (index >= N)
                    {
                        var result = Count - 1 - i;
                        return result;
                    }
                }

            }
            return (-1);
        }

        /// <summary>
        /// Same backward scan as NthConLessThan, with values equal to x also counting.
        /// </summary>
        public int NthConLessThanOrEqual(int x, int N)
        {
            if (N < 0 || N > Count)
            {
                return -1;
            }
            int index = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                var data_value = this[i];
                if (data_value <= x)
                {
                    index++;
                    if (index >= N)
                    {
                        var result = Count - 1 - i;
                        return result;
                    }
                }

            }
            return (-1);
        }

        public int NthConGreaterThan(int x, int N)
        {
            if (N < 0 || N > Count)
            {
                return -1;
            }
            int index = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                var data_value = this[i];
                if (data_value > x)
                {
                    index++;
                    if (index >= N)
                    {
                        var result = Count - 1 - i;
                        return result;
                    }
                }
            }
            return (-1);
        }

        public int NthConGreaterThanOrEqual(int x, int N)
        {
            if (N < 0 || N > Count)
            {
                return -1;
            }
            int index = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                var data_value = this[i];
                if (data_value >= x)
                {
                    index++;
                    if (index >= N)
                    {
                        var result = Count - 1 - i;
                        return result;
                    }
                }
            }
            return (-1);
        }

        /// <summary>
        /// Same backward scan, counting only values equal to x.
        /// </summary>
        public int NthConEqual(int x, int N)
        {
            if (N < 0 || N > Count)
            {
                return -1;
            }
            int index = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                var data_value = this[i];
                if (data_value == x)
                {
                    index++;
                    if (index >= N)
                    {
                        var result = Count - 1 - i;
                        return result;
                    }
                }
            }
            return (-1);
        }
              
    }
}
