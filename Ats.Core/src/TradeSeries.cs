/*
 * Keeps trades in an AtsList and offers linear, case-sensitive filters by instrument code, with an
 * optional direction. The GetTrade overloads return a new TradeSeries that holds the matching
 * trades in their original order, or is empty when nothing matches.
 */
namespace Ats.Core
{
    /// <summary>
    /// 成交列表
    /// </summary>	
    public class TradeSeries : AtsList<Trade>
    {
        /// <summary>
        /// 创建一个成交列表
        /// </summary>
        public TradeSeries()
        { }

        /// <summary>
        /// 创建一个指定成交列表
        /// </summary>
        /// <param name="tradeSeries"></param>
        public TradeSeries(TradeSeries tradeSeries)
            : base(tradeSeries)
        { }

        /// <summary>
        /// 获取指定合约买卖的成交 id合约代码，TrdDirect买卖方向
        /// </summary>
        /// <param name="id"></param>
        /// <param name="TrdDirect"></param>
        /// <returns></returns>
        public TradeSeries GetTrade(string id, EnumBuySell TrdDirect)
        {
            TradeSeries trdSnapshot = new TradeSeries();
            foreach (Trade t in this)
            {
                // Both the code and the direction must match, so buys and sells of the same
                // instrument come back separately.
                if (t.InstrumentID == id && t.Direction == TrdDirect)
                    trdSnapshot.Add(t);
            }
            return trdSnapshot;
        }

        /// <summary>
        /// 通过合约代码获取成交列表
        /// </summary>
        /// <param name="id">合约代码.</param>
        /// <returns></returns>
        public TradeSeries GetTrade(string id)
        {
            TradeSeries trdSnapshot = new TradeSeries();
            foreach (Trade t in this)
            {
                if (t.InstrumentID == id)
                    trdSnapshot.Add(t);
            }
            return trdSnapshot;
        }

        /// <summary>
        /// 是否包含在成交列表中
        /// </summary>
        /// <param name="InstrumentID"></param>
        /// <returns></returns>
        public bool Contains(string InstrumentID)
        {
            foreach (Trade t in this)
            {
                // Returns at the first trade whose code matches exactly; an empty series gives
                // false.
                if (t.InstrumentID == InstrumentID)
                    return true;
            }
            return false;
        }
    }
}
