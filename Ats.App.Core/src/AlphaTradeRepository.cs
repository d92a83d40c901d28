/*
 * Reads AlphaTrade rows through the base class's data context, keeping those for one account on
 * one trading day.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ats.App.Core
{
    public class AlphaTradeRepository : Repository<AlphaTrade>
    {
        public AlphaTradeRepository(IDataContext context)
          : base(context)
        { }

        /// <summary>
        /// 获取该表中下标是 accountid, day 的数据
        /// </summary>
        public List<AlphaTrade> GetTaskByDay(string accountid, DateTime day)
        {
            // Only the date part of day is compared; an empty match yields a new empty list.
            var alphaTrades = context.SelectAll<AlphaTrade>().Where(b =>
                        b.AlphaAccountId == accountid && b.TradingDay == day.Date);

            if (!alphaTrades.Any())
            {
                return new List<AlphaTrade>();
            }

            return alphaTrades.ToList();
        }

    }
}
