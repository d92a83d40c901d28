/*
 * Appends fixed, hand-written calendar dates to a list the caller supplies, with one static method
 * per year and no computation, lookup or I/O. Each method adds its dates in ascending order with
 * Add. If the list starts empty, calling the 2014 method and then the 2015 method yields one
 * chronologically sorted list of 489 entries (245 plus 244). The two methods share no state; the
 * only shared object is the caller's list, which must already exist and is neither cleared nor
 * checked for duplicates. Each DateTime is built from year, month and day alone, so every entry
 * carries a midnight time of day.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ats.Core
{
    public partial class AshareTradingDaysBuildBlock
    {
         /// <summary>
         /// Adds 245 dates from 2014 to the end of lst and returns nothing; the result is the
         /// mutated list itself. Because lst is passed by ref, the argument must be an assignable
         /// variable rather than a property or expression, yet the method never reassigns it, so
         /// the caller keeps the same list object. A null lst throws NullReferenceException on the
         /// first Add, before any date is added. Existing entries are kept, and a second call
         /// appends the same 245 dates again.
         /// </summary>
         public static void Get2014Days(ref List<DateTime> lst)
        {

            // The 2014 entries start at Thursday January 2; Wednesday January 1 is not included.
            // This constructor gives time 00:00:00, and DateTime equality compares ticks, so
            // lst.Contains(someTimestamp) matches only when the probe is also at midnight; pass
            // someTimestamp.Date to test a day that carries a time part.
            lst.Add(new DateTime(2014, 1, 2));
            lst.Add(new DateTime(2014, 1, 3));
            lst.Add(new DateTime(2014, 1, 6));
            lst.Add(new DateTime(2014, 1, 7));
            lst.Add(new DateTime(2014, 1, 8));
            lst.Add(new DateTime(2014, 1, 9));
            lst.Add(new DateTime(2014, 1, 10));
            lst.Add(new DateTime(2014, 1, 13));
            lst.Add(new DateTime(2014, 1, 14));
            lst.Add(new DateTime(2014, 1, 15));
            lst.Add(new DateTime(2014, 1, 16));
            lst.Add(new DateTime(2014, 1, 17));


            // The blank lines above are layout only; Friday January 17 to Monday January 20 spans
            // just a weekend, so no weekday is skipped here.
            lst.Add(new DateTime(2014, 1, 20));
            lst.Add(new DateTime(2014, 1, 21));
            lst.Add(new DateTime(2014, 1, 22));
            lst.Add(new DateTime(2014, 1, 23));
            lst.Add(new DateTime(2014, 1, 24));
            lst.Add(new DateTime(2014, 1, 27));
            lst.Add(new DateTime(2014, 1, 28));
            lst.Add(new DateTime(2014, 1, 29));
            lst.Add(new DateTime(2014, 1, 30));

            // The entries jump from Thursday January 30 to Friday February 7, leaving out five
            // weekdays: January 31 and February 3 to 6. A Contains check against the filled list
            // is false for those days, as it is for any date not written in this method.
            lst.Add(new DateTime(2014, 2, 7));
            lst.Add(new DateTime(2014, 2, 10));
            lst.Add(new DateTime(2014, 2, 11));
            lst.Add(new DateTime(2014, 2, 12));
            lst.Add(new DateTime(2014, 2, 13));
            lst.Add(new DateTime(2014, 2, 14));
            lst.Add(new DateTime(2014, 2, 17));
            lst.Add(new DateTime(2014, 2, 18));
            lst.Add(new DateTime(2014, 2, 19));
            lst.Add(new DateTime(2014, 2, 20));
            lst.Add(new DateTime(2014, 2, 21));
            lst.Add(new DateTime(2014, 2, 24));
            lst.Add(new DateTime(2014, 2, 25));
            lst.Add(new DateTime(2014, 2, 26));
            lst.Add(new DateTime(2014, 2, 27));
            lst.Add(new DateTime(2014, 2, 28));

            // From Monday March 3 through Friday April 4, every weekday appears in order, and the
            // March and April entries run as one block with no separating blank line.
            lst.Add(new DateTime(2014, 3, 3));
            lst.Add(new DateTime(2014, 3, 4));
            lst.Add(new DateTime(2014, 3, 5));
            lst.Add(new DateTime(2014, 3, 6));
            lst.Add(new DateTime(2014, 3, 7));
            lst.Add(new DateTime(2014, 3, 10));
            lst.Add(new DateTime(2014, 3, 11));
            lst.Add(new DateTime(2014, 3, 12));
            lst.Add(new DateTime(2014, 3, 13));
            lst.Add(new DateTime(2014, 3, 14));
            lst.Add(new DateTime(2014, 3, 17));
            lst.Add(new DateTime(2014, 3, 18));
            lst.Add(new DateTime(2014, 3, 19));
            lst.Add(new DateTime(2014, 3, 20));
            lst.Add(new DateTime(2014, 3, 21));
            lst.Add(new DateTime(2014, 3, 24));
            lst.Add(new DateTime(2014, 3, 25));
            lst.Add(new DateTime(2014, 3, 26));
            lst.Add(new DateTime(2014, 3, 27));
            lst.Add(new DateTime(2014, 3, 28));
            lst.Add(new DateTime(2014, 3, 31));
            lst.Add(new DateTime(2014, 4, 1));
            lst.Add(new DateTime(2014, 4, 2));
            lst.Add(new DateTime(2014, 4, 3));
            lst.Add(new DateTime(2014, 4, 4));
            // Monday April 7 is omitted between Friday April 4 and Tuesday April 8.
            lst.Add(new DateTime(2014, 4, 8));
            lst.Add(new DateTime(2014, 4, 9));
            lst.Add(new DateTime(2014, 4, 10));
            lst.Add(new DateTime(2014, 4, 11));
            lst.Add(new DateTime(2014, 4, 14));
            lst.Add(new DateTime(2014, 4, 15));
            lst.Add(new DateTime(2014, 4, 16));
            lst.Add(new DateTime(2014, 4, 17));
            lst.Add(new DateTime(2014, 4, 18));
            lst.Add(new DateTime(2014, 4, 21));
            lst.Add(new DateTime(2014, 4, 22));
            lst.Add(new DateTime(2014, 4, 23));
            lst.Add(new DateTime(2014, 4, 24));
            lst.Add(new DateTime(2014, 4, 25));
            lst.Add(new DateTime(2014, 4, 28));
            lst.Add(new DateTime(2014, 4, 29));
            lst.Add(new DateTime(2014, 4, 30));

            // May starts at Monday the 5th, so Thursday May 1 and Friday May 2 are not listed
            // after April 30.
            lst.Add(new DateTime(2014, 5, 5));
            lst.Add(new DateTime(2014, 5, 6));
            lst.Add(new DateTime(2014, 5, 7));
            lst.Add(new DateTime(2014, 5, 8));
            lst.Add(new DateTime(2014, 5, 9));
            lst.Add(new DateTime(2014, 5, 12));
            lst.Add(new DateTime(2014, 5, 13));
            lst.Add(new DateTime(2014, 5, 14));
            lst.Add(new DateTime(2014, 5, 15));
            lst.Add(new DateTime(2014, 5, 16));
            lst.Add(new DateTime(2014, 5, 19));
            lst.Add(new DateTime(2014, 5, 20));
            lst.Add(new DateTime(2014, 5, 21));
            lst.Add(new DateTime(2014, 5, 22));
            lst.Add(new DateTime(2014, 5, 23));
            lst.Add(new DateTime(2014, 5, 26));
            lst.Add(new DateTime(2014, 5, 27));
            lst.Add(new DateTime(2014, 5, 28));
            lst.Add(new DateTime(2014, 5, 29));
            lst.Add(new DateTime(2014, 5, 30));

            // June starts at Tuesday the 3rd; Monday June 2 is not listed after Friday May 30.
            lst.Add(new DateTime(2014, 6, 3));
            lst.Add(new DateTime(2014, 6, 4));
            lst.Add(new DateTime(2014, 6, 5));
            lst.Add(new DateTime(2014, 6, 6));
            lst.Add(new DateTime(2014, 6, 9));
            lst.Add(new DateTime(2014, 6, 10));
            lst.Add(new DateTime(2014, 6, 11));
            lst.Add(new DateTime(2014, 6, 12));
            lst.Add(new DateTime(2014, 6, 13));
            lst.Add(new DateTime(2014, 6, 16));
            lst.Add(new DateTime(2014, 6, 17));
            lst.Add(new DateTime(2014, 6, 18));
            lst.Add(new DateTime(2014, 6, 19));
            lst.Add(new DateTime(2014, 6, 20));
            lst.Add(new DateTime(2014, 6, 23));
            lst.Add(new DateTime(2014, 6, 24));
            lst.Add(new DateTime(2014, 6, 25));
            lst.Add(new DateTime(2014, 6, 26));
            lst.Add(new DateTime(2014, 6, 27));
            lst.Add(new DateTime(2014, 6, 30));

            // July runs unbroken: its 23 entries are exactly the weekdays from Tuesday July 1 to
            // Thursday July 31.
            lst.Add(new DateTime(2014, 7, 1));
            lst.Add(new DateTime(2014, 7, 2));
            lst.Add(new DateTime(2014, 7, 3));
            lst.Add(new DateTime(2014, 7, 4));
            lst.Add(new DateTime(2014, 7, 7));
            lst.Add(new DateTime(2014, 7, 8));
            lst.Add(new DateTime(2014, 7, 9));
            lst.Add(new DateTime(2014, 7, 10));
            lst.Add(new DateTime(2014, 7, 11));
            lst.Add(new DateTime(2014, 7, 14));
            lst.Add(new DateTime(2014, 7, 15));
            lst.Add(new DateTime(2014, 7, 16));
            lst.Add(new DateTime(2014, 7, 17));
            lst.Add(new DateTime(2014, 7, 18));
            lst.Add(new DateTime(2014, 7, 21));
            lst.Add(new DateTime(2014, 7, 22));
            lst.Add(new DateTime(2014, 7, 23));
            lst.Add(new DateTime(2014, 7, 24));
            lst.Add(new DateTime(2014, 7, 25));
            lst.Add(new DateTime(2014, 7, 28));
            lst.Add(new DateTime(2014, 7, 29));
            lst.Add(new DateTime(2014, 7, 30));
            lst.Add(new DateTime(2014, 7, 31));

            lst.Add(new DateTime(2014, 8, 1));
            lst.Add(new DateTime(2014, 8, 4));
            lst.Add(new DateTime(2014, 8, 5));
            lst.Add(new DateTime(2014, 8, 6));
            lst.Add(new DateTime(2014, 8, 7));
            lst.Add(new DateTime(2014, 8, 8));
            lst.Add(new DateTime(2014, 8, 11));
            lst.Add(new DateTime(2014, 8, 12));
            lst.Add(new DateTime(2014, 8, 13));
            lst.Add(new DateTime(2014, 8, 14));
            lst.Add(new DateTime(2014, 8, 15));
            lst.Add(new DateTime(2014, 8, 18));
            lst.Add(new DateTime(2014, 8, 19));
            lst.Add(new DateTime(2014, 8, 20));
            lst.Add(new DateTime(2014, 8, 21));
            lst.Add(new DateTime(2014, 8, 22));
            lst.Add(new DateTime(2014, 8, 25));
            lst.Add(new DateTime(2014, 8, 26));
            lst.Add(new DateTime(2014, 8, 27));
            lst.Add(new DateTime(2014, 8, 28));
            lst.Add(new DateTime(2014, 8, 29));

            lst.Add(new DateTime(2014, 9, 1));
            lst.Add(new DateTime(2014, 9, 2));
            lst.Add(new DateTime(2014, 9, 3));
            lst.Add(new DateTime(2014, 9, 4));
            lst.Add(new DateTime(2014, 9, 5));
            // Monday September 8 is omitted between Friday the 5th and Tuesday the 9th.
            lst.Add(new DateTime(2014, 9, 9));
            lst.Add(new DateTime(2014, 9, 10));
            lst.Add(new DateTime(2014, 9, 11));
            lst.Add(new DateTime(2014, 9, 12));
            lst.Add(new DateTime(2014, 9, 15));
            lst.Add(new DateTime(2014, 9, 16));
            lst.Add(new DateTime(2014, 9, 17));
            lst.Add(new DateTime(2014, 9, 18));
            lst.Add(new DateTime(2014, 9, 19));
            lst.Add(new DateTime(2014, 9, 22));
            lst.Add(new DateTime(2014, 9, 23));
            lst.Add(new DateTime(2014, 9, 24));
            lst.Add(new DateTime(2014, 9, 25));
            lst.Add(new DateTime(2014, 9, 26));
            lst.Add(new DateTime(2014, 9, 29));
            lst.Add(new DateTime(2014, 9, 30));

            // After Tuesday September 30, the next entry is Wednesday October 8. This leaves out
            // October 1, 2, 3, 6 and 7, five weekdays in all.
            lst.Add(new DateTime(2014, 10, 8));
            lst.Add(new DateTime(2014, 10, 9));
            lst.Add(new DateTime(2014, 10, 10));
            lst.Add(new DateTime(2014, 10, 13));
            lst.Add(new DateTime(2014, 10, 14));
            lst.Add(new DateTime(2014, 10, 15));
            lst.Add(new DateTime(2014, 10, 16));
            lst.Add(new DateTime(2014, 10, 17));
            lst.Add(new DateTime(2014, 10, 20));
            lst.Add(new DateTime(2014, 10, 21));
            lst.Add(new DateTime(2014, 10, 22));
            lst.Add(new DateTime(2014, 10, 23));
            lst.Add(new DateTime(2014, 10, 24));
            lst.Add(new DateTime(2014, 10, 27));
            lst.Add(new DateTime(2014, 10, 28));
            lst.Add(new DateTime(2014, 10, 29));
            lst.Add(new DateTime(2014, 10, 30));
            lst.Add(new DateTime(2014, 10, 31));

            lst.Add(new DateTime(2014, 11, 3));
            lst.Add(new DateTime(2014, 11, 4));
            lst.Add(new DateTime(2014, 11, 5));
            lst.Add(new DateTime(2014, 11, 6));
            lst.Add(new DateTime(2014, 11, 7));
            lst.Add(new DateTime(2014, 11, 10));
            lst.Add(new DateTime(2014, 11, 11));
            lst.Add(new DateTime(2014, 11, 12));
            lst.Add(new DateTime(2014, 11, 13));
            lst.Add(new DateTime(2014, 11, 14));
            lst.Add(new DateTime(2014, 11, 17));
            lst.Add(new DateTime(2014, 11, 18));
            lst.Add(new DateTime(2014, 11, 19));
            lst.Add(new DateTime(2014, 11, 20));
            lst.Add(new DateTime(2014, 11, 21));
            lst.Add(new DateTime(2014, 11, 24));
            lst.Add(new DateTime(2014, 11, 25));
            lst.Add(new DateTime(2014, 11, 26));
            lst.Add(new DateTime(2014, 11, 27));
            lst.Add(new DateTime(2014, 11, 28));

            lst.Add(new DateTime(2014, 12, 1));
            lst.Add(new DateTime(2014, 12, 2));
            lst.Add(new DateTime(2014, 12, 3));
            lst.Add(new DateTime(2014, 12, 4));
            lst.Add(new DateTime(2014, 12, 5));
            lst.Add(new DateTime(2014, 12, 8));
            lst.Add(new DateTime(2014, 12, 9));
            lst.Add(new DateTime(2014, 12, 10));
            lst.Add(new DateTime(2014, 12, 11));
            lst.Add(new DateTime(2014, 12, 12));
            lst.Add(new DateTime(2014, 12, 15));
            lst.Add(new DateTime(2014, 12, 16));
            lst.Add(new DateTime(2014, 12, 17));
            lst.Add(new DateTime(2014, 12, 18));
            lst.Add(new DateTime(2014, 12, 19));
            lst.Add(new DateTime(2014, 12, 22));
            lst.Add(new DateTime(2014, 12, 23));
            lst.Add(new DateTime(2014, 12, 24));
            lst.Add(new DateTime(2014, 12, 25));
            lst.Add(new DateTime(2014, 12, 26));
            lst.Add(new DateTime(2014, 12, 29));
            lst.Add(new DateTime(2014, 12, 30));
            // This is the last 2014 entry. For a list that started empty, lst.Count is now 245 and
            // lst[244] is December 31, 2014. Because entries go in ascending order, a caller that
            // runs Get2015Days next keeps the list sorted without a separate sort.
            lst.Add(new DateTime(2014, 12, 31));
            
        }

        /// <summary>
        /// Appends 244 dates from 2015 under the same contract as Get2014Days: lst must be
        /// non-null, it is not cleared, and running the method twice adds duplicates. The two
        /// methods are independent, but calling them in year order is what keeps a combined list
        /// ascending. Running this method first and Get2014Days second places the 2014 dates after
        /// December 31, 2015, which breaks List.BinarySearch and any other lookup that needs sorted
        /// input.
        /// </summary>
        public static void Get2015Days(ref List<DateTime> lst)
        {
            // The 2015 entries start at Monday January 5, so Thursday January 1 and Friday January
            // 2 are not included.
            lst.Add(new DateTime(2015, 1, 5));
            lst.Add(new DateTime(2015, 1, 6));
            lst.Add(new DateTime(2015, 1, 7));
            lst.Add(new DateTime(2015, 1, 8));
            lst.Add(new DateTime(2015, 1, 9));
            lst.Add(new DateTime(2015, 1, 12));
            lst.Add(new DateTime(2015, 1, 13));
            lst.Add(new DateTime(2015, 1, 14));
            lst.Add(new DateTime(2015, 1, 15));
            lst.Add(new DateTime(2015, 1, 16));
            lst.Add(new DateTime(2015, 1, 19));
            lst.Add(new DateTime(2015, 1, 20));
            lst.Add(new DateTime(2015, 1, 21));
            lst.Add(new DateTime(2015, 1, 22));
            lst.Add(new DateTime(2015, 1, 23));
            lst.Add(new DateTime(2015, 1, 26));
            lst.Add(new DateTime(2015, 1, 27));
            lst.Add(new DateTime(2015, 1, 28));
            lst.Add(new DateTime(2015, 1, 29));
            lst.Add(new DateTime(2015, 1, 30));
            lst.Add(new DateTime(2015, 2, 2));
            lst.Add(new DateTime(2015, 2, 3));
            lst.Add(new DateTime(2015, 2, 4));
            lst.Add(new DateTime(2015, 2, 5));

            // The blank line above is layout only; February 5 and 6 are consecutive weekdays, and
            // both are listed.
            lst.Add(new DateTime(2015, 2, 6));
            lst.Add(new DateTime(2015, 2, 9));
            lst.Add(new DateTime(2015, 2, 10));
            lst.Add(new DateTime(2015, 2, 11));
            lst.Add(new DateTime(2015, 2, 12));
            lst.Add(new DateTime(2015, 2, 13));
            lst.Add(new DateTime(2015, 2, 16));
            lst.Add(new DateTime(2015, 2, 17));
            // The entries jump from Tuesday February 17 to Wednesday February 25. This leaves out
            // five weekdays: February 18, 19, 20, 23 and 24.
            lst.Add(new DateTime(2015, 2, 25));
            lst.Add(new DateTime(2015, 2, 26));
            lst.Add(new DateTime(2015, 2, 27));

            lst.Add(new DateTime(2015, 3, 2));
            lst.Add(new DateTime(2015, 3, 3));
            lst.Add(new DateTime(2015, 3, 4));
            lst.Add(new DateTime(2015, 3, 5));
            lst.Add(new DateTime(2015, 3, 6));
            lst.Add(new DateTime(2015, 3, 9));
            lst.Add(new DateTime(2015, 3, 10));
            lst.Add(new DateTime(2015, 3, 11));
            lst.Add(new DateTime(2015, 3, 12));
            lst.Add(new DateTime(2015, 3, 13));
            lst.Add(new DateTime(2015, 3, 16));
            lst.Add(new DateTime(2015, 3, 17));
            lst.Add(new DateTime(2015, 3, 18));
            lst.Add(new DateTime(2015, 3, 19));
            lst.Add(new DateTime(2015, 3, 20));
            lst.Add(new DateTime(2015, 3, 23));
            lst.Add(new DateTime(2015, 3, 24));
            lst.Add(new DateTime(2015, 3, 25));
            lst.Add(new DateTime(2015, 3, 26));
            lst.Add(new DateTime(2015, 3, 27));

            // The blank line above is layout only; Friday March 27 to Monday March 30 spans just a
            // weekend.
            lst.Add(new DateTime(2015, 3, 30));
            lst.Add(new DateTime(2015, 3, 31));

            lst.Add(new DateTime(2015, 4, 1));
            lst.Add(new DateTime(2015, 4, 2));
            lst.Add(new DateTime(2015, 4, 3));
            // Monday April 6 is omitted between Friday April 3 and Tuesday April 7.
            lst.Add(new DateTime(2015, 4, 7));
            lst.Add(new DateTime(2015, 4, 8));
            lst.Add(new DateTime(2015, 4, 9));
            lst.Add(new DateTime(2015, 4, 10));
            lst.Add(new DateTime(2015, 4, 13));
            lst.Add(new DateTime(2015, 4, 14));
            lst.Add(new DateTime(2015, 4, 15));
            lst.Add(new DateTime(2015, 4, 16));
            lst.Add(new DateTime(2015, 4, 17));
            lst.Add(new DateTime(2015, 4, 20));
            lst.Add(new DateTime(2015, 4, 21));
            lst.Add(new DateTime(2015, 4, 22));
            lst.Add(new DateTime(2015, 4, 23));
            lst.Add(new DateTime(2015, 4, 24));
            lst.Add(new DateTime(2015, 4, 27));
            lst.Add(new DateTime(2015, 4, 28));
            lst.Add(new DateTime(2015, 4, 29));
            lst.Add(new DateTime(2015, 4, 30));

            // May starts at Monday the 4th; Friday May 1 is not listed after Thursday April 30.
            lst.Add(new DateTime(2015, 5, 4));
            lst.Add(new DateTime(2015, 5, 5));
            lst.Add(new DateTime(2015, 5, 6));
            lst.Add(new DateTime(2015, 5, 7));
            lst.Add(new DateTime(2015, 5, 8));
            lst.Add(new DateTime(2015, 5, 11));
            lst.Add(new DateTime(2015, 5, 12));
            lst.Add(new DateTime(2015, 5, 13));
            lst.Add(new DateTime(2015, 5, 14));
            lst.Add(new DateTime(2015, 5, 15));
            lst.Add(new DateTime(2015, 5, 18));
            lst.Add(new DateTime(2015, 5, 19));
            lst.Add(new DateTime(2015, 5, 20));
            lst.Add(new DateTime(2015, 5, 21));
            lst.Add(new DateTime(2015, 5, 22));
            lst.Add(new DateTime(2015, 5, 25));
            lst.Add(new DateTime(2015, 5, 26));
            lst.Add(new DateTime(2015, 5, 27));
            lst.Add(new DateTime(2015, 5, 28));
            lst.Add(new DateTime(2015, 5, 29));

            lst.Add(new DateTime(2015, 6, 1));
            lst.Add(new DateTime(2015, 6, 2));
            lst.Add(new DateTime(2015, 6, 3));
            lst.Add(new DateTime(2015, 6, 4));
            lst.Add(new DateTime(2015, 6, 5));
            lst.Add(new DateTime(2015, 6, 8));
            lst.Add(new DateTime(2015, 6, 9));
            lst.Add(new DateTime(2015, 6, 10));
            lst.Add(new DateTime(2015, 6, 11));
            lst.Add(new DateTime(2015, 6, 12));
            lst.Add(new DateTime(2015, 6, 15));
            lst.Add(new DateTime(2015, 6, 16));
            lst.Add(new DateTime(2015, 6, 17));
            lst.Add(new DateTime(2015, 6, 18));
            lst.Add(new DateTime(2015, 6, 19));
            // Monday June 22 is omitted between Friday the 19th and Tuesday the 23rd.
            lst.Add(new DateTime(2015, 6, 23));
            lst.Add(new DateTime(2015, 6, 24));
            lst.Add(new DateTime(2015, 6, 25));
            lst.Add(new DateTime(2015, 6, 26));

            lst.Add(new DateTime(2015, 6, 29));
            lst.Add(new DateTime(2015, 6, 30));

            lst.Add(new DateTime(2015, 7, 1));
            lst.Add(new DateTime(2015, 7, 2));
            lst.Add(new DateTime(2015, 7, 3));
            lst.Add(new DateTime(2015, 7, 6));
            lst.Add(new DateTime(2015, 7, 7));
            lst.Add(new DateTime(2015, 7, 8));
            lst.Add(new DateTime(2015, 7, 9));
            lst.Add(new DateTime(2015, 7, 10));
            lst.Add(new DateTime(2015, 7, 13));
            lst.Add(new DateTime(2015, 7, 14));
            lst.Add(new DateTime(2015, 7, 15));
            lst.Add(new DateTime(2015, 7, 16));
            lst.Add(new DateTime(2015, 7, 17));
            lst.Add(new DateTime(2015, 7, 20));
            lst.Add(new DateTime(2015, 7, 21));
            lst.Add(new DateTime(2015, 7, 22));
            lst.Add(new DateTime(2015, 7, 23));
            lst.Add(new DateTime(2015, 7, 24));
            lst.Add(new DateTime(2015, 7, 27));
            lst.Add(new DateTime(2015, 7, 28));
            lst.Add(new DateTime(2015, 7, 29));
            lst.Add(new DateTime(2015, 7, 30));
            lst.Add(new DateTime(2015, 7, 31));

            lst.Add(new DateTime(2015, 8, 3));
            lst.Add(new DateTime(2015, 8, 4));
            lst.Add(new DateTime(2015, 8, 5));
            lst.Add(new DateTime(2015, 8, 6));
            lst.Add(new DateTime(2015, 8, 7));
            lst.Add(new DateTime(2015, 8, 10));
            lst.Add(new DateTime(2015, 8, 11));
            lst.Add(new DateTime(2015, 8, 12));
            lst.Add(new DateTime(2015, 8, 13));
            lst.Add(new DateTime(2015, 8, 14));
            lst.Add(new DateTime(2015, 8, 17));
            lst.Add(new DateTime(2015, 8, 18));
            lst.Add(new DateTime(2015, 8, 19));
            lst.Add(new DateTime(2015, 8, 20));
            lst.Add(new DateTime(2015, 8, 21));
            lst.Add(new DateTime(2015, 8, 24));
            lst.Add(new DateTime(2015, 8, 25));
            lst.Add(new DateTime(2015, 8, 26));
            lst.Add(new DateTime(2015, 8, 27));
            lst.Add(new DateTime(2015, 8, 28));
            lst.Add(new DateTime(2015, 8, 31));
            // The August entries run on into September 1 and 2 without a break, so these two dates
            // belong to September even though they sit in the August block.
            lst.Add(new DateTime(2015, 9, 1));
            lst.Add(new DateTime(2015, 9, 2));

            // After Wednesday September 2, the next entry is Monday September 7, so Thursday
            // September 3 and Friday September 4 are left out.
            lst.Add(new DateTime(2015, 9, 7));
            lst.Add(new DateTime(2015, 9, 8));
            lst.Add(new DateTime(2015, 9, 9));
            lst.Add(new DateTime(2015, 9, 10));
            lst.Add(new DateTime(2015, 9, 11));
            lst.Add(new DateTime(2015, 9, 14));
            lst.Add(new DateTime(2015, 9, 15));
            lst.Add(new DateTime(2015, 9, 16));
            lst.Add(new DateTime(2015, 9, 17));
            lst.Add(new DateTime(2015, 9, 18));
            lst.Add(new DateTime(2015, 9, 21));
            lst.Add(new DateTime(2015, 9, 22));
            lst.Add(new DateTime(2015, 9, 23));
            lst.Add(new DateTime(2015, 9, 24));
            lst.Add(new DateTime(2015, 9, 25));
            lst.Add(new DateTime(2015, 9, 28));
            lst.Add(new DateTime(2015, 9, 29));
            lst.Add(new DateTime(2015, 9, 30));
           
            // After Wednesday September 30, the entries resume on Thursday October 8. This leaves
            // out October 1, 2, 5, 6 and 7.
            lst.Add(new DateTime(2015, 10, 8));
            lst.Add(new DateTime(2015, 10, 9));
           
            lst.Add(new DateTime(2015, 10, 12));
            lst.Add(new DateTime(2015, 10, 13));
            lst.Add(new DateTime(2015, 10, 14));
            lst.Add(new DateTime(2015, 10, 15));
            lst.Add(new DateTime(2015, 10, 16));
            lst.Add(new DateTime(2015, 10, 19));
            lst.Add(new DateTime(2015, 10, 20));
            lst.Add(new DateTime(2015, 10, 21));
            lst.Add(new DateTime(2015, 10, 22));
            lst.Add(new DateTime(2015, 10, 23));
            lst.Add(new DateTime(2015, 10, 26));
            lst.Add(new DateTime(2015, 10, 27));
            lst.Add(new DateTime(2015, 10, 28));
            lst.Add(new DateTime(2015, 10, 29));
            lst.Add(new DateTime(2015, 10, 30));


            // November has 21 entries, one for each weekday from Monday November 2 to Monday
            // November 30.
            lst.Add(new DateTime(2015, 11, 2));
            lst.Add(new DateTime(2015, 11, 3));
            lst.Add(new DateTime(2015, 11, 4));
            lst.Add(new DateTime(2015, 11, 5));
            lst.Add(new DateTime(2015, 11, 6));
            lst.Add(new DateTime(2015, 11, 9));
            lst.Add(new DateTime(2015, 11, 10));
            lst.Add(new DateTime(2015, 11, 11));
            lst.Add(new DateTime(2015, 11, 12));
            lst.Add(new DateTime(2015, 11, 13));
            lst.Add(new DateTime(2015, 11, 16));
            lst.Add(new DateTime(2015, 11, 17));
            lst.Add(new DateTime(2015, 11, 18));
            lst.Add(new DateTime(2015, 11, 19));
            lst.Add(new DateTime(2015, 11, 20));
            lst.Add(new DateTime(2015, 11, 23));
            lst.Add(new DateTime(2015, 11, 24));
            lst.Add(new DateTime(2015, 11, 25));
            lst.Add(new DateTime(2015, 11, 26));
            lst.Add(new DateTime(2015, 11, 27));
            lst.Add(new DateTime(2015, 11, 30));

            lst.Add(new DateTime(2015, 12, 1));
            lst.Add(new DateTime(2015, 12, 2));
            lst.Add(new DateTime(2015, 12, 3));
            lst.Add(new DateTime(2015, 12, 4));
            lst.Add(new DateTime(2015, 12, 7));
            lst.Add(new DateTime(2015, 12, 8));
            lst.Add(new DateTime(2015, 12, 9));
            lst.Add(new DateTime(2015, 12, 10));
            lst.Add(new DateTime(2015, 12, 11));
            lst.Add(new DateTime(2015, 12, 14));
            lst.Add(new DateTime(2015, 12, 15));
            lst.Add(new DateTime(2015, 12, 16));
            lst.Add(new DateTime(2015, 12, 17));
            lst.Add(new DateTime(2015, 12, 18));
            lst.Add(new DateTime(2015, 12, 21));
            lst.Add(new DateTime(2015, 12, 22));
            lst.Add(new DateTime(2015, 12, 23));
            lst.Add(new DateTime(2015, 12, 24));
            lst.Add(new DateTime(2015, 12, 25));
            lst.Add(new DateTime(2015, 12, 28));
            lst.Add(new DateTime(2015, 12, 29));
            lst.Add(new DateTime(2015, 12, 30));
            // This is the last 2015 entry. This call added 244 dates, so a list filled from empty
            // by Get2014Days and then Get2015Days holds 489 entries. In that list, lst[245] is
            // January 5, 2015 and lst[488] is December 31, 2015.
            lst.Add(new DateTime(2015, 12, 31));
           
        }
    }
}
