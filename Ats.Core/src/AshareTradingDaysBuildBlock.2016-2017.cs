/*
 * Fills a caller-supplied list with hard-coded calendar days, one method per year, by appending a
 * fixed run of DateTime values built from year, month and day only, so each has a midnight time
 * and unspecified kind. Each method only calls Add on the list it receives. The new entries
 * therefore land after whatever the list already holds, in the ascending order written here, and
 * neither method sorts, clears or checks for repeats. The two year methods share no state and can
 * be called in any order. Calling them in year order on an empty list is what keeps the list
 * sorted from first to last day. A weekday with no Add call is simply absent from the result, and
 * in places a whole week of weekdays is missing.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace Ats.Core
{
    public partial class AshareTradingDaysBuildBlock
    {
        /// <summary>
        ///     get 2016 Ashare trading days
        /// </summary>
        public static void Get2016Days(ref List<DateTime> lst)
        {
            // Appends the 2016 entries to lst in ascending order: 244 Add calls, each on a
            // Monday-to-Friday date. The list is not cleared first, so a list that already holds
            // these days gains a second copy of each. A null lst throws NullReferenceException at
            // this first Add, before anything is appended. The ref modifier is never used to
            // reassign lst, so the caller's variable still points to the same list afterwards.
            lst.Add(new DateTime(2016, 1, 4));
            lst.Add(new DateTime(2016, 1, 5));
            lst.Add(new DateTime(2016, 1, 6));
            lst.Add(new DateTime(2016, 1, 7));
            lst.Add(new DateTime(2016, 1, 8));

            // Blank lines between groups are layout only, and entries enter the list purely in
            // call order. The groups do not always match calendar weeks; further down, several
            // weeks run together with no blank line between them.
            lst.Add(new DateTime(2016, 1, 11));
            lst.Add(new DateTime(2016, 1, 12));
            lst.Add(new DateTime(2016, 1, 13));
            lst.Add(new DateTime(2016, 1, 14));
            lst.Add(new DateTime(2016, 1, 15));


            // Each entry has a zero time of day. A value read from a clock or a timestamp equals
            // one of these only after its time part is dropped, for example by taking its Date
            // property.
            lst.Add(new DateTime(2016, 1, 18));
            lst.Add(new DateTime(2016, 1, 19));
            lst.Add(new DateTime(2016, 1, 20));
            lst.Add(new DateTime(2016, 1, 21));
            lst.Add(new DateTime(2016, 1, 22));

            lst.Add(new DateTime(2016, 1, 25));
            lst.Add(new DateTime(2016, 1, 26));
            lst.Add(new DateTime(2016, 1, 27));
            lst.Add(new DateTime(2016, 1, 28));
            lst.Add(new DateTime(2016, 1, 29));

            lst.Add(new DateTime(2016, 2, 1));
            lst.Add(new DateTime(2016, 2, 2));
            lst.Add(new DateTime(2016, 2, 3));
            lst.Add(new DateTime(2016, 2, 4));
            lst.Add(new DateTime(2016, 2, 5));

            // After the Friday entry above, the next five weekdays have no Add call, so a lookup
            // for any of them finds nothing. It is the longest run of missing weekdays in the
            // first half of this year; the gaps after it are one or two weekdays each.
            lst.Add(new DateTime(2016, 2, 15));
            lst.Add(new DateTime(2016, 2, 16));
            lst.Add(new DateTime(2016, 2, 17));
            lst.Add(new DateTime(2016, 2, 18));
            lst.Add(new DateTime(2016, 2, 19));

            lst.Add(new DateTime(2016, 2, 22));
            lst.Add(new DateTime(2016, 2, 23));
            lst.Add(new DateTime(2016, 2, 24));
            lst.Add(new DateTime(2016, 2, 25));
            lst.Add(new DateTime(2016, 2, 26));

            // The leap day is a valid argument only because 2016 is a leap year. The same month
            // and day with a non-leap year would make the DateTime constructor throw
            // ArgumentOutOfRangeException before the Add runs.
            lst.Add(new DateTime(2016, 2, 29));
            lst.Add(new DateTime(2016, 3, 1));
            lst.Add(new DateTime(2016, 3, 2));
            lst.Add(new DateTime(2016, 3, 3));
            lst.Add(new DateTime(2016, 3, 4));

            lst.Add(new DateTime(2016, 3, 7));
            lst.Add(new DateTime(2016, 3, 8));
            lst.Add(new DateTime(2016, 3, 9));
            lst.Add(new DateTime(2016, 3, 10));
            lst.Add(new DateTime(2016, 3, 11));

            lst.Add(new DateTime(2016, 3, 14));
            lst.Add(new DateTime(2016, 3, 15));
            lst.Add(new DateTime(2016, 3, 16));
            lst.Add(new DateTime(2016, 3, 17));
            lst.Add(new DateTime(2016, 3, 18));

            lst.Add(new DateTime(2016, 3, 21));
            lst.Add(new DateTime(2016, 3, 22));
            lst.Add(new DateTime(2016, 3, 23));
            lst.Add(new DateTime(2016, 3, 24));
            lst.Add(new DateTime(2016, 3, 25));

            lst.Add(new DateTime(2016, 3, 28));
            lst.Add(new DateTime(2016, 3, 29));
            lst.Add(new DateTime(2016, 3, 30));
            lst.Add(new DateTime(2016, 3, 31));
            lst.Add(new DateTime(2016, 4, 1));

            // The Monday before this Tuesday has no Add call. So this entry and the Friday entry
            // just above sit at adjacent indices even though they are four calendar days apart:
            // index arithmetic on the list counts listed days, not weekdays.
            lst.Add(new DateTime(2016, 4, 5));
            lst.Add(new DateTime(2016, 4, 6));
            lst.Add(new DateTime(2016, 4, 7));
            lst.Add(new DateTime(2016, 4, 8));

            lst.Add(new DateTime(2016, 4, 11));
            lst.Add(new DateTime(2016, 4, 12));
            lst.Add(new DateTime(2016, 4, 13));
            lst.Add(new DateTime(2016, 4, 14));
            lst.Add(new DateTime(2016, 4, 15));


            lst.Add(new DateTime(2016, 4, 18));
            lst.Add(new DateTime(2016, 4, 19));
            lst.Add(new DateTime(2016, 4, 20));
            lst.Add(new DateTime(2016, 4, 21));
            lst.Add(new DateTime(2016, 4, 22));

            lst.Add(new DateTime(2016, 4, 25));
            lst.Add(new DateTime(2016, 4, 26));
            lst.Add(new DateTime(2016, 4, 27));
            lst.Add(new DateTime(2016, 4, 28));
            lst.Add(new DateTime(2016, 4, 29));

            // The Monday after the Friday entry above is left out again, so this group holds only
            // four entries and starts on a Tuesday.
            lst.Add(new DateTime(2016, 5, 3));
            lst.Add(new DateTime(2016, 5, 4));
            lst.Add(new DateTime(2016, 5, 5));
            lst.Add(new DateTime(2016, 5, 6));

            lst.Add(new DateTime(2016, 5, 9));
            lst.Add(new DateTime(2016, 5, 10));
            lst.Add(new DateTime(2016, 5, 11));
            lst.Add(new DateTime(2016, 5, 12));
            lst.Add(new DateTime(2016, 5, 13));


            lst.Add(new DateTime(2016, 5, 16));
            lst.Add(new DateTime(2016, 5, 17));
            lst.Add(new DateTime(2016, 5, 18));
            lst.Add(new DateTime(2016, 5, 19));
            lst.Add(new DateTime(2016, 5, 20));

            lst.Add(new DateTime(2016, 5, 23));
            lst.Add(new DateTime(2016, 5, 24));
            lst.Add(new DateTime(2016, 5, 25));
            lst.Add(new DateTime(2016, 5, 26));
            lst.Add(new DateTime(2016, 5, 27));

            lst.Add(new DateTime(2016, 5, 30));
            lst.Add(new DateTime(2016, 5, 31));
            lst.Add(new DateTime(2016, 6, 1));
            lst.Add(new DateTime(2016, 6, 2));
            lst.Add(new DateTime(2016, 6, 3));

            lst.Add(new DateTime(2016, 6, 6));
            lst.Add(new DateTime(2016, 6, 7));
            lst.Add(new DateTime(2016, 6, 8));

            // The Thursday and Friday after the Wednesday entry above have no Add call. This
            // Monday entry is five calendar days after the previous one yet directly follows it in
            // the list.
            lst.Add(new DateTime(2016, 6, 13));
            lst.Add(new DateTime(2016, 6, 14));
            lst.Add(new DateTime(2016, 6, 15));
            lst.Add(new DateTime(2016, 6, 16));
            lst.Add(new DateTime(2016, 6, 17));

            lst.Add(new DateTime(2016, 6, 20));
            lst.Add(new DateTime(2016, 6, 21));
            lst.Add(new DateTime(2016, 6, 22));
            lst.Add(new DateTime(2016, 6, 23));
            lst.Add(new DateTime(2016, 6, 24));

            lst.Add(new DateTime(2016, 6, 27));
            lst.Add(new DateTime(2016, 6, 28));
            lst.Add(new DateTime(2016, 6, 29));
            lst.Add(new DateTime(2016, 6, 30));
            // A group can span two months. Each DateTime carries its own month, so the list stays
            // ascending across the month change as long as the calls stay in this order.
            lst.Add(new DateTime(2016, 7, 1));

            lst.Add(new DateTime(2016, 7, 4));
            lst.Add(new DateTime(2016, 7, 5));
            lst.Add(new DateTime(2016, 7, 6));
            lst.Add(new DateTime(2016, 7, 7));
            lst.Add(new DateTime(2016, 7, 8));

            lst.Add(new DateTime(2016, 7, 11));
            lst.Add(new DateTime(2016, 7, 12));
            lst.Add(new DateTime(2016, 7, 13));
            lst.Add(new DateTime(2016, 7, 14));
            lst.Add(new DateTime(2016, 7, 15));

            lst.Add(new DateTime(2016, 7, 18));
            lst.Add(new DateTime(2016, 7, 19));
            lst.Add(new DateTime(2016, 7, 20));
            lst.Add(new DateTime(2016, 7, 21));
            lst.Add(new DateTime(2016, 7, 22));

            lst.Add(new DateTime(2016, 7, 25));
            lst.Add(new DateTime(2016, 7, 26));
            lst.Add(new DateTime(2016, 7, 27));
            lst.Add(new DateTime(2016, 7, 28));
            lst.Add(new DateTime(2016, 7, 29));

            lst.Add(new DateTime(2016, 8, 1));
            lst.Add(new DateTime(2016, 8, 2));
            lst.Add(new DateTime(2016, 8, 3));
            lst.Add(new DateTime(2016, 8, 4));
            lst.Add(new DateTime(2016, 8, 5));

            lst.Add(new DateTime(2016, 8, 8));
            lst.Add(new DateTime(2016, 8, 9));
            lst.Add(new DateTime(2016, 8, 10));
            lst.Add(new DateTime(2016, 8, 11));
            lst.Add(new DateTime(2016, 8, 12));

            lst.Add(new DateTime(2016, 8, 15));
            lst.Add(new DateTime(2016, 8, 16));
            lst.Add(new DateTime(2016, 8, 17));
            lst.Add(new DateTime(2016, 8, 18));
            lst.Add(new DateTime(2016, 8, 19));

            lst.Add(new DateTime(2016, 8, 22));
            lst.Add(new DateTime(2016, 8, 23));
            lst.Add(new DateTime(2016, 8, 24));
            lst.Add(new DateTime(2016, 8, 25));
            lst.Add(new DateTime(2016, 8, 26));

            lst.Add(new DateTime(2016, 8, 29));
            lst.Add(new DateTime(2016, 8, 30));
            lst.Add(new DateTime(2016, 8, 31));
            lst.Add(new DateTime(2016, 9, 1));
            lst.Add(new DateTime(2016, 9, 2));
            lst.Add(new DateTime(2016, 9, 5));
            lst.Add(new DateTime(2016, 9, 6));
            lst.Add(new DateTime(2016, 9, 7));
            lst.Add(new DateTime(2016, 9, 8));
            lst.Add(new DateTime(2016, 9, 9));
            lst.Add(new DateTime(2016, 9, 12));
            lst.Add(new DateTime(2016, 9, 13));
            lst.Add(new DateTime(2016, 9, 14));
            // Here the list again skips a Thursday and Friday. This Monday follows the Wednesday
            // entry above at the next index, five calendar days later, although no blank line
            // marks the break.
            lst.Add(new DateTime(2016, 9, 19));
            lst.Add(new DateTime(2016, 9, 20));
            lst.Add(new DateTime(2016, 9, 21));
            lst.Add(new DateTime(2016, 9, 22));
            lst.Add(new DateTime(2016, 9, 23));
            lst.Add(new DateTime(2016, 9, 26));
            lst.Add(new DateTime(2016, 9, 27));
            lst.Add(new DateTime(2016, 9, 28));
            lst.Add(new DateTime(2016, 9, 29));
            lst.Add(new DateTime(2016, 9, 30));

            // The last entry above ends September, and this one is the second Monday of October,
            // so the five weekdays between them have no entry. The two are adjacent in the list
            // despite ten calendar days between them, the widest gap in this method.
            lst.Add(new DateTime(2016, 10, 10));
            lst.Add(new DateTime(2016, 10, 11));
            lst.Add(new DateTime(2016, 10, 12));
            lst.Add(new DateTime(2016, 10, 13));
            lst.Add(new DateTime(2016, 10, 14));
            lst.Add(new DateTime(2016, 10, 17));
            lst.Add(new DateTime(2016, 10, 18));
            lst.Add(new DateTime(2016, 10, 19));
            lst.Add(new DateTime(2016, 10, 20));
            lst.Add(new DateTime(2016, 10, 21));
            lst.Add(new DateTime(2016, 10, 24));
            lst.Add(new DateTime(2016, 10, 25));
            lst.Add(new DateTime(2016, 10, 26));
            lst.Add(new DateTime(2016, 10, 27));
            lst.Add(new DateTime(2016, 10, 28));
            lst.Add(new DateTime(2016, 10, 31));
            lst.Add(new DateTime(2016, 11, 1));
            lst.Add(new DateTime(2016, 11, 2));
            lst.Add(new DateTime(2016, 11, 3));
            lst.Add(new DateTime(2016, 11, 4));
            lst.Add(new DateTime(2016, 11, 7));
            lst.Add(new DateTime(2016, 11, 8));
            lst.Add(new DateTime(2016, 11, 9));
            lst.Add(new DateTime(2016, 11, 10));
            lst.Add(new DateTime(2016, 11, 11));
            lst.Add(new DateTime(2016, 11, 14));
            lst.Add(new DateTime(2016, 11, 15));
            lst.Add(new DateTime(2016, 11, 16));
            lst.Add(new DateTime(2016, 11, 17));
            lst.Add(new DateTime(2016, 11, 18));
            lst.Add(new DateTime(2016, 11, 21));
            lst.Add(new DateTime(2016, 11, 22));
            lst.Add(new DateTime(2016, 11, 23));
            lst.Add(new DateTime(2016, 11, 24));
            lst.Add(new DateTime(2016, 11, 25));
            lst.Add(new DateTime(2016, 11, 28));
            lst.Add(new DateTime(2016, 11, 29));
            lst.Add(new DateTime(2016, 11, 30));
            lst.Add(new DateTime(2016, 12, 1));
            lst.Add(new DateTime(2016, 12, 2));
            lst.Add(new DateTime(2016, 12, 5));
            lst.Add(new DateTime(2016, 12, 6));
            lst.Add(new DateTime(2016, 12, 7));
            lst.Add(new DateTime(2016, 12, 8));
            lst.Add(new DateTime(2016, 12, 9));
            lst.Add(new DateTime(2016, 12, 12));
            lst.Add(new DateTime(2016, 12, 13));
            lst.Add(new DateTime(2016, 12, 14));
            lst.Add(new DateTime(2016, 12, 15));
            lst.Add(new DateTime(2016, 12, 16));
            lst.Add(new DateTime(2016, 12, 19));
            lst.Add(new DateTime(2016, 12, 20));
            lst.Add(new DateTime(2016, 12, 21));
            lst.Add(new DateTime(2016, 12, 22));
            lst.Add(new DateTime(2016, 12, 23));
            lst.Add(new DateTime(2016, 12, 26));
            lst.Add(new DateTime(2016, 12, 27));
            lst.Add(new DateTime(2016, 12, 28));
            lst.Add(new DateTime(2016, 12, 29));
            // Final 2016 entry. Get2017Days starts with a later day, so calling the two methods in
            // year order keeps a list that started empty ascending across the year change.
            lst.Add(new DateTime(2016, 12, 30));
        }

        /// <summary>
        /// Appends the 2017 entries to lst in the same way: 244 ascending Add calls on
        /// Monday-to-Friday dates, with no clearing, no duplicate check and no reassignment through
        /// ref. Calling it before Get2016Days on the same list puts the 2016 entries after these.
        /// Code that relies on ascending order must then call the years in order or sort
        /// afterwards.
        /// </summary>
        public static void Get2017Days(ref List<DateTime> lst)
        {
            // The year's first Monday has no Add call, so the list for this year starts on a
            // Tuesday and its first group holds four entries.
            lst.Add(new DateTime(2017, 1, 3));
            lst.Add(new DateTime(2017, 1, 4));
            lst.Add(new DateTime(2017, 1, 5));
            lst.Add(new DateTime(2017, 1, 6));

            lst.Add(new DateTime(2017, 1, 9));
            lst.Add(new DateTime(2017, 1, 10));
            lst.Add(new DateTime(2017, 1, 11));
            lst.Add(new DateTime(2017, 1, 12));
            lst.Add(new DateTime(2017, 1, 13));


            lst.Add(new DateTime(2017, 1, 16));
            lst.Add(new DateTime(2017, 1, 17));
            lst.Add(new DateTime(2017, 1, 18));
            lst.Add(new DateTime(2017, 1, 19));
            lst.Add(new DateTime(2017, 1, 20));

            lst.Add(new DateTime(2017, 1, 23));
            lst.Add(new DateTime(2017, 1, 24));
            lst.Add(new DateTime(2017, 1, 25));
            lst.Add(new DateTime(2017, 1, 26));

            // Five weekdays have no Add call, running from the Friday after the Thursday entry
            // above through the following Thursday. This lone Friday entry directly follows that
            // Thursday in the list, eight calendar days later.
            lst.Add(new DateTime(2017, 2, 3));
            lst.Add(new DateTime(2017, 2, 6));
            lst.Add(new DateTime(2017, 2, 7));
            lst.Add(new DateTime(2017, 2, 8));
            lst.Add(new DateTime(2017, 2, 9));
            lst.Add(new DateTime(2017, 2, 10));

            lst.Add(new DateTime(2017, 2, 13));
            lst.Add(new DateTime(2017, 2, 14));
            lst.Add(new DateTime(2017, 2, 15));
            lst.Add(new DateTime(2017, 2, 16));
            lst.Add(new DateTime(2017, 2, 17));

            lst.Add(new DateTime(2017, 2, 20));
            lst.Add(new DateTime(2017, 2, 21));
            lst.Add(new DateTime(2017, 2, 22));
            lst.Add(new DateTime(2017, 2, 23));
            lst.Add(new DateTime(2017, 2, 24));

            lst.Add(new DateTime(2017, 2, 27));
            lst.Add(new DateTime(2017, 2, 28));
            lst.Add(new DateTime(2017, 3, 1));
            lst.Add(new DateTime(2017, 3, 2));
            lst.Add(new DateTime(2017, 3, 3));

            lst.Add(new DateTime(2017, 3, 6));
            lst.Add(new DateTime(2017, 3, 7));
            lst.Add(new DateTime(2017, 3, 8));
            lst.Add(new DateTime(2017, 3, 9));
            lst.Add(new DateTime(2017, 3, 10));

            lst.Add(new DateTime(2017, 3, 13));
            lst.Add(new DateTime(2017, 3, 14));
            lst.Add(new DateTime(2017, 3, 15));
            lst.Add(new DateTime(2017, 3, 16));
            lst.Add(new DateTime(2017, 3, 17));

            lst.Add(new DateTime(2017, 3, 20));
            lst.Add(new DateTime(2017, 3, 21));
            lst.Add(new DateTime(2017, 3, 22));
            lst.Add(new DateTime(2017, 3, 23));
            lst.Add(new DateTime(2017, 3, 24));

            lst.Add(new DateTime(2017, 3, 27));
            lst.Add(new DateTime(2017, 3, 28));
            lst.Add(new DateTime(2017, 3, 29));
            lst.Add(new DateTime(2017, 3, 30));
            lst.Add(new DateTime(2017, 3, 31));

            // The Monday and Tuesday after the Friday entry above are left out. So this group
            // begins on a Wednesday, five calendar days after the previous entry and at the very
            // next index.
            lst.Add(new DateTime(2017, 4, 5));
            lst.Add(new DateTime(2017, 4, 6));
            lst.Add(new DateTime(2017, 4, 7));
            lst.Add(new DateTime(2017, 4, 10));
            lst.Add(new DateTime(2017, 4, 11));
            lst.Add(new DateTime(2017, 4, 12));
            lst.Add(new DateTime(2017, 4, 13));
            lst.Add(new DateTime(2017, 4, 14));
            lst.Add(new DateTime(2017, 4, 17));
            lst.Add(new DateTime(2017, 4, 18));
            lst.Add(new DateTime(2017, 4, 19));
            lst.Add(new DateTime(2017, 4, 20));
            lst.Add(new DateTime(2017, 4, 21));
            lst.Add(new DateTime(2017, 4, 24));
            lst.Add(new DateTime(2017, 4, 25));
            lst.Add(new DateTime(2017, 4, 26));
            lst.Add(new DateTime(2017, 4, 27));
            lst.Add(new DateTime(2017, 4, 28));

            // The Monday after the Friday entry above has no Add call, so the month's first listed
            // day is a Tuesday.
            lst.Add(new DateTime(2017, 5, 2));
            lst.Add(new DateTime(2017, 5, 3));
            lst.Add(new DateTime(2017, 5, 4));
            lst.Add(new DateTime(2017, 5, 5));
            lst.Add(new DateTime(2017, 5, 8));

            // The Monday entry just above belongs to this week despite the blank line placed
            // before this entry. The list still runs Friday, Monday, Tuesday with no gap, because
            // only call order counts.
            lst.Add(new DateTime(2017, 5, 9));
            lst.Add(new DateTime(2017, 5, 10));
            lst.Add(new DateTime(2017, 5, 11));
            lst.Add(new DateTime(2017, 5, 12));

            lst.Add(new DateTime(2017, 5, 15));
            lst.Add(new DateTime(2017, 5, 16));
            lst.Add(new DateTime(2017, 5, 17));
            lst.Add(new DateTime(2017, 5, 18));
            lst.Add(new DateTime(2017, 5, 19));

            lst.Add(new DateTime(2017, 5, 22));
            lst.Add(new DateTime(2017, 5, 23));
            lst.Add(new DateTime(2017, 5, 24));
            lst.Add(new DateTime(2017, 5, 25));
            lst.Add(new DateTime(2017, 5, 26));

            // The Monday and Tuesday after the Friday entry above are left out. This Wednesday
            // entry is five calendar days after the previous one and sits at the next index.
            lst.Add(new DateTime(2017, 5, 31));
            lst.Add(new DateTime(2017, 6, 1));
            lst.Add(new DateTime(2017, 6, 2));

            lst.Add(new DateTime(2017, 6, 5));
            lst.Add(new DateTime(2017, 6, 6));
            lst.Add(new DateTime(2017, 6, 7));
            lst.Add(new DateTime(2017, 6, 8));
            lst.Add(new DateTime(2017, 6, 9));

            lst.Add(new DateTime(2017, 6, 12));
            lst.Add(new DateTime(2017, 6, 13));
            lst.Add(new DateTime(2017, 6, 14));
            lst.Add(new DateTime(2017, 6, 15));
            lst.Add(new DateTime(2017, 6, 16));

            lst.Add(new DateTime(2017, 6, 19));
            lst.Add(new DateTime(2017, 6, 20));
            lst.Add(new DateTime(2017, 6, 21));
            lst.Add(new DateTime(2017, 6, 22));
            lst.Add(new DateTime(2017, 6, 23));

            lst.Add(new DateTime(2017, 6, 26));
            lst.Add(new DateTime(2017, 6, 27));
            lst.Add(new DateTime(2017, 6, 28));
            lst.Add(new DateTime(2017, 6, 29));
            lst.Add(new DateTime(2017, 6, 30));

            lst.Add(new DateTime(2017, 7, 3));
            lst.Add(new DateTime(2017, 7, 4));
            lst.Add(new DateTime(2017, 7, 5));
            lst.Add(new DateTime(2017, 7, 6));
            lst.Add(new DateTime(2017, 7, 7));

            lst.Add(new DateTime(2017, 7, 10));
            lst.Add(new DateTime(2017, 7, 11));
            lst.Add(new DateTime(2017, 7, 12));
            lst.Add(new DateTime(2017, 7, 13));
            lst.Add(new DateTime(2017, 7, 14));

            lst.Add(new DateTime(2017, 7, 17));
            lst.Add(new DateTime(2017, 7, 18));
            lst.Add(new DateTime(2017, 7, 19));
            lst.Add(new DateTime(2017, 7, 20));
            lst.Add(new DateTime(2017, 7, 21));

            lst.Add(new DateTime(2017, 7, 24));
            lst.Add(new DateTime(2017, 7, 25));
            lst.Add(new DateTime(2017, 7, 26));
            lst.Add(new DateTime(2017, 7, 27));
            lst.Add(new DateTime(2017, 7, 28));

            lst.Add(new DateTime(2017, 7, 31));
            lst.Add(new DateTime(2017, 8, 1));
            lst.Add(new DateTime(2017, 8, 2));
            lst.Add(new DateTime(2017, 8, 3));
            lst.Add(new DateTime(2017, 8, 4));

            lst.Add(new DateTime(2017, 8, 7));
            lst.Add(new DateTime(2017, 8, 8));
            lst.Add(new DateTime(2017, 8, 9));
            lst.Add(new DateTime(2017, 8, 10));
            lst.Add(new DateTime(2017, 8, 11));

            lst.Add(new DateTime(2017, 8, 14));
            lst.Add(new DateTime(2017, 8, 15));
            lst.Add(new DateTime(2017, 8, 16));
            lst.Add(new DateTime(2017, 8, 17));
            lst.Add(new DateTime(2017, 8, 18));

            lst.Add(new DateTime(2017, 8, 21));
            lst.Add(new DateTime(2017, 8, 22));
            lst.Add(new DateTime(2017, 8, 23));
            lst.Add(new DateTime(2017, 8, 24));
            lst.Add(new DateTime(2017, 8, 25));

            lst.Add(new DateTime(2017, 8, 28));
            lst.Add(new DateTime(2017, 8, 29));
            lst.Add(new DateTime(2017, 8, 30));
            lst.Add(new DateTime(2017, 8, 31));
            lst.Add(new DateTime(2017, 9, 1));
            lst.Add(new DateTime(2017, 9, 4));
            lst.Add(new DateTime(2017, 9, 5));
            lst.Add(new DateTime(2017, 9, 6));
            lst.Add(new DateTime(2017, 9, 7));
            lst.Add(new DateTime(2017, 9, 8));
            lst.Add(new DateTime(2017, 9, 11));
            lst.Add(new DateTime(2017, 9, 12));
            lst.Add(new DateTime(2017, 9, 13));
            lst.Add(new DateTime(2017, 9, 14));
            lst.Add(new DateTime(2017, 9, 15));
            lst.Add(new DateTime(2017, 9, 18));
            lst.Add(new DateTime(2017, 9, 19));
            lst.Add(new DateTime(2017, 9, 20));
            lst.Add(new DateTime(2017, 9, 21));
            lst.Add(new DateTime(2017, 9, 22));
            lst.Add(new DateTime(2017, 9, 25));
            lst.Add(new DateTime(2017, 9, 26));
            lst.Add(new DateTime(2017, 9, 27));
            lst.Add(new DateTime(2017, 9, 28));
            lst.Add(new DateTime(2017, 9, 29));

            // As in 2016, the list jumps from the last September entry to a Monday in October. It
            // goes from Friday to Monday across ten calendar days, and the five weekdays between
            // have no entry.
            lst.Add(new DateTime(2017, 10, 9));
            lst.Add(new DateTime(2017, 10, 10));
            lst.Add(new DateTime(2017, 10, 11));
            lst.Add(new DateTime(2017, 10, 12));
            lst.Add(new DateTime(2017, 10, 13));

            lst.Add(new DateTime(2017, 10, 16));
            lst.Add(new DateTime(2017, 10, 17));
            lst.Add(new DateTime(2017, 10, 18));
            lst.Add(new DateTime(2017, 10, 19));
            lst.Add(new DateTime(2017, 10, 20));
            
            lst.Add(new DateTime(2017, 10, 23));
            lst.Add(new DateTime(2017, 10, 24));
            lst.Add(new DateTime(2017, 10, 25));
            lst.Add(new DateTime(2017, 10, 26));
            lst.Add(new DateTime(2017, 10, 27));

            lst.Add(new DateTime(2017, 10, 30));
            lst.Add(new DateTime(2017, 10, 31));
            lst.Add(new DateTime(2017, 11, 1));
            lst.Add(new DateTime(2017, 11, 2));
            lst.Add(new DateTime(2017, 11, 3));
            
            lst.Add(new DateTime(2017, 11, 6));
            lst.Add(new DateTime(2017, 11, 7));
            lst.Add(new DateTime(2017, 11, 8));
            lst.Add(new DateTime(2017, 11, 9));
            lst.Add(new DateTime(2017, 11, 10));

            lst.Add(new DateTime(2017, 11, 13));
            lst.Add(new DateTime(2017, 11, 14));
            lst.Add(new DateTime(2017, 11, 15));
            lst.Add(new DateTime(2017, 11, 16));
            lst.Add(new DateTime(2017, 11, 17));
            
            lst.Add(new DateTime(2017, 11, 20));
            lst.Add(new DateTime(2017, 11, 21));
            lst.Add(new DateTime(2017, 11, 22));
            lst.Add(new DateTime(2017, 11, 23));
            lst.Add(new DateTime(2017, 11, 24));

            lst.Add(new DateTime(2017, 11, 27));
            lst.Add(new DateTime(2017, 11, 28));
            lst.Add(new DateTime(2017, 11, 29));
            lst.Add(new DateTime(2017, 11, 30));
            lst.Add(new DateTime(2017, 12, 1));

            lst.Add(new DateTime(2017, 12, 4));
            lst.Add(new DateTime(2017, 12, 5));
            lst.Add(new DateTime(2017, 12, 6));
            lst.Add(new DateTime(2017, 12, 7));
            lst.Add(new DateTime(2017, 12, 8));

            lst.Add(new DateTime(2017, 12, 11));
            lst.Add(new DateTime(2017, 12, 12));
            lst.Add(new DateTime(2017, 12, 13));
            lst.Add(new DateTime(2017, 12, 14));
            lst.Add(new DateTime(2017, 12, 15));

            lst.Add(new DateTime(2017, 12, 18));
            lst.Add(new DateTime(2017, 12, 19));
            lst.Add(new DateTime(2017, 12, 20));
            lst.Add(new DateTime(2017, 12, 21));
            lst.Add(new DateTime(2017, 12, 22));

            lst.Add(new DateTime(2017, 12, 25));
            lst.Add(new DateTime(2017, 12, 26));
            lst.Add(new DateTime(2017, 12, 27));
            lst.Add(new DateTime(2017, 12, 28));
            // Final 2017 entry. After this call the list holds 244 more elements than before, and
            // this method adds nothing for any later year.
            lst.Add(new DateTime(2017, 12, 29));
        }
    }
}
