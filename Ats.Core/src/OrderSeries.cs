/*
 * A list of orders, built on AtsList<Order>, with linear searches by instrument ID and optionally
 * by direction and open/close flag. Each search walks the list in enumeration order. The GetOrder
 * overloads return the first match or null, Contains reports whether any order has the instrument,
 * and Find gathers all matches into a new series.
 */
namespace Ats.Core
{
    /// <summary>
    /// 报单序列
    /// </summary>
    public class OrderSeries : AtsList<Order>
    {
        /// <summary>
        /// Order序列
        /// </summary>
        public OrderSeries()
            : base()
        {
        }
        /// <summary>
        /// Order序列
        /// </summary>
        public OrderSeries(OrderSeries orderSeries)
            : base(orderSeries)
        {
        }
        /// <summary>
        /// 获得符合条件的报单
        /// </summary>
        /// <param name="InstrumentID"></param>
        /// <param name="direction">按买、卖方向筛选</param>
        /// <param name="OpenClose">按开平方向筛选</param>
        /// <returns></returns>
        public Order GetOrder(string InstrumentID, EnumBuySell direction, EnumOpenClose OpenClose)
        {
            // Only the first order matching all three keys is returned. If several orders share
            // the instrument, direction and open/close flag, the earliest in the list wins.
            foreach (Order order in this)
            {
                if (order.InstrumentID == InstrumentID
                    && order.Direction == direction
                    && order.OpenOrClose == OpenClose)
                    return order;
            }
            return null;
        }
        /// <summary>
        /// 获得符合条件的报单
        /// </summary>
        /// <param name="InstrumentID"></param>
        /// <param name="direction">按买、卖方向筛选</param>
        /// <returns></returns>
        public Order GetOrder(string InstrumentID, EnumBuySell direction)
        {
            // Ignores the open/close flag, so an opening and a closing order in the same direction
            // both qualify, and whichever comes first is returned.
            foreach (Order order in this)
            {
                if (order.InstrumentID == InstrumentID && order.Direction == direction)
                    return order;
            }
            return null;
        }
        /// <summary>
        /// 判断是否含有该合约的报单
        /// </summary>
        /// <param name="InstrumentID">InstrumentID</param>
        /// <returns>True: 含有 False：不含有</returns>
        public bool Contains(string InstrumentID)
        {
            foreach (Order order in this)
            {
                // Instrument IDs are compared with exact, case-sensitive string equality.
                if (order.InstrumentID == InstrumentID)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 获得该报单列表中指定品种的报单
        /// </summary>
        /// <param name="InstrumentID">InstrumentID</param>
        /// <returns>满足条件(InstrumentID相同)的报单子序列</returns>
        public OrderSeries Find(string InstrumentID)
        {
            // A new series is returned even when nothing matches, so callers get an empty series
            // rather than null.
            OrderSeries list = new OrderSeries();
            foreach (Order order in this)
            {
                if (order.InstrumentID == InstrumentID)
                {
                    list.Add(order);
                }
            }
            return list;
        }
    }
}
