/*
 * Holds DateTime values that the lookup code treats as sorted ascending, and maps any time to the
 * nearest stored one. GetIndex does the work: Contains first limits a query to the span between
 * First and Last. A scan from the end then finds the adjacent pair that brackets the time and
 * picks the closer element. The DateTime indexer returns that nearest element, and GetDateTime
 * clamps a position into range.
 */
using Ats.Core;
using System;
using System.Linq;

namespace Ats.Core
{
    /// <summary>
    /// 时间序列
    /// </summary>
    [Serializable]
    public class TimeSeries : AtsList<DateTime>
    {
        /// <summary>
        /// 时间序列
        /// </summary>
        public TimeSeries() : base() { }
        /// <summary>
        /// 时间序列
        /// </summary>
        /// <param name="timeSeries"></param>
        public TimeSeries(TimeSeries timeSeries) : base(timeSeries) { }
        /// <summary>
        /// 时间序列
        /// </summary>
        public DateTime this[DateTime dateTime]
        {
            get
            {
                int idx = GetIndex(dateTime);
                if (idx > -1)
                {
                    return this[idx];
                }
                // Outside the stored span, or with no match, the result is default(DateTime),
                // which is DateTime.MinValue.
                return new DateTime();
            }
        }

        /// <summary>
        /// 检查是否存在，再之间
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public bool Contains(DateTime dateTime)
        {
            // Tests only the span between First and Last, not membership: a time between two
            // elements also returns true.
            return dateTime >= First && dateTime <= Last;
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public TimeSeries Clone()
        {
            TimeSeries nClone = new TimeSeries();

            for (int i = 0; i < this.Count; i++)
            {
                nClone.Add(this[i]);
            }

            return nClone;
        }
        public DateTime GetDateTime(int index)
        {
            // Clamps the position into 0..Count-1. Example: with Count 5, index 9 reads element 4
            // and index -3 reads element 0.
            index = Math.Max(0, index);
            index = Math.Min(Count - 1, index);
            return this[index];
        }
        public int GetIndex(DateTime dateTime)
        {
            if (Contains(dateTime))
            {
                if (Count == 1)
                {
                    // A single element matches only a query within 250 ms of it.
                    if (Math.Abs((this[0] - dateTime).TotalMilliseconds) < 250)
                    {
                        return 0;
                    }
                }
                else if (Count >= 2)
                {
                    // Scans adjacent pairs from the newest end, and a tie in distance goes to the
                    // later element. Example: for elements 10:00:00 and 10:01:00 and a query of
                    // 10:00:40, sep0 is 40 s and sep1 is 20 s, so the result is 1.
                    for (int i = Count - 1; i > 0; i--)
                    {
                        DateTime t1 = this[i];
                        DateTime t0 = this[i - 1];
                        if (t0 <= dateTime && t1 >= dateTime)
                        {
                            double sep0 = Math.Abs((dateTime - t0).TotalMilliseconds);
                            double sep1 = Math.Abs((dateTime - t1).TotalMilliseconds);
                            if (sep1 <= sep0)
                            {
                                return i;
                            }
                            return i - 1;
                        }
                    }
                }
            }
            return -1;
        }
    }
}
