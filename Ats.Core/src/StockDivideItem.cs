/*
 * Describes one dividend or rights event for a stock, with all amounts per share, and turns it
 * into the cash, the adjusted price and the adjusted share count for a holding. Each adjustment
 * runs only on the fields that AtsConstant.IsPositive accepts.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 分红送配记录；Cash、Split、Dispatch均为每股数
    /// </summary>
    public class StockDivideItem
    {
        public string StockCode { get; set; }
        /// <summary>
        /// 除权除息日
        /// </summary>
        public DateTime DivDate { get; set; }
        /// <summary>
        /// 每股派息
        /// </summary>
        public double Cash { get; set; }
        /// <summary>
        /// 每股送转股
        /// </summary>
        public double Split { get; set; }
        /// <summary>
        /// 每股配股
        /// </summary>
        public double Dispatch { get; set; }
        /// <summary>
        /// 配股价
        /// </summary>
        public double DispatchPrice { get; set; }

        /// <summary>
        /// 持仓所得派息
        /// </summary>
        public double GetAddCash(int volume)
        {
            return volume * Cash;
        }

        /// <summary>
        /// 除权除息价：先派息，再送转，再配股
        /// </summary>
        public double GetPostDivPrice(double price)
        {
            double retPrice = price;
            if (AtsConstant.IsPositive(Cash))
            {
                retPrice -= Cash;
            }
            if (AtsConstant.IsPositive(Split))
            {
                retPrice = retPrice / (1.0 + Split);
            }
            if (AtsConstant.IsPositive(Dispatch))
            {
                // Rights shares are bought at DispatchPrice, so the price becomes a share-weighted
                // mean: price 10 with Split 1, Dispatch 0.5 and DispatchPrice 4 gives 10 / 2 = 5,
                // then (5 + 2) / 1.5 ≈ 4.67.
                retPrice = (retPrice + DispatchPrice * Dispatch) / (1.0 + Dispatch);
            }
            return retPrice;
        }

        /// <summary>
        /// 除权后持仓：baseVolume所得的送转股，再加送转后所得的配股
        /// </summary>
        public int GetPostAmount(int volume, int baseVolume)
        {
            double amount = volume;
            double baseAmount = baseVolume;
            // baseVolume decides what the split and rights apply to, and baseAmount grows by the
            // split so the rights follow post-split shares: (1500, 500) with Split 1 and Dispatch
            // 0.5 gives 2000 with base 1000, then 2500.
            if (AtsConstant.IsPositive(Split))
            {
                amount += baseAmount * Split;
                baseAmount += baseAmount * Split;
            }
            if (AtsConstant.IsPositive(Dispatch))
            {
                amount += baseAmount * Dispatch;
            }
            return (int)Math.Round(amount);
        }
    }
}
