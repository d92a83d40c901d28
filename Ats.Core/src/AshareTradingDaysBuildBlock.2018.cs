/*
 * Supplies the 2018 slice of a trading-day calendar that is written out in code rather than read
 * from files. Get2018Days appends 243 dates to a list the caller owns, in ascending order, each at
 * midnight with no time part, and all of them weekdays; a weekday that is absent is a day without
 * trading. TradingDayHelper老.GetAllChinaTradingDays calls it after Get2017Days and before
 * GetFutureAShareTradingDays, and its binary searches depend on that call order keeping the whole
 * list sorted. The class is partial, so Get2017Days and the other blocks called alongside belong
 * to the same type.
 */
using System;
using System.Collections.Generic;


namespace Ats.Core
{
    public partial class AshareTradingDaysBuildBlock
    {
        #region Build2018
        //2018
        public static void Get2018Days(ref List<DateTime> lst)
        {
            // The list is only appended to, never cleared or searched first, so a second call adds
            // all 243 dates again and a null list throws NullReferenceException on this first Add.
            // Monday 1 January is absent, so the year begins on Tuesday 2 January.
            lst.Add(new DateTime(2018, 1, 2));
            lst.Add(new DateTime(2018, 1, 3));
            lst.Add(new DateTime(2018, 1, 4));
            lst.Add(new DateTime(2018, 1, 5));


            // Each blank-separated group is one Monday-to-Friday week; a group with fewer than
            // five dates, or a jump between groups longer than a weekend, marks weekdays that were
            // taken out.
            lst.Add(new DateTime(2018, 1, 8));
            lst.Add(new DateTime(2018, 1, 9));
            lst.Add(new DateTime(2018, 1, 10));
            lst.Add(new DateTime(2018, 1, 11));
            lst.Add(new DateTime(2018, 1, 12));


            lst.Add(new DateTime(2018, 1, 15));
            lst.Add(new DateTime(2018, 1, 16));
            lst.Add(new DateTime(2018, 1, 17));
            lst.Add(new DateTime(2018, 1, 18));
            lst.Add(new DateTime(2018, 1, 19));


            lst.Add(new DateTime(2018, 1, 22));
            lst.Add(new DateTime(2018, 1, 23));
            lst.Add(new DateTime(2018, 1, 24));
            lst.Add(new DateTime(2018, 1, 25));
            lst.Add(new DateTime(2018, 1, 26));


            // Groups follow weeks, not months, so this one runs from 29 January into 2 February;
            // January ends with 22 trading days.
            lst.Add(new DateTime(2018, 1, 29));
            lst.Add(new DateTime(2018, 1, 30));
            lst.Add(new DateTime(2018, 1, 31));
            lst.Add(new DateTime(2018, 2, 1));
            lst.Add(new DateTime(2018, 2, 2));


            lst.Add(new DateTime(2018, 2, 5));
            lst.Add(new DateTime(2018, 2, 6));
            lst.Add(new DateTime(2018, 2, 7));
            lst.Add(new DateTime(2018, 2, 8));
            lst.Add(new DateTime(2018, 2, 9));


            // This week stops on Wednesday 14 February and the next group starts on Thursday 22
            // February, so the five weekdays 15, 16, 19, 20 and 21 February are not trading days
            // and TradingDayHelper老.GetNextTradingDay for 14 February yields 22 February; February
            // has 15 trading days in all.
            lst.Add(new DateTime(2018, 2, 12));
            lst.Add(new DateTime(2018, 2, 13));
            lst.Add(new DateTime(2018, 2, 14));

            lst.Add(new DateTime(2018, 2, 22));
            lst.Add(new DateTime(2018, 2, 23));

            lst.Add(new DateTime(2018, 2, 26));
            lst.Add(new DateTime(2018, 2, 27));
            lst.Add(new DateTime(2018, 2, 28));
            lst.Add(new DateTime(2018, 3, 1));
            lst.Add(new DateTime(2018, 3, 2));


            // March has no weekday removed and totals 22 trading days.
            lst.Add(new DateTime(2018, 3, 5));
            lst.Add(new DateTime(2018, 3, 6));
            lst.Add(new DateTime(2018, 3, 7));
            lst.Add(new DateTime(2018, 3, 8));
            lst.Add(new DateTime(2018, 3, 9));


            lst.Add(new DateTime(2018, 3, 12));
            lst.Add(new DateTime(2018, 3, 13));
            lst.Add(new DateTime(2018, 3, 14));
            lst.Add(new DateTime(2018, 3, 15));
            lst.Add(new DateTime(2018, 3, 16));


            lst.Add(new DateTime(2018, 3, 19));
            lst.Add(new DateTime(2018, 3, 20));
            lst.Add(new DateTime(2018, 3, 21));
            lst.Add(new DateTime(2018, 3, 22));
            lst.Add(new DateTime(2018, 3, 23));


            lst.Add(new DateTime(2018, 3, 26));
            lst.Add(new DateTime(2018, 3, 27));
            lst.Add(new DateTime(2018, 3, 28));
            lst.Add(new DateTime(2018, 3, 29));
            lst.Add(new DateTime(2018, 3, 30));


            // Thursday 5 and Friday 6 April are left out, so the day after 4 April in this list is
            // Monday 9 April; April totals 18 trading days.
            lst.Add(new DateTime(2018, 4, 2));
            lst.Add(new DateTime(2018, 4, 3));
            lst.Add(new DateTime(2018, 4, 4));

            lst.Add(new DateTime(2018, 4, 9));
            lst.Add(new DateTime(2018, 4, 10));
            lst.Add(new DateTime(2018, 4, 11));
            lst.Add(new DateTime(2018, 4, 12));
            lst.Add(new DateTime(2018, 4, 13));


            lst.Add(new DateTime(2018, 4, 16));
            lst.Add(new DateTime(2018, 4, 17));
            lst.Add(new DateTime(2018, 4, 18));
            lst.Add(new DateTime(2018, 4, 19));
            lst.Add(new DateTime(2018, 4, 20));


            lst.Add(new DateTime(2018, 4, 23));
            lst.Add(new DateTime(2018, 4, 24));
            lst.Add(new DateTime(2018, 4, 25));
            lst.Add(new DateTime(2018, 4, 26));
            // Monday 30 April and Tuesday 1 May are left out; the next group is a three-day week
            // starting Wednesday 2 May.
            lst.Add(new DateTime(2018, 4, 27));


            lst.Add(new DateTime(2018, 5, 2));
            lst.Add(new DateTime(2018, 5, 3));
            lst.Add(new DateTime(2018, 5, 4));


            lst.Add(new DateTime(2018, 5, 7));
            lst.Add(new DateTime(2018, 5, 8));
            lst.Add(new DateTime(2018, 5, 9));
            lst.Add(new DateTime(2018, 5, 10));
            lst.Add(new DateTime(2018, 5, 11));


            lst.Add(new DateTime(2018, 5, 14));
            lst.Add(new DateTime(2018, 5, 15));
            lst.Add(new DateTime(2018, 5, 16));
            lst.Add(new DateTime(2018, 5, 17));
            lst.Add(new DateTime(2018, 5, 18));


            lst.Add(new DateTime(2018, 5, 21));
            lst.Add(new DateTime(2018, 5, 22));
            lst.Add(new DateTime(2018, 5, 23));
            lst.Add(new DateTime(2018, 5, 24));
            lst.Add(new DateTime(2018, 5, 25));


            lst.Add(new DateTime(2018, 5, 28));
            lst.Add(new DateTime(2018, 5, 29));
            lst.Add(new DateTime(2018, 5, 30));
            lst.Add(new DateTime(2018, 5, 31));
            // Friday 1 June closes a week that began in May, which totals 22 trading days.
            lst.Add(new DateTime(2018, 6, 1));


            lst.Add(new DateTime(2018, 6, 4));
            lst.Add(new DateTime(2018, 6, 5));
            lst.Add(new DateTime(2018, 6, 6));
            lst.Add(new DateTime(2018, 6, 7));
            lst.Add(new DateTime(2018, 6, 8));


            lst.Add(new DateTime(2018, 6, 11));
            lst.Add(new DateTime(2018, 6, 12));
            lst.Add(new DateTime(2018, 6, 13));
            lst.Add(new DateTime(2018, 6, 14));
            lst.Add(new DateTime(2018, 6, 15));


            // Monday 18 June is left out, so this group holds four dates and the day after Friday
            // 15 June is Tuesday 19 June.
            lst.Add(new DateTime(2018, 6, 19));
            lst.Add(new DateTime(2018, 6, 20));
            lst.Add(new DateTime(2018, 6, 21));
            lst.Add(new DateTime(2018, 6, 22));

            lst.Add(new DateTime(2018, 6, 25));
            lst.Add(new DateTime(2018, 6, 26));
            lst.Add(new DateTime(2018, 6, 27));
            lst.Add(new DateTime(2018, 6, 28));
            lst.Add(new DateTime(2018, 6, 29));


            // 1 July is a Sunday, so July starts on Monday 2 July; all 22 of its weekdays are
            // trading days.
            lst.Add(new DateTime(2018, 7, 2));
            lst.Add(new DateTime(2018, 7, 3));
            lst.Add(new DateTime(2018, 7, 4));
            lst.Add(new DateTime(2018, 7, 5));
            lst.Add(new DateTime(2018, 7, 6));


            lst.Add(new DateTime(2018, 7, 9));
            lst.Add(new DateTime(2018, 7, 10));
            lst.Add(new DateTime(2018, 7, 11));
            lst.Add(new DateTime(2018, 7, 12));
            lst.Add(new DateTime(2018, 7, 13));


            lst.Add(new DateTime(2018, 7, 16));
            lst.Add(new DateTime(2018, 7, 17));
            lst.Add(new DateTime(2018, 7, 18));
            lst.Add(new DateTime(2018, 7, 19));
            lst.Add(new DateTime(2018, 7, 20));


            lst.Add(new DateTime(2018, 7, 23));
            lst.Add(new DateTime(2018, 7, 24));
            lst.Add(new DateTime(2018, 7, 25));
            lst.Add(new DateTime(2018, 7, 26));
            lst.Add(new DateTime(2018, 7, 27));


            lst.Add(new DateTime(2018, 7, 30));
            lst.Add(new DateTime(2018, 7, 31));
            // August is the fullest month with 23 trading days and no weekday missing.
            lst.Add(new DateTime(2018, 8, 1));
            lst.Add(new DateTime(2018, 8, 2));
            lst.Add(new DateTime(2018, 8, 3));


            lst.Add(new DateTime(2018, 8, 6));
            lst.Add(new DateTime(2018, 8, 7));
            lst.Add(new DateTime(2018, 8, 8));
            lst.Add(new DateTime(2018, 8, 9));
            lst.Add(new DateTime(2018, 8, 10));


            lst.Add(new DateTime(2018, 8, 13));
            lst.Add(new DateTime(2018, 8, 14));
            lst.Add(new DateTime(2018, 8, 15));
            lst.Add(new DateTime(2018, 8, 16));
            lst.Add(new DateTime(2018, 8, 17));


            lst.Add(new DateTime(2018, 8, 20));
            lst.Add(new DateTime(2018, 8, 21));
            lst.Add(new DateTime(2018, 8, 22));
            lst.Add(new DateTime(2018, 8, 23));
            lst.Add(new DateTime(2018, 8, 24));


            lst.Add(new DateTime(2018, 8, 27));
            lst.Add(new DateTime(2018, 8, 28));
            lst.Add(new DateTime(2018, 8, 29));
            lst.Add(new DateTime(2018, 8, 30));
            lst.Add(new DateTime(2018, 8, 31));


            // 1 September is a Saturday, so Monday 3 September opens the month; September ends up
            // with 19 trading days.
            lst.Add(new DateTime(2018, 9, 3));
            lst.Add(new DateTime(2018, 9, 4));
            lst.Add(new DateTime(2018, 9, 5));
            lst.Add(new DateTime(2018, 9, 6));
            lst.Add(new DateTime(2018, 9, 7));


            lst.Add(new DateTime(2018, 9, 10));
            lst.Add(new DateTime(2018, 9, 11));
            lst.Add(new DateTime(2018, 9, 12));
            lst.Add(new DateTime(2018, 9, 13));
            lst.Add(new DateTime(2018, 9, 14));


            lst.Add(new DateTime(2018, 9, 17));
            lst.Add(new DateTime(2018, 9, 18));
            lst.Add(new DateTime(2018, 9, 19));
            lst.Add(new DateTime(2018, 9, 20));
            lst.Add(new DateTime(2018, 9, 21));


            // Monday 24 September is left out, so this group has four dates ending on Friday 28
            // September.
            lst.Add(new DateTime(2018, 9, 25));
            lst.Add(new DateTime(2018, 9, 26));
            lst.Add(new DateTime(2018, 9, 27));
            lst.Add(new DateTime(2018, 9, 28));

            // The whole week of Monday 1 to Friday 5 October is left out; the jump from Friday 28
            // September to Monday 8 October is the longest gap in the year, and October keeps 18
            // trading days.
            lst.Add(new DateTime(2018, 10, 8));
            lst.Add(new DateTime(2018, 10, 9));
            lst.Add(new DateTime(2018, 10, 10));
            lst.Add(new DateTime(2018, 10, 11));
            lst.Add(new DateTime(2018, 10, 12));


            lst.Add(new DateTime(2018, 10, 15));
            lst.Add(new DateTime(2018, 10, 16));
            lst.Add(new DateTime(2018, 10, 17));
            lst.Add(new DateTime(2018, 10, 18));
            lst.Add(new DateTime(2018, 10, 19));


            lst.Add(new DateTime(2018, 10, 22));
            lst.Add(new DateTime(2018, 10, 23));
            lst.Add(new DateTime(2018, 10, 24));
            lst.Add(new DateTime(2018, 10, 25));
            lst.Add(new DateTime(2018, 10, 26));


            lst.Add(new DateTime(2018, 10, 29));
            lst.Add(new DateTime(2018, 10, 30));
            lst.Add(new DateTime(2018, 10, 31));
            // The group from 29 October to 2 November spans two months; November has 22 trading
            // days with none removed.
            lst.Add(new DateTime(2018, 11, 1));
            lst.Add(new DateTime(2018, 11, 2));


            lst.Add(new DateTime(2018, 11, 5));
            lst.Add(new DateTime(2018, 11, 6));
            lst.Add(new DateTime(2018, 11, 7));
            lst.Add(new DateTime(2018, 11, 8));
            lst.Add(new DateTime(2018, 11, 9));


            lst.Add(new DateTime(2018, 11, 12));
            lst.Add(new DateTime(2018, 11, 13));
            lst.Add(new DateTime(2018, 11, 14));
            lst.Add(new DateTime(2018, 11, 15));
            lst.Add(new DateTime(2018, 11, 16));


            lst.Add(new DateTime(2018, 11, 19));
            lst.Add(new DateTime(2018, 11, 20));
            lst.Add(new DateTime(2018, 11, 21));
            lst.Add(new DateTime(2018, 11, 22));
            lst.Add(new DateTime(2018, 11, 23));


            lst.Add(new DateTime(2018, 11, 26));
            lst.Add(new DateTime(2018, 11, 27));
            lst.Add(new DateTime(2018, 11, 28));
            lst.Add(new DateTime(2018, 11, 29));
            lst.Add(new DateTime(2018, 11, 30));


            // December holds four full weeks, 3 to 28 December, for 20 trading days; Tuesday 25
            // December is an ordinary trading day in this list.
            lst.Add(new DateTime(2018, 12, 3));
            lst.Add(new DateTime(2018, 12, 4));
            lst.Add(new DateTime(2018, 12, 5));
            lst.Add(new DateTime(2018, 12, 6));
            lst.Add(new DateTime(2018, 12, 7));


            lst.Add(new DateTime(2018, 12, 10));
            lst.Add(new DateTime(2018, 12, 11));
            lst.Add(new DateTime(2018, 12, 12));
            lst.Add(new DateTime(2018, 12, 13));
            lst.Add(new DateTime(2018, 12, 14));


            lst.Add(new DateTime(2018, 12, 17));
            lst.Add(new DateTime(2018, 12, 18));
            lst.Add(new DateTime(2018, 12, 19));
            lst.Add(new DateTime(2018, 12, 20));
            lst.Add(new DateTime(2018, 12, 21));


            lst.Add(new DateTime(2018, 12, 24));
            lst.Add(new DateTime(2018, 12, 25));
            lst.Add(new DateTime(2018, 12, 26));
            lst.Add(new DateTime(2018, 12, 27));
            lst.Add(new DateTime(2018, 12, 28));
            // 31 December is a Monday but falls in the New Year holiday, so 28 December is the last
            // trading day of this block; the next block must start after it to keep the list sorted.
        }
        #endregion

    }
}
