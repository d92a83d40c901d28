/*
 * Decides whether an incoming order snapshot is newer than the stored AlphaOrder;
 * AlphaOrder.UpdateOrder uses the answer to accept or drop the snapshot.
 */
using Ats.App.Core;
using Ats.Core;

namespace Ats.App.MagicAlpha
{
    /// <summary>
    /// Example: when stored and incoming both show 100 traded, the answer is true only while the
    /// stored status is not completed.
    /// </summary>
    public class AlphaMethod
    {
        /// <summary>
        /// 比较两个订单，更新时使用
        /// </summary>
        /// <param name="oldorder"></param>
        /// <param name="neworder"></param>
        /// <returns></returns>
        public static bool IsNew(AlphaOrder oldorder, Ats.Core.Order neworder)
        {
            // 1。新的成交量如果比较大，则说明更新，则是新的
            if (oldorder.VolumeTraded < neworder.VolumeTraded)
                return true;

            // 2。如果成交量小，则不是新的
            if (oldorder.VolumeTraded > neworder.VolumeTraded)
                return false;

            // 3。成交量相同，如果是完成状态，则不是新的
            if (Method.IsCompleted(oldorder.OrderStatus))
                return false;

            // 4。成交量相同，状态是非完成状态，则是新的
            return true;
        }
    }
}
