/*
 * Reports whether an order status is final: true only for 废单, 全部成交 and 已撤, and false for any other
 * status.
 */
namespace Ats.Core
{
    public class Method
    {
        /// <summary>
        /// 订单是否已经结束
        /// </summary>
        /// <param name="orderStatus"></param>
        /// <returns></returns>
        public static bool IsCompleted(EnumMQOrderStatus orderStatus)
        {
            return orderStatus == EnumMQOrderStatus.废单 || orderStatus == EnumMQOrderStatus.全部成交 || orderStatus == EnumMQOrderStatus.已撤;
        }
    }
}
