/*
 * Offers the same trading-day look-ups as TradingDayHelper, but its Days calendar is built once
 * from the hard-coded yearly blocks of AshareTradingDaysBuildBlock, so it never reads the disk.
 * The blocks are called oldest first, and the binary searches behind GetPreTradingDay and
 * GetNextTradingDay rely on that order keeping the list ascending. IsChinaTradingDay and the
 * exact-match paths scan the list linearly. GetNaturalDateTime places a session time on a calendar
 * date using GetNightTimeType.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ats.Core
{
    /// <summary>
    /// 交易日计算 老算法，效率低
    /// </summary>
    public class TradingDayHelper老
    {
        #region attribute
        static List<DateTime> _days;
        public static List<DateTime> Days
        {
            get
            {
                // Built on first access and kept for the process; every caller gets the same list
                // object, so changing the list returned by Days changes it for all.
                if (_days == null)
                {
                    _days = GetAllChinaTradingDays();
                }
                return _days;
            }
        }
        /// <summary>
        /// 判断是否是交易日
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public static bool IsChinaTradingDay(DateTime day)
        {
            // Matches on the date part only, so 2018-02-14 15:00 counts as a trading day and
            // 2018-02-15 does not.
            return Days.Contains(day.Date);
        }
        /// <summary>
        /// 返回指定时间段的交易日序列
        /// </summary>
        /// <param name="Year"></param>
        /// <returns></returns>
        public static List<DateTime> GetChinaTradingDaysBuYear(int Year)
        {
            List<DateTime> re = new List<DateTime>();
            for (int i = 0; i < Days.Count; i++)
            {
                DateTime day = Days[i];
                if (day.Year == Year)
                    re.Add(day);
            }
            return re;
        }
        /// <summary>
        /// 帮助交易计算信号日期与交易日期的转换 返回所有中国交易日列表
        /// </summary>
        /// <returns></returns>
        public static List<DateTime> GetAllChinaTradingDays()
        {
            List<DateTime> lst = new List<DateTime>();
            // The order of calls is the sort order: each block appends to the same list, and
            // moving a call would leave the binary searches working on unsorted data.
            AshareTradingDaysBuildBlock.GetVeryOldAshareTradingDays(ref lst);
            AshareTradingDaysBuildBlock.Get2012Days(ref lst);
            AshareTradingDaysBuildBlock.Get2013Days(ref lst);
            AshareTradingDaysBuildBlock.Get2014Days(ref lst);
            AshareTradingDaysBuildBlock.Get2015Days(ref lst);
            AshareTradingDaysBuildBlock.Get2016Days(ref lst);
            AshareTradingDaysBuildBlock.Get2017Days(ref lst);
            AshareTradingDaysBuildBlock.Get2018Days(ref lst);
            AshareTradingDaysBuildBlock.GetFutureAShareTradingDays(ref lst);
            return lst;
        }
        /// <summary>
        /// 获取上一个交易日
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static DateTime GetPreTradingDay(DateTime t)
        {
            int index = Days.IndexOf(t.Date);
            if (index > -1)
            {
                int preIndex = index - 1;
                // On the first listed day the index stays 0, returning the day itself.
                preIndex = Math.Max(0, preIndex);
                return Days[preIndex];
            }
            // For a weekend or holiday inside the calendar, the last listed day before it; before or
            // after the whole calendar, only the previous calendar day.
            int greaterIndex = GetGreaterOrEqualIndex(t);
            // Example: for Saturday 17 February 2018 the nearest listed day on or after it is 22
            // February, so the result is the entry before it, 14 February.
            if (greaterIndex > 0)
                return Days[greaterIndex - 1];
            return t.AddDays(-1);
        }

        /// <summary>
        /// 获取下一个交易日
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static DateTime GetNextTradingDay(DateTime t)
        {
            int index = Days.IndexOf(t.Date);
            if (index > -1)
            {
                int nextIndex = index + 1;
                nextIndex = Math.Min(Days.Count - 1, nextIndex);
                return Days[nextIndex];
            }
            // For a weekend or holiday inside the calendar, the first listed day after it; before or
            // after the whole calendar, only the next calendar day.
            int lessIndex = GetLessOrEqualIndex(t);
            // Example: for Sunday 30 September 2018 the nearest listed day on or before it is 28
            // September, and the next entry, 8 October, is returned.
            if (lessIndex > -1 && lessIndex < Days.Count - 1)
                return Days[lessIndex + 1];
            return t.AddDays(1);
        }
        /// <summary>
        /// 根据交易日及夜盘时间判断得到具体的时间
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <param name="tradingDate">交易日</param>
        /// <param name="preTradingDay">上一交易日</param>
        /// <param name="preTradingDayT1">上一交易日的上一交易日</param>
        /// <returns></returns>
        public static DateTime GetNaturalDateTime(TimeSpan timeSpan, DateTime tradingDate, DateTime preTradingDay, DateTime preTradingDayT1)
        {
            DateTime re = tradingDate + timeSpan;
            // 21:00 maps onto preTradingDay, 02:00 onto preTradingDayT1, and 14:00 stays on
            // tradingDate.
            int nType = GetNightTimeType(timeSpan);
            if (nType == 1)
            {
                re = preTradingDay + timeSpan;
            }
            else if (nType == 2)
            {
                re = preTradingDayT1 + timeSpan;
            }
            return re;
        }
        /// <summary>
        /// 获取交易日序列 小于等于t的索引值，可能为负
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static int GetLessOrEqualIndex(DateTime t)
        {
            DateTime d = t.Date;
            // Assumes Days ascends; the loop keeps Days[lo] <= d < Days[hi] and stops once the two
            // are adjacent. For Friday 6 April 2018, which is absent, it settles on 4 April.
            int hi = Days.Count - 1;
            int lo = 0;
            if (Days[lo] > d)//小于所有交易日
                return -1;
            if (Days[hi] <= d)
                return hi;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (Days[mid] <= d)
                {
                    if (lo == mid)
                        break;
                    lo = mid;
                }
                else
                {
                    hi = mid;
                }
            }
            return lo;
        }
        /// <summary>
        /// 返回大于等于t的交易日，可能为负
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static int GetGreaterOrEqualIndex(DateTime t)
        {
            DateTime d = t.Date;
            // Keeps Days[lo] < d <= Days[hi]; for 6 April 2018 it settles on 9 April, and a date
            // after the last entry gives -1.
            int hi = Days.Count - 1;
            int lo = 0;
            if (Days[lo] >= d)//大于等于所有交易日
                return 0;
            if (Days[hi] < d)
                return -1;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (Days[mid] < d)
                {
                    if (lo == mid)
                        break;
                    lo = mid;
                }
                else
                {
                    hi = mid;
                }
            }
            return hi;
        }
        #endregion

        #region 判断自然日和交易日在一起的问题

        /// <summary>
        /// 判断夜间盘类型 0日盘，1前一交易日的，2前两交易日的
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        public static int GetNightTimeType(TimeSpan timeSpan)
        {
            // Hours 0 to 6 give 2, 7 to 15 give 0 and 16 to 23 give 1; a TimeSpan longer than a
            // day still counts only its Hours part.
            int iHour = timeSpan.Hours;
            if (iHour <= 6)
            {
                return 2;
            }
            else if (iHour >= 16)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        #endregion 

    }
}
