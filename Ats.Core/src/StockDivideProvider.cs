/*
 * Stores stock dividend items twice, once by DivDate and once by stock code. This allows lookups
 * per day, per stock, per stock and day, or per stock over a date range. Add is the only method
 * that fills the indexes and Clear empties both; the per-stock lists are kept sorted by DivDate.
 * The static Instance property holds a shared provider, but it is null until some caller assigns
 * one.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public class StockDivideProvider
    {

        private static StockDivideProvider _instance;

        private Dictionary<DateTime, List<StockDivideItem>> _divider = new Dictionary<DateTime, List<StockDivideItem>>();

        private Dictionary<string, List<StockDivideItem>> _dividerStock = new Dictionary<string, List<StockDivideItem>>();

        /// <summary>
        /// Returns null rather than an empty sequence when the key is absent; keys match only on
        /// the exact DateTime, time of day included.
        /// </summary>
        public IEnumerable<StockDivideItem> this[DateTime day]
        {
            get
            {
                if (this._divider.ContainsKey(day))
                    return this._divider[day];

                return null;
            }
        }

        public IEnumerable<StockDivideItem> this[string StockCode]
        {
            get
            {
                if (this._dividerStock.ContainsKey(StockCode))
                    return this._dividerStock[StockCode];

                return null;
            }
        }

        /// <summary>
        /// Scans that day's items in insertion order and returns the first with the given stock
        /// code, or null.
        /// </summary>
        public StockDivideItem this[DateTime day, string stockcode]
        {
            get
            {
                if (this._divider.ContainsKey(day))
                {
                    foreach (var div in this._divider[day])
                    {
                        if (div.StockCode == stockcode)
                            return div;
                    }
                }
                return null;
            }
        }

        public bool Contains(string StockCode)
        {
            return this._dividerStock.ContainsKey(StockCode);
        }

        public bool Contains(DateTime time)
        {
            return this._divider.ContainsKey(time);
        }


        /// <summary>
        /// Checks only the date index, which is enough because Add and Clear keep both indexes
        /// filled or empty together.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this._divider.Count == 0;
            }
        }

        /// <summary>
        /// There is no duplicate check, so adding the same item twice stores it twice in both
        /// indexes.
        /// </summary>
        public void Add(StockDivideItem item)
        {
            if (!this._divider.ContainsKey(item.DivDate))
            {
                this._divider.Add(item.DivDate, new List<StockDivideItem>());
            }
            this._divider[item.DivDate].Add(item);

            if (!this._dividerStock.ContainsKey(item.StockCode))
            {
                this._dividerStock.Add(item.StockCode, new List<StockDivideItem>());
            }
            var itemList = this._dividerStock[item.StockCode];
            int i = 0;

            // Finds the first item with a strictly later DivDate and inserts before it, so items
            // with equal dates keep insertion order. With days 1 and 5 stored, an item for day 3
            // lands at index 1.
            for (; i < itemList.Count; i++)
            {
                if (itemList[i].DivDate > item.DivDate)
                    break;
            }
            if (i == itemList.Count)
                itemList.Add(item);
            else
                itemList.Insert(i, item);
        }

        public void Clear()
        {
            this._divider.Clear();
            this._dividerStock.Clear();
        }

        public List<StockDivideItem> Get(string stockcode, DateTime begin, DateTime end)
        {
            var list = new List<StockDivideItem>();
            if (this._dividerStock.ContainsKey(stockcode))
            {
                var div = this._dividerStock[stockcode];
                foreach (var d in div)
                {
                    // Both bounds are inclusive and compared against begin.Date and end.Date, so
                    // the arguments' time of day is ignored. A DivDate with a time later than
                    // midnight on the end day still falls outside the range.
                    if (d.DivDate >= begin.Date && d.DivDate <= end.Date)
                        list.Add(d);
                }
            }
            return list;
        }

        /// <summary>
        /// Matches on the calendar date only, ignoring time on both sides, and returns the earliest
        /// such item from the sorted list, or null.
        /// </summary>
        public StockDivideItem Get(string stockcode, DateTime tradingDay)
        {
            if (this._dividerStock.ContainsKey(stockcode))
            {
                var list = this._dividerStock[stockcode];
                foreach (var d in list)
                {
                    if (d.DivDate.Year == tradingDay.Year
                        && d.DivDate.Month == tradingDay.Month
                        && d.DivDate.Day == tradingDay.Day)
                    {
                        return d;
                    }
                }
            }
            return null;
        }

        public static StockDivideProvider Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
    }
}
