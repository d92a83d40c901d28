/*
 * Reads UpLimitPosEntity rows through the base class's data context, keeping those for one account
 * on one trading day, and never returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ats.App.Core
{
    public class UpLimitPosEntityRepository : Repository<UpLimitPosEntity>
    {
        public UpLimitPosEntityRepository(IDataContext context)
          : base(context)
        { }

        /// <summary>
        /// 获取该表中下标是 accountid, day 的数据
        /// </summary>
        public List<UpLimitPosEntity> GetUpLimitPosEntityByDay(string accountid, DateTime day)
        {
            // Comparing against day.Date ignores the caller's time of day, so any time on the date
            // selects that date's rows.
            var upLimitPosEntities = context.SelectAll<UpLimitPosEntity>().Where(b =>
                        b.AlphaAccountId == accountid && b.TradingDay == day.Date);

            if (!upLimitPosEntities.Any())
            {
                return new List<UpLimitPosEntity>();
            }

            return upLimitPosEntities.ToList();
        }
    }
}
