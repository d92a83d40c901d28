/*
 * Computes a futures contract's notional value and snaps order prices to the contract's tick grid;
 * both results are rounded to three decimals.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 期货辅助类
    /// </summary>
    public class FutureHelper
    {
        /// <summary>
        /// 计算合约市值
        /// </summary>
        /// <returns></returns>
        public static double ContractValue(Instrument future, double Price,int Number)
        {
            // A null instrument gives 0. The sign is dropped, so Price 3500, VolumeMultiple 10 and
            // Number -2 give 70000.
            if (future != null)
            {
                return Math.Round(Math.Abs(Price * future.VolumeMultiple * Number), 3);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 调整期货价
        /// </summary>
        /// <returns></returns>
        public static double TrimFuturePrice(Future future,double orderPrice)
        {
            double price = orderPrice;
            if (future.PriceTick > 0)
            {
                double tick =  future.PriceTick;
                // Math.Round uses banker's rounding. With PriceTick 5, 3503 becomes 3505, and
                // 3502.5 (700.5 ticks) becomes 3500. A tick of 0 or less returns the price
                // unchanged.
                price = Math.Round(orderPrice / tick, 0) * tick;
                price = Math.Round(price, 3);
            }
            return price;
        }
        
        /// <summary>
        /// 调整期货价
        /// </summary>
        /// <returns></returns>
        public static double TrimFuturePrice(Instrument future,double orderPrice)
        {
            double price = orderPrice;
            if (future.PriceTick > 0)
            {
                double tick =  future.PriceTick;
                price = Math.Round(orderPrice / tick, 0) * tick;
                price = Math.Round(price, 3);
            }
            return price;
        }      
    }
}
