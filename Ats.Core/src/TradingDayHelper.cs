/*
 * Answers trading-day questions against a calendar read from per-year CSV files. On first use Days
 * loads every year from 1993 to 2050 in order and keeps the combined list for the life of the
 * process. IsChinaTradingDay and the exact-match paths use linear Contains and IndexOf; dates that
 * fall in gaps go through the binary searches GetLessOrEqualIndex and GetGreaterOrEqualIndex,
 * which assume the list ascends. GetNaturalDateTime uses GetNightTimeType to place a session time
 * on the calendar date it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Ats.Core
{
    public class TradingDayHelper
    {
        #region 获取交易日历
        static List<DateTime> _days;
        public static List<DateTime> Days
        {
            get
            {
                // Loaded once; a file added later is not seen, and an empty result stays cached as
                // an empty list rather than being retried.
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
            return Days.Contains(day.Date);
        }
        /// <summary>
        /// 返回指定时间段的交易日序列
        /// </summary>
        /// <param name="Year"></param>
        /// <returns></returns>
        public static List<DateTime> GetChinaTradingDaysByYear(int Year)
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
            List<DateTime> lstDays = new List<DateTime>();
            // Years are appended oldest first without sorting or removing duplicates, so the whole
            // list ascends only if each file is in order and holds only its own year.
            for (int i = 1993; i <= 2050; i++)
            {
                List<DateTime> lstOfYear = LoadTradingDaysByYear(i);
                for (int j = 0; j < lstOfYear.Count; j++)
                {
                    lstDays.Add(lstOfYear[j]);
                }
            }

            return lstDays;
        }

        public static List<DateTime> LoadTradingDaysByYear(int year)
        {
            List<DateTime> lstDays = new List<DateTime>();

            // Files are looked for as Config\TradingDay\<year>.csv under the application base
            // directory; a missing file contributes no days.
            string path = AppDomain.CurrentDomain.BaseDirectory+ @"\Config\TradingDay\";//设置配置文件文件夹
            string file = path + year.ToString() + ".csv";//交易日配置文件
            if (File.Exists(file))
            {
                string[] dates = File.ReadAllLines(file, Encoding.Default);
                foreach (var item in dates)
                {
                    // Lines shorter than eight characters, such as blanks, are skipped; "2018/1/2"
                    // is exactly eight and passes. Any line DateTime.Parse rejects, such as a
                    // longer header, is dropped silently, and parsing follows the current culture.
                    if (item.Length >= 8)
                    {
                        try
                        {
                            lstDays.Add(DateTime.Parse(item));
                        }
                        catch (Exception)
                        {
                        }

                    }

                }
            }
            return lstDays;
        }

        public static List<DateTime> GetAllChinaTradingDaysOld()
        {
            // Builds the calendar from the hard-coded yearly blocks instead of files, appended
            // oldest first.
            List<DateTime> lst = new List<DateTime>();
            AshareTradingDaysBuildBlock.GetVeryOldAshareTradingDays(ref lst);
            AshareTradingDaysBuildBlock.Get2012Days(ref lst);
            AshareTradingDaysBuildBlock.Get2013Days(ref lst);
            AshareTradingDaysBuildBlock.Get2014Days(ref lst);
            AshareTradingDaysBuildBlock.Get2015Days(ref lst);
            AshareTradingDaysBuildBlock.Get2016Days(ref lst);
            AshareTradingDaysBuildBlock.Get2017Days(ref lst);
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
                // On the first listed day Math.Max keeps the index at 0, so that same day is
                // returned; GetNextTradingDay likewise returns the last day itself.
                preIndex = Math.Max(0, preIndex);
                return Days[preIndex];
            }
            // For a weekend or holiday inside the calendar, the last listed day before it; with no
            // calendar files, or before or after the whole calendar, only the previous calendar day.
            int greaterIndex = Days.Count > 0 ? GetGreaterOrEqualIndex(t) : -1;
            // Example: with Days holding Friday 5 and Monday 8 January and t Sunday 7 January,
            // GetGreaterOrEqualIndex gives the index of 8 January and the result is 5 January.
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
            // For a weekend or holiday inside the calendar, the first listed day after it; with no
            // calendar files, or before or after the whole calendar, only the next calendar day.
            int lessIndex = Days.Count > 0 ? GetLessOrEqualIndex(t) : -1;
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
            // Example: with tradingDate 10 Jan, preTradingDay 9 Jan and preTradingDayT1 8 Jan,
            // 10:00 gives 10 Jan 10:00, 21:00 gives 9 Jan 21:00 and 01:30 gives 8 Jan 01:30.
            DateTime re = tradingDate + timeSpan;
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
            // Days must be non-empty, as Days[0] throws otherwise, and ascending. The loop keeps
            // Days[lo] <= d < Days[hi] and ends when hi = lo + 1. With 2, 3, 4, 5 and 8 January
            // and d = 6 January: mid 2 sets lo to 2, mid 3 sets lo to 3, mid 3 again breaks,
            // returning 3, which is 5 January.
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
            // Mirror search keeping Days[lo] < d <= Days[hi] and returning hi; with the same five
            // days and d = 6 January it returns 4, which is 8 January, and a d after every listed
            // day gives -1.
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
            // Only the Hours component counts: 06:59 gives 2, 07:00 gives 0, 15:59 gives 0 and
            // 16:00 gives 1.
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
