/*
 * Supplies A-share trading calendars by appending DateTime values to a list that the caller passes
 * in. The 2012 and 2013 trading days are written out as literal dates, earliest first. The years
 * 1993 through 2011 and 2019 through 2050 are read one year at a time through
 * TradingDayHelper.LoadTradingDaysByYear. None of the methods clears, sorts or deduplicates the
 * list, so the caller owns its contents. Calling the methods in ascending year order keeps the
 * combined list grouped by ascending year, while calling any method twice appends its dates twice.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Ats.Core
{
    public partial class AshareTradingDaysBuildBlock
    {
        /// <summary>
        /// Appends 243 hand-entered 2012 dates to lst, earliest first. Each date is at midnight
        /// because the three-argument DateTime constructor sets no time, so a lookup must compare
        /// against a value's Date part: 2012-01-04 09:30 does not equal the stored 2012-01-04. The
        /// ref modifier plays no part in the result, because the method only calls Add on the list
        /// it receives and never reassigns lst. A null list throws NullReferenceException at the
        /// first Add, before anything is appended.
        /// </summary>
        public static void Get2012Days(ref List<DateTime> lst)
        {
            // The year's first entry is 4 January, and 1 to 3 January do not appear, so a
            // membership test for 2012-01-03 returns false. A search for the first trading day on
            // or after 2012-01-01 lands on this entry.
            lst.Add(new DateTime(2012, 1, 4));
            lst.Add(new DateTime(2012, 1, 5));
            lst.Add(new DateTime(2012, 1, 6));
            lst.Add(new DateTime(2012, 1, 9));
            lst.Add(new DateTime(2012, 1, 10));
            lst.Add(new DateTime(2012, 1, 11));
            lst.Add(new DateTime(2012, 1, 12));
            lst.Add(new DateTime(2012, 1, 13));
            lst.Add(new DateTime(2012, 1, 16));
            lst.Add(new DateTime(2012, 1, 17));
            lst.Add(new DateTime(2012, 1, 18));
            lst.Add(new DateTime(2012, 1, 19));
            lst.Add(new DateTime(2012, 1, 20));
            // The list jumps from Friday 20 January to Monday 30 January, so the five weekdays 23
            // to 27 January count as non-trading. Nothing here is derived from weekday rules: any
            // date absent from these lines is treated as closed, and changing the calendar means
            // editing the entries themselves.
            lst.Add(new DateTime(2012, 1, 30));
            lst.Add(new DateTime(2012, 1, 31));
            lst.Add(new DateTime(2012, 2, 1));
            lst.Add(new DateTime(2012, 2, 2));
            lst.Add(new DateTime(2012, 2, 3));
            lst.Add(new DateTime(2012, 2, 6));
            lst.Add(new DateTime(2012, 2, 7));
            lst.Add(new DateTime(2012, 2, 8));
            lst.Add(new DateTime(2012, 2, 9));
            lst.Add(new DateTime(2012, 2, 10));
            lst.Add(new DateTime(2012, 2, 13));
            lst.Add(new DateTime(2012, 2, 14));
            lst.Add(new DateTime(2012, 2, 15));
            lst.Add(new DateTime(2012, 2, 16));
            lst.Add(new DateTime(2012, 2, 17));
            lst.Add(new DateTime(2012, 2, 20));
            lst.Add(new DateTime(2012, 2, 21));
            lst.Add(new DateTime(2012, 2, 22));
            lst.Add(new DateTime(2012, 2, 23));
            lst.Add(new DateTime(2012, 2, 24));
            lst.Add(new DateTime(2012, 2, 27));
            lst.Add(new DateTime(2012, 2, 28));
            // 29 February is valid only because 2012 is a leap year. The DateTime constructor
            // throws ArgumentOutOfRangeException for a day that does not exist in its month, so a
            // mistyped entry such as 30 February compiles but fails when this method runs. That
            // exception would also leave lst holding only the dates added before it.
            lst.Add(new DateTime(2012, 2, 29));
            lst.Add(new DateTime(2012, 3, 1));
            lst.Add(new DateTime(2012, 3, 2));
            lst.Add(new DateTime(2012, 3, 5));
            lst.Add(new DateTime(2012, 3, 6));
            lst.Add(new DateTime(2012, 3, 7));
            lst.Add(new DateTime(2012, 3, 8));
            lst.Add(new DateTime(2012, 3, 9));
            lst.Add(new DateTime(2012, 3, 12));
            lst.Add(new DateTime(2012, 3, 13));
            lst.Add(new DateTime(2012, 3, 14));
            lst.Add(new DateTime(2012, 3, 15));
            lst.Add(new DateTime(2012, 3, 16));
            lst.Add(new DateTime(2012, 3, 19));
            lst.Add(new DateTime(2012, 3, 20));
            lst.Add(new DateTime(2012, 3, 21));
            lst.Add(new DateTime(2012, 3, 22));
            lst.Add(new DateTime(2012, 3, 23));
            lst.Add(new DateTime(2012, 3, 26));
            lst.Add(new DateTime(2012, 3, 27));
            lst.Add(new DateTime(2012, 3, 28));
            lst.Add(new DateTime(2012, 3, 29));
            lst.Add(new DateTime(2012, 3, 30));
            // After Friday 30 March the next entry is Thursday 5 April, which leaves Monday 2
            // April through Wednesday 4 April out of the calendar. A count of trading days from 30
            // March to 5 April inclusive is therefore 2, not 5.
            lst.Add(new DateTime(2012, 4, 5));
            lst.Add(new DateTime(2012, 4, 6));
            lst.Add(new DateTime(2012, 4, 9));
            lst.Add(new DateTime(2012, 4, 10));
            lst.Add(new DateTime(2012, 4, 11));
            lst.Add(new DateTime(2012, 4, 12));
            lst.Add(new DateTime(2012, 4, 13));
            lst.Add(new DateTime(2012, 4, 16));
            lst.Add(new DateTime(2012, 4, 17));
            lst.Add(new DateTime(2012, 4, 18));
            lst.Add(new DateTime(2012, 4, 19));
            lst.Add(new DateTime(2012, 4, 20));
            lst.Add(new DateTime(2012, 4, 23));
            lst.Add(new DateTime(2012, 4, 24));
            lst.Add(new DateTime(2012, 4, 25));
            lst.Add(new DateTime(2012, 4, 26));
            lst.Add(new DateTime(2012, 4, 27));
            // Friday 27 April is followed by Wednesday 2 May, so Monday 30 April and Tuesday 1 May
            // are excluded even though both are weekdays.
            lst.Add(new DateTime(2012, 5, 2));
            lst.Add(new DateTime(2012, 5, 3));
            lst.Add(new DateTime(2012, 5, 4));
            lst.Add(new DateTime(2012, 5, 7));
            lst.Add(new DateTime(2012, 5, 8));
            lst.Add(new DateTime(2012, 5, 9));
            lst.Add(new DateTime(2012, 5, 10));
            lst.Add(new DateTime(2012, 5, 11));
            lst.Add(new DateTime(2012, 5, 14));
            lst.Add(new DateTime(2012, 5, 15));
            lst.Add(new DateTime(2012, 5, 16));
            lst.Add(new DateTime(2012, 5, 17));
            lst.Add(new DateTime(2012, 5, 18));
            lst.Add(new DateTime(2012, 5, 21));
            lst.Add(new DateTime(2012, 5, 22));
            lst.Add(new DateTime(2012, 5, 23));
            lst.Add(new DateTime(2012, 5, 24));
            lst.Add(new DateTime(2012, 5, 25));
            lst.Add(new DateTime(2012, 5, 28));
            lst.Add(new DateTime(2012, 5, 29));
            lst.Add(new DateTime(2012, 5, 30));
            lst.Add(new DateTime(2012, 5, 31));
            lst.Add(new DateTime(2012, 6, 1));
            lst.Add(new DateTime(2012, 6, 4));
            lst.Add(new DateTime(2012, 6, 5));
            lst.Add(new DateTime(2012, 6, 6));
            lst.Add(new DateTime(2012, 6, 7));
            lst.Add(new DateTime(2012, 6, 8));
            lst.Add(new DateTime(2012, 6, 11));
            lst.Add(new DateTime(2012, 6, 12));
            lst.Add(new DateTime(2012, 6, 13));
            lst.Add(new DateTime(2012, 6, 14));
            lst.Add(new DateTime(2012, 6, 15));
            lst.Add(new DateTime(2012, 6, 18));
            lst.Add(new DateTime(2012, 6, 19));
            lst.Add(new DateTime(2012, 6, 20));
            lst.Add(new DateTime(2012, 6, 21));
            // Friday 22 June is skipped between Thursday 21 and Monday 25 June. A single missing
            // weekday like this is why stepping one trading day forward from 21 June must use the
            // list, which gives 25 June, rather than adding a business day, which would give 22
            // June.
            lst.Add(new DateTime(2012, 6, 25));
            lst.Add(new DateTime(2012, 6, 26));
            lst.Add(new DateTime(2012, 6, 27));
            lst.Add(new DateTime(2012, 6, 28));
            lst.Add(new DateTime(2012, 6, 29));
            lst.Add(new DateTime(2012, 7, 2));
            lst.Add(new DateTime(2012, 7, 3));
            lst.Add(new DateTime(2012, 7, 4));
            lst.Add(new DateTime(2012, 7, 5));
            lst.Add(new DateTime(2012, 7, 6));
            lst.Add(new DateTime(2012, 7, 9));
            lst.Add(new DateTime(2012, 7, 10));
            lst.Add(new DateTime(2012, 7, 11));
            lst.Add(new DateTime(2012, 7, 12));
            lst.Add(new DateTime(2012, 7, 13));
            lst.Add(new DateTime(2012, 7, 16));
            lst.Add(new DateTime(2012, 7, 17));
            lst.Add(new DateTime(2012, 7, 18));
            lst.Add(new DateTime(2012, 7, 19));
            lst.Add(new DateTime(2012, 7, 20));
            lst.Add(new DateTime(2012, 7, 23));
            lst.Add(new DateTime(2012, 7, 24));
            lst.Add(new DateTime(2012, 7, 25));
            lst.Add(new DateTime(2012, 7, 26));
            lst.Add(new DateTime(2012, 7, 27));
            lst.Add(new DateTime(2012, 7, 30));
            lst.Add(new DateTime(2012, 7, 31));
            lst.Add(new DateTime(2012, 8, 1));
            lst.Add(new DateTime(2012, 8, 2));
            lst.Add(new DateTime(2012, 8, 3));
            lst.Add(new DateTime(2012, 8, 6));
            lst.Add(new DateTime(2012, 8, 7));
            lst.Add(new DateTime(2012, 8, 8));
            lst.Add(new DateTime(2012, 8, 9));
            lst.Add(new DateTime(2012, 8, 10));
            lst.Add(new DateTime(2012, 8, 13));
            lst.Add(new DateTime(2012, 8, 14));
            lst.Add(new DateTime(2012, 8, 15));
            lst.Add(new DateTime(2012, 8, 16));
            lst.Add(new DateTime(2012, 8, 17));
            lst.Add(new DateTime(2012, 8, 20));
            lst.Add(new DateTime(2012, 8, 21));
            lst.Add(new DateTime(2012, 8, 22));
            lst.Add(new DateTime(2012, 8, 23));
            lst.Add(new DateTime(2012, 8, 24));
            lst.Add(new DateTime(2012, 8, 27));
            lst.Add(new DateTime(2012, 8, 28));
            lst.Add(new DateTime(2012, 8, 29));
            lst.Add(new DateTime(2012, 8, 30));
            lst.Add(new DateTime(2012, 8, 31));
            lst.Add(new DateTime(2012, 9, 3));
            lst.Add(new DateTime(2012, 9, 4));
            lst.Add(new DateTime(2012, 9, 5));
            lst.Add(new DateTime(2012, 9, 6));
            lst.Add(new DateTime(2012, 9, 7));
            lst.Add(new DateTime(2012, 9, 10));
            lst.Add(new DateTime(2012, 9, 11));
            lst.Add(new DateTime(2012, 9, 12));
            lst.Add(new DateTime(2012, 9, 13));
            lst.Add(new DateTime(2012, 9, 14));
            lst.Add(new DateTime(2012, 9, 17));
            lst.Add(new DateTime(2012, 9, 18));
            lst.Add(new DateTime(2012, 9, 19));
            lst.Add(new DateTime(2012, 9, 20));
            lst.Add(new DateTime(2012, 9, 21));
            lst.Add(new DateTime(2012, 9, 24));
            lst.Add(new DateTime(2012, 9, 25));
            lst.Add(new DateTime(2012, 9, 26));
            lst.Add(new DateTime(2012, 9, 27));
            lst.Add(new DateTime(2012, 9, 28));
            // The jump from Friday 28 September to Monday 8 October drops every weekday from 1 to
            // 5 October. Positional arithmetic crosses this gap silently: the entry after 28
            // September is 8 October, ten calendar days later.
            lst.Add(new DateTime(2012, 10, 8));
            lst.Add(new DateTime(2012, 10, 9));
            lst.Add(new DateTime(2012, 10, 10));
            lst.Add(new DateTime(2012, 10, 11));
            lst.Add(new DateTime(2012, 10, 12));
            lst.Add(new DateTime(2012, 10, 15));
            lst.Add(new DateTime(2012, 10, 16));
            lst.Add(new DateTime(2012, 10, 17));
            lst.Add(new DateTime(2012, 10, 18));
            lst.Add(new DateTime(2012, 10, 19));
            lst.Add(new DateTime(2012, 10, 22));
            lst.Add(new DateTime(2012, 10, 23));
            lst.Add(new DateTime(2012, 10, 24));
            lst.Add(new DateTime(2012, 10, 25));
            lst.Add(new DateTime(2012, 10, 26));
            lst.Add(new DateTime(2012, 10, 29));
            lst.Add(new DateTime(2012, 10, 30));
            lst.Add(new DateTime(2012, 10, 31));
            lst.Add(new DateTime(2012, 11, 1));
            lst.Add(new DateTime(2012, 11, 2));
            lst.Add(new DateTime(2012, 11, 5));
            lst.Add(new DateTime(2012, 11, 6));
            lst.Add(new DateTime(2012, 11, 7));
            lst.Add(new DateTime(2012, 11, 8));
            lst.Add(new DateTime(2012, 11, 9));
            lst.Add(new DateTime(2012, 11, 12));
            lst.Add(new DateTime(2012, 11, 13));
            lst.Add(new DateTime(2012, 11, 14));
            lst.Add(new DateTime(2012, 11, 15));
            lst.Add(new DateTime(2012, 11, 16));
            lst.Add(new DateTime(2012, 11, 19));
            lst.Add(new DateTime(2012, 11, 20));
            lst.Add(new DateTime(2012, 11, 21));
            lst.Add(new DateTime(2012, 11, 22));
            lst.Add(new DateTime(2012, 11, 23));
            lst.Add(new DateTime(2012, 11, 26));
            lst.Add(new DateTime(2012, 11, 27));
            lst.Add(new DateTime(2012, 11, 28));
            lst.Add(new DateTime(2012, 11, 29));
            lst.Add(new DateTime(2012, 11, 30));
            lst.Add(new DateTime(2012, 12, 3));
            lst.Add(new DateTime(2012, 12, 4));
            lst.Add(new DateTime(2012, 12, 5));
            lst.Add(new DateTime(2012, 12, 6));
            lst.Add(new DateTime(2012, 12, 7));
            lst.Add(new DateTime(2012, 12, 10));
            lst.Add(new DateTime(2012, 12, 11));
            lst.Add(new DateTime(2012, 12, 12));
            lst.Add(new DateTime(2012, 12, 13));
            lst.Add(new DateTime(2012, 12, 14));
            lst.Add(new DateTime(2012, 12, 17));
            lst.Add(new DateTime(2012, 12, 18));
            lst.Add(new DateTime(2012, 12, 19));
            lst.Add(new DateTime(2012, 12, 20));
            lst.Add(new DateTime(2012, 12, 21));
            lst.Add(new DateTime(2012, 12, 24));
            lst.Add(new DateTime(2012, 12, 25));
            lst.Add(new DateTime(2012, 12, 26));
            lst.Add(new DateTime(2012, 12, 27));
            lst.Add(new DateTime(2012, 12, 28));
            // Monday 31 December is the last 2012 entry. The next trading day after it is supplied
            // only by Get2013Days, whose first entry is 4 January 2013, so a caller must append
            // both lists to step across the year boundary.
            lst.Add(new DateTime(2012, 12, 31));
        }
        /// <summary>
        /// Appends 238 hand-entered 2013 dates in ascending order under the same rules as
        /// Get2012Days. It only adds, every time is midnight, and a null list throws at the first
        /// Add. Calling it right after Get2012Days keeps lst ascending across the boundary, going
        /// straight from 2012-12-31 to 2013-01-04.
        /// </summary>
        public static void Get2013Days(ref List<DateTime> lst)
        {
            // 1 to 3 January are absent, so Friday 4 January is the year's first trading day. A
            // search for the first trading day on or after 2013-01-01 lands here.
            lst.Add(new DateTime(2013, 1, 4));
            lst.Add(new DateTime(2013, 1, 7));
            lst.Add(new DateTime(2013, 1, 8));
            lst.Add(new DateTime(2013, 1, 9));
            lst.Add(new DateTime(2013, 1, 10));
            lst.Add(new DateTime(2013, 1, 11));
            lst.Add(new DateTime(2013, 1, 14));
            lst.Add(new DateTime(2013, 1, 15));
            lst.Add(new DateTime(2013, 1, 16));
            lst.Add(new DateTime(2013, 1, 17));
            lst.Add(new DateTime(2013, 1, 18));
            lst.Add(new DateTime(2013, 1, 21));
            lst.Add(new DateTime(2013, 1, 22));
            lst.Add(new DateTime(2013, 1, 23));
            lst.Add(new DateTime(2013, 1, 24));
            lst.Add(new DateTime(2013, 1, 25));
            lst.Add(new DateTime(2013, 1, 28));
            lst.Add(new DateTime(2013, 1, 29));
            lst.Add(new DateTime(2013, 1, 30));
            lst.Add(new DateTime(2013, 1, 31));
            lst.Add(new DateTime(2013, 2, 1));
            lst.Add(new DateTime(2013, 2, 4));
            lst.Add(new DateTime(2013, 2, 5));
            lst.Add(new DateTime(2013, 2, 6));
            lst.Add(new DateTime(2013, 2, 7));
            lst.Add(new DateTime(2013, 2, 8));
            // Friday 8 February is followed by Monday 18 February, dropping all five weekdays from
            // 11 to 15 February. A count of trading days from 8 to 18 February inclusive is 2.
            lst.Add(new DateTime(2013, 2, 18));
            lst.Add(new DateTime(2013, 2, 19));
            lst.Add(new DateTime(2013, 2, 20));
            lst.Add(new DateTime(2013, 2, 21));
            lst.Add(new DateTime(2013, 2, 22));
            lst.Add(new DateTime(2013, 2, 25));
            lst.Add(new DateTime(2013, 2, 26));
            lst.Add(new DateTime(2013, 2, 27));
            lst.Add(new DateTime(2013, 2, 28));
            lst.Add(new DateTime(2013, 3, 1));
            lst.Add(new DateTime(2013, 3, 4));
            lst.Add(new DateTime(2013, 3, 5));
            lst.Add(new DateTime(2013, 3, 6));
            lst.Add(new DateTime(2013, 3, 7));
            lst.Add(new DateTime(2013, 3, 8));
            lst.Add(new DateTime(2013, 3, 11));
            lst.Add(new DateTime(2013, 3, 12));
            lst.Add(new DateTime(2013, 3, 13));
            lst.Add(new DateTime(2013, 3, 14));
            lst.Add(new DateTime(2013, 3, 15));
            lst.Add(new DateTime(2013, 3, 18));
            lst.Add(new DateTime(2013, 3, 19));
            lst.Add(new DateTime(2013, 3, 20));
            lst.Add(new DateTime(2013, 3, 21));
            lst.Add(new DateTime(2013, 3, 22));
            lst.Add(new DateTime(2013, 3, 25));
            lst.Add(new DateTime(2013, 3, 26));
            lst.Add(new DateTime(2013, 3, 27));
            lst.Add(new DateTime(2013, 3, 28));
            lst.Add(new DateTime(2013, 3, 29));
            lst.Add(new DateTime(2013, 4, 1));
            lst.Add(new DateTime(2013, 4, 2));
            lst.Add(new DateTime(2013, 4, 3));
            // Wednesday 3 April is followed by Monday 8 April, so Thursday 4 and Friday 5 April
            // are excluded.
            lst.Add(new DateTime(2013, 4, 8));
            lst.Add(new DateTime(2013, 4, 9));
            lst.Add(new DateTime(2013, 4, 10));
            lst.Add(new DateTime(2013, 4, 11));
            lst.Add(new DateTime(2013, 4, 12));
            lst.Add(new DateTime(2013, 4, 15));
            lst.Add(new DateTime(2013, 4, 16));
            lst.Add(new DateTime(2013, 4, 17));
            lst.Add(new DateTime(2013, 4, 18));
            lst.Add(new DateTime(2013, 4, 19));
            lst.Add(new DateTime(2013, 4, 22));
            lst.Add(new DateTime(2013, 4, 23));
            lst.Add(new DateTime(2013, 4, 24));
            lst.Add(new DateTime(2013, 4, 25));
            lst.Add(new DateTime(2013, 4, 26));
            // After Friday 26 April the list resumes on Thursday 2 May, leaving out Monday 29
            // April, Tuesday 30 April and Wednesday 1 May.
            lst.Add(new DateTime(2013, 5, 2));
            lst.Add(new DateTime(2013, 5, 3));
            lst.Add(new DateTime(2013, 5, 6));
            lst.Add(new DateTime(2013, 5, 7));
            lst.Add(new DateTime(2013, 5, 8));
            lst.Add(new DateTime(2013, 5, 9));
            lst.Add(new DateTime(2013, 5, 10));
            lst.Add(new DateTime(2013, 5, 13));
            lst.Add(new DateTime(2013, 5, 14));
            lst.Add(new DateTime(2013, 5, 15));
            lst.Add(new DateTime(2013, 5, 16));
            lst.Add(new DateTime(2013, 5, 17));
            lst.Add(new DateTime(2013, 5, 20));
            lst.Add(new DateTime(2013, 5, 21));
            lst.Add(new DateTime(2013, 5, 22));
            lst.Add(new DateTime(2013, 5, 23));
            lst.Add(new DateTime(2013, 5, 24));
            lst.Add(new DateTime(2013, 5, 27));
            lst.Add(new DateTime(2013, 5, 28));
            lst.Add(new DateTime(2013, 5, 29));
            lst.Add(new DateTime(2013, 5, 30));
            lst.Add(new DateTime(2013, 5, 31));
            lst.Add(new DateTime(2013, 6, 3));
            lst.Add(new DateTime(2013, 6, 4));
            lst.Add(new DateTime(2013, 6, 5));
            lst.Add(new DateTime(2013, 6, 6));
            lst.Add(new DateTime(2013, 6, 7));
            // Friday 7 June jumps to Thursday 13 June, skipping Monday 10 through Wednesday 12
            // June. One trading day after 7 June is therefore 13 June, six calendar days later.
            lst.Add(new DateTime(2013, 6, 13));
            lst.Add(new DateTime(2013, 6, 14));
            lst.Add(new DateTime(2013, 6, 17));
            lst.Add(new DateTime(2013, 6, 18));
            lst.Add(new DateTime(2013, 6, 19));
            lst.Add(new DateTime(2013, 6, 20));
            lst.Add(new DateTime(2013, 6, 21));
            lst.Add(new DateTime(2013, 6, 24));
            lst.Add(new DateTime(2013, 6, 25));
            lst.Add(new DateTime(2013, 6, 26));
            lst.Add(new DateTime(2013, 6, 27));
            lst.Add(new DateTime(2013, 6, 28));
            lst.Add(new DateTime(2013, 7, 1));
            lst.Add(new DateTime(2013, 7, 2));
            lst.Add(new DateTime(2013, 7, 3));
            lst.Add(new DateTime(2013, 7, 4));
            lst.Add(new DateTime(2013, 7, 5));
            lst.Add(new DateTime(2013, 7, 8));
            lst.Add(new DateTime(2013, 7, 9));
            lst.Add(new DateTime(2013, 7, 10));
            lst.Add(new DateTime(2013, 7, 11));
            lst.Add(new DateTime(2013, 7, 12));
            lst.Add(new DateTime(2013, 7, 15));
            lst.Add(new DateTime(2013, 7, 16));
            lst.Add(new DateTime(2013, 7, 17));
            lst.Add(new DateTime(2013, 7, 18));
            lst.Add(new DateTime(2013, 7, 19));
            lst.Add(new DateTime(2013, 7, 22));
            lst.Add(new DateTime(2013, 7, 23));
            lst.Add(new DateTime(2013, 7, 24));
            lst.Add(new DateTime(2013, 7, 25));
            lst.Add(new DateTime(2013, 7, 26));
            lst.Add(new DateTime(2013, 7, 29));
            lst.Add(new DateTime(2013, 7, 30));
            lst.Add(new DateTime(2013, 7, 31));
            lst.Add(new DateTime(2013, 8, 1));
            lst.Add(new DateTime(2013, 8, 2));
            lst.Add(new DateTime(2013, 8, 5));
            lst.Add(new DateTime(2013, 8, 6));
            lst.Add(new DateTime(2013, 8, 7));
            lst.Add(new DateTime(2013, 8, 8));
            lst.Add(new DateTime(2013, 8, 9));
            lst.Add(new DateTime(2013, 8, 12));
            lst.Add(new DateTime(2013, 8, 13));
            lst.Add(new DateTime(2013, 8, 14));
            lst.Add(new DateTime(2013, 8, 15));
            lst.Add(new DateTime(2013, 8, 16));
            lst.Add(new DateTime(2013, 8, 19));
            lst.Add(new DateTime(2013, 8, 20));
            lst.Add(new DateTime(2013, 8, 21));
            lst.Add(new DateTime(2013, 8, 22));
            lst.Add(new DateTime(2013, 8, 23));
            lst.Add(new DateTime(2013, 8, 26));
            lst.Add(new DateTime(2013, 8, 27));
            lst.Add(new DateTime(2013, 8, 28));
            lst.Add(new DateTime(2013, 8, 29));
            lst.Add(new DateTime(2013, 8, 30));
            lst.Add(new DateTime(2013, 9, 2));
            lst.Add(new DateTime(2013, 9, 3));
            lst.Add(new DateTime(2013, 9, 4));
            lst.Add(new DateTime(2013, 9, 5));
            lst.Add(new DateTime(2013, 9, 6));
            lst.Add(new DateTime(2013, 9, 9));
            lst.Add(new DateTime(2013, 9, 10));
            lst.Add(new DateTime(2013, 9, 11));
            lst.Add(new DateTime(2013, 9, 12));
            lst.Add(new DateTime(2013, 9, 13));
            lst.Add(new DateTime(2013, 9, 16));
            lst.Add(new DateTime(2013, 9, 17));
            lst.Add(new DateTime(2013, 9, 18));
            // Wednesday 18 September is followed by Monday 23 September, so Thursday 19 and Friday
            // 20 September are non-trading in this calendar.
            lst.Add(new DateTime(2013, 9, 23));
            lst.Add(new DateTime(2013, 9, 24));
            lst.Add(new DateTime(2013, 9, 25));
            lst.Add(new DateTime(2013, 9, 26));
            lst.Add(new DateTime(2013, 9, 27));
            lst.Add(new DateTime(2013, 9, 30));
            // Monday 30 September jumps to Tuesday 8 October, so 1 to 7 October, five of them
            // weekdays, are excluded. The last September entry is a Monday here, while in 2012 it
            // is Friday 28 September, so the day before the break cannot be assumed from the
            // weekday.
            lst.Add(new DateTime(2013, 10, 8));
            lst.Add(new DateTime(2013, 10, 9));
            lst.Add(new DateTime(2013, 10, 10));
            lst.Add(new DateTime(2013, 10, 11));
            lst.Add(new DateTime(2013, 10, 14));
            lst.Add(new DateTime(2013, 10, 15));
            lst.Add(new DateTime(2013, 10, 16));
            lst.Add(new DateTime(2013, 10, 17));
            lst.Add(new DateTime(2013, 10, 18));
            lst.Add(new DateTime(2013, 10, 21));
            lst.Add(new DateTime(2013, 10, 22));
            lst.Add(new DateTime(2013, 10, 23));
            lst.Add(new DateTime(2013, 10, 24));
            lst.Add(new DateTime(2013, 10, 25));
            lst.Add(new DateTime(2013, 10, 28));
            lst.Add(new DateTime(2013, 10, 29));
            lst.Add(new DateTime(2013, 10, 30));
            lst.Add(new DateTime(2013, 10, 31));
            lst.Add(new DateTime(2013, 11, 1));
            lst.Add(new DateTime(2013, 11, 4));
            lst.Add(new DateTime(2013, 11, 5));
            lst.Add(new DateTime(2013, 11, 6));
            lst.Add(new DateTime(2013, 11, 7));
            lst.Add(new DateTime(2013, 11, 8));
            lst.Add(new DateTime(2013, 11, 11));
            lst.Add(new DateTime(2013, 11, 12));
            lst.Add(new DateTime(2013, 11, 13));
            lst.Add(new DateTime(2013, 11, 14));
            lst.Add(new DateTime(2013, 11, 15));
            lst.Add(new DateTime(2013, 11, 18));
            lst.Add(new DateTime(2013, 11, 19));
            lst.Add(new DateTime(2013, 11, 20));
            lst.Add(new DateTime(2013, 11, 21));
            lst.Add(new DateTime(2013, 11, 22));
            lst.Add(new DateTime(2013, 11, 25));
            lst.Add(new DateTime(2013, 11, 26));
            lst.Add(new DateTime(2013, 11, 27));
            lst.Add(new DateTime(2013, 11, 28));
            lst.Add(new DateTime(2013, 11, 29));
            lst.Add(new DateTime(2013, 12, 2));
            lst.Add(new DateTime(2013, 12, 3));
            lst.Add(new DateTime(2013, 12, 4));
            lst.Add(new DateTime(2013, 12, 5));
            lst.Add(new DateTime(2013, 12, 6));
            lst.Add(new DateTime(2013, 12, 9));
            lst.Add(new DateTime(2013, 12, 10));
            lst.Add(new DateTime(2013, 12, 11));
            lst.Add(new DateTime(2013, 12, 12));
            lst.Add(new DateTime(2013, 12, 13));
            lst.Add(new DateTime(2013, 12, 16));
            lst.Add(new DateTime(2013, 12, 17));
            lst.Add(new DateTime(2013, 12, 18));
            lst.Add(new DateTime(2013, 12, 19));
            lst.Add(new DateTime(2013, 12, 20));
            lst.Add(new DateTime(2013, 12, 23));
            lst.Add(new DateTime(2013, 12, 24));
            lst.Add(new DateTime(2013, 12, 25));
            lst.Add(new DateTime(2013, 12, 26));
            lst.Add(new DateTime(2013, 12, 27));
            lst.Add(new DateTime(2013, 12, 30));
            // Tuesday 31 December closes the 2013 entries. Any later date in lst comes only from
            // whatever the caller appends after this method returns.
            lst.Add(new DateTime(2013, 12, 31));
        }

        /// <summary>
        /// 2012年以前（1993年起）的交易日，取自Config\TradingDay年度文件，按年升序追加
        /// </summary>
        public static void GetVeryOldAshareTradingDays(ref List<DateTime> lst)
        {
            // Loads one year per pass from 1993 through 2011, which is 19 years. The strict bound
            // excludes 2012, a year that Get2012Days supplies from literals; widening the bound to
            // include it would put 2012 dates in the list twice whenever both methods are called.
            // The years are appended in ascending order because the loop counts upward.
            for (int year = 1993; year < 2012; year++)
            {
                // AddRange appends whatever the helper returns for the year, in the order the
                // helper returns it. This method adds no sorting or checks, so the order within a
                // year is that of the loaded data. If the helper returns null, AddRange throws
                // ArgumentNullException. If it throws, lst keeps every earlier year already
                // appended in this call.
                lst.AddRange(TradingDayHelper.LoadTradingDaysByYear(year));
            }
        }

        /// <summary>
        /// 2018年以后（至2050年）的交易日，取自Config\TradingDay年度文件，按年升序追加
        /// </summary>
        public static void GetFutureAShareTradingDays(ref List<DateTime> lst)
        {
            // Both bounds are inclusive, covering 2019 through 2050, which is 32 years. A date
            // after 2050 can appear in lst only if this upper bound changes.
            for (int year = 2019; year <= 2050; year++)
            {
                // Each year is appended as one batch, so if loading a year throws, lst keeps the
                // earlier years already added in this call, and the caller receives a partly
                // filled list along with the exception. For example, a failure loading 2021 leaves
                // only the 2019 and 2020 dates from this call appended.
                lst.AddRange(TradingDayHelper.LoadTradingDaysByYear(year));
            }
        }
    }
}
