/*
 * Reads AlphaPosition rows through the data context kept by the Repository base, by account and
 * trading day or by position id, and returns empty results rather than null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ats.App.Core
{
    public class AlphaPositionRepository : Repository<AlphaPosition>
    {
        public AlphaPositionRepository(IDataContext context)
          : base(context)
        { }

        /// <summary>
        /// 获取该表中下标是 accountid, day 的数据
        /// </summary>
        public List<AlphaPosition> GetPositionByDay(string accountid, DateTime day)
        {
            // day.Date drops the time part, so a call at 14:30 matches rows whose TradingDay is
            // midnight of that date.
            var alphaPositions = context.SelectAll<AlphaPosition>().Where(b =>
                        b.AlphaAccountId == accountid && b.TradingDay == day.Date);

            if (!alphaPositions.Any())
            {
                return new List<AlphaPosition>();
            }

            return alphaPositions.ToList();
        }

        /// <summary>
        /// 获取该表中下标是 id 的数据
        /// </summary>
        public AlphaPosition GetPositionByID(Guid id)
        {
            var alphaPositions = context.SelectAll<AlphaPosition>()
                .Where(b => b.AlphaPositionId == id);

            // With no matching id, callers get a newly constructed AlphaPosition, not null.
            if (!alphaPositions.Any())
            {
                return new AlphaPosition();
            }

            return alphaPositions.First();
        }
    }
}
