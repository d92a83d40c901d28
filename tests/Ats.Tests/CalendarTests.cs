/*
 * Checks the built-in China trading-day calendar in TradingDayHelper, and the second helper
 * TradingDayHelper老, against known dates. It covers membership, per-year lists, stepping to the
 * next and previous days, and index searches at and past both ends. It also covers mapping
 * night-session times to calendar dates and agreement between the calendar sources.
 */
using System;
using System.Linq;
using Ats.Core;
using Xunit;

namespace Ats.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void TradingDaysAndHolidays()
        {
            // The time of day does not matter: 14:00 on a trading day still counts. 2011 has no
            // days, so the calendar starts in 2012.
            Assert.True(TradingDayHelper.IsChinaTradingDay(new DateTime(2012, 6, 21, 14, 0, 0)));
            Assert.False(TradingDayHelper.IsChinaTradingDay(new DateTime(2012, 6, 22)));
            Assert.Equal(243, TradingDayHelper.GetChinaTradingDaysByYear(2012).Count);
            Assert.Empty(TradingDayHelper.GetChinaTradingDaysByYear(2011));
        }

        [Fact]
        public void NextAndPreviousTradingDay()
        {
            // Stepping from 28 September 2012 skips the whole holiday up to 8 October, and the
            // year end steps from 31 December to 4 January.
            Assert.Equal(new DateTime(2012, 10, 8), TradingDayHelper.GetNextTradingDay(new DateTime(2012, 9, 28)));
            Assert.Equal(new DateTime(2012, 9, 28), TradingDayHelper.GetPreTradingDay(new DateTime(2012, 10, 8)));
            Assert.Equal(new DateTime(2013, 1, 4), TradingDayHelper.GetNextTradingDay(new DateTime(2012, 12, 31)));
            Assert.Equal(new DateTime(2012, 12, 31), TradingDayHelper.GetPreTradingDay(new DateTime(2013, 1, 4)));
            // A holiday or weekend steps to the nearest listed day, in both calendars.
            Assert.Equal(new DateTime(2012, 6, 25), TradingDayHelper.GetNextTradingDay(new DateTime(2012, 6, 22)));
            Assert.Equal(new DateTime(2012, 6, 21), TradingDayHelper.GetPreTradingDay(new DateTime(2012, 6, 24, 10, 0, 0)));
            Assert.Equal(new DateTime(2012, 6, 25), TradingDayHelper老.GetNextTradingDay(new DateTime(2012, 6, 23)));
            Assert.Equal(new DateTime(2012, 6, 21), TradingDayHelper老.GetPreTradingDay(new DateTime(2012, 6, 22)));
            // Past the calendar only calendar days are stepped; the first listed day is its own predecessor.
            Assert.Equal(new DateTime(2019, 6, 2), TradingDayHelper.GetNextTradingDay(new DateTime(2019, 6, 1)));
            Assert.Equal(new DateTime(2012, 1, 4), TradingDayHelper.GetPreTradingDay(new DateTime(2012, 1, 4)));
        }

        [Fact]
        public void IndexLookups()
        {
            var days = TradingDayHelper.Days;
            var saturday = new DateTime(2012, 6, 23);
            Assert.Equal(new DateTime(2012, 6, 21), days[TradingDayHelper.GetLessOrEqualIndex(saturday)]);
            Assert.Equal(new DateTime(2012, 6, 25), days[TradingDayHelper.GetGreaterOrEqualIndex(saturday)]);
            // Before the first day, the less-or-equal search gives -1 and the greater-or-equal
            // search gives 0; past the last day it is the other way round, the last index and -1.
            Assert.Equal(-1, TradingDayHelper.GetLessOrEqualIndex(new DateTime(2011, 1, 1)));
            Assert.Equal(0, TradingDayHelper.GetGreaterOrEqualIndex(new DateTime(2011, 1, 1)));
            Assert.Equal(days.Count - 1, TradingDayHelper.GetLessOrEqualIndex(new DateTime(2019, 6, 1)));
            Assert.Equal(-1, TradingDayHelper.GetGreaterOrEqualIndex(new DateTime(2019, 6, 1)));
        }

        [Fact]
        public void NaturalTimeOfNightSession()
        {
            var day = new DateTime(2012, 10, 8);
            var pre = new DateTime(2012, 9, 28);
            var preT1 = new DateTime(2012, 9, 27);
            // For trading day 8 October, with pre 28 September and preT1 27 September, 21:00 lands
            // on 28 September, 01:00 on 27 September, and 10:00 stays on 8 October.
            Assert.Equal(pre.AddHours(21), TradingDayHelper.GetNaturalDateTime(TimeSpan.FromHours(21), day, pre, preT1));
            Assert.Equal(preT1.AddHours(1), TradingDayHelper.GetNaturalDateTime(TimeSpan.FromHours(1), day, pre, preT1));
            Assert.Equal(day.AddHours(10), TradingDayHelper.GetNaturalDateTime(TimeSpan.FromHours(10), day, pre, preT1));
        }

        [Fact]
        public void BuiltInCalendarMatchesFiles()
        {
            var days = TradingDayHelper.Days;
            // GetAllChinaTradingDaysOld covers only the days before 2018, while TradingDayHelper老
            // returns the full list.
            Assert.Equal(days.Where(d => d.Year < 2018), TradingDayHelper.GetAllChinaTradingDaysOld());
            Assert.Equal(days, TradingDayHelper老.GetAllChinaTradingDays());
            // 31 December 2018 is a New Year holiday.
            Assert.Equal(new DateTime(2018, 12, 28), days.Last());
        }
    }
}
