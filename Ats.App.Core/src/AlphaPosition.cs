/*
 * Holds one account's holding of one instrument for one trading day: volumes, today's buy and sell
 * trades, open order volumes and three cost measures. CloneNextDay rolls the holding into the next
 * day, folding today's trades into the carried costs and cumulative balances. When a
 * StockDivideItem is given, it also adjusts price, volume and costs and reports the cash paid.
 * ReleaseFrozen clears the open order volumes, which raises EnableVolume.
 */
using Ats.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaPosition : AlphaEntity
    {
        public AlphaPosition()
        {
            AlphaPositionId = Guid.NewGuid();
            TradingDay = DateTime.Now.Date;
        }

        [System.ComponentModel.DataAnnotations.Key]
        [Required]
        public Guid AlphaPositionId { get; set; }

        public string InstrumentId { get; set; }

        public double LastPrice { get; set; }

        public int Volume { get; set; }

        public int YdVolume { get; set; }

        public int TdBuyTrade { get; set; }
        public double TdBuyTradeBalance { get; set; }

        public double SumBuyTradeBalance { get; set; }

        public int TdSellTrade { get; set; }
        public double TdSellTradeBalance { get; set; }

        public double SumSellTradeBalance { get; set; }

        public int BuyOrderVolume { get; set; }
        public int SellOrderVolume { get; set; }

        // 可用量
        public int EnableVolume
        {
            get
            {
                // Today's buys are not counted. Example: YdVolume 1000, with 200 sold today and
                // 300 in open sell orders, leaves 500.
                return this.YdVolume - this.TdSellTrade - this.SellOrderVolume;
            }
        }

        public double BuyCost { get; set; }
        public double AvgCost { get; set; }
        public double AccountCost { get; set; }

        public AlphaPosition CloneNextDay(DateTime nextDay, double tdClose, StockDivideItem divide, out double addCash)
        {
            addCash = 0.0;
            double preVolume = this.Volume;
            double preTdBuy = this.TdBuyTrade;
            double preBuyCost = this.BuyCost;
            double preAccountCost = this.AccountCost;
            double preTdBuyBalance = this.TdBuyTradeBalance;
            double preTdSellBalance = this.TdSellTradeBalance;
            double preSumBuyBalance = this.SumBuyTradeBalance;
            double preSumSellBalance = this.SumSellTradeBalance;
            double newSumBuyBalance = 0.0;
            double newSumSellBalance = 0.0;

            double newBuyCost = 0.0;
            double newAccCost = 0.0;
            double newAvgCost = 0.0;

            // An empty holding carries zero costs and zero cumulative balances, which also keeps
            // the divisions below from dividing by zero.
            if (preVolume > 0.0)
            {
                // Example: Volume 1000 with 400 bought today for 4400 and BuyCost 10 gives (600 *
                // 10 + 4400) / 1000 = 10.4; AccountCost is blended the same way.
                newBuyCost = ((preVolume - preTdBuy) * preBuyCost + preTdBuyBalance) / preVolume;
                newAccCost = ((preVolume - preTdBuy) * preAccountCost + preTdBuyBalance) / preVolume;
                // This is the net cash spent per share held: all buy balances minus all sell
                // balances, divided by the current volume.
                newAvgCost = (preSumBuyBalance + preTdBuyBalance - preSumSellBalance - preTdSellBalance) / preVolume;
                newSumBuyBalance = preSumBuyBalance + preTdBuyBalance;
                newSumSellBalance = preSumSellBalance + preTdSellBalance;
            }

            double nextClosePrice = tdClose;
            int nextVolume = this.Volume;

            if (divide != null)
            {
                nextClosePrice = GetPostDivPrice(tdClose, divide);
                // The divide object computes the new price and the new volume, and is given the
                // pre-split volume twice.
                nextVolume = divide.GetPostAmount(this.Volume, this.Volume);

                if (divide.Cash > 0.0)
                {
                    // The cash is computed from the volume before any split.
                    addCash = divide.GetAddCash(this.Volume);
                }

                if (divide.Split > 0.0 || divide.Cash > 0.0 || divide.Dispatch > 0.0)
                {
                    newAccCost = GetPostDivPrice(newAccCost, divide);
                    // 除息价 = （上次的现价 - 派息 * 上次现价）/ （1 + 派发）
                    if (tdClose > 0.0)
                        newBuyCost = (newBuyCost - divide.Cash * newBuyCost / tdClose) / (1.0 + divide.Split);
                    else
                        newBuyCost = divide.GetPostDivPrice(newBuyCost);
                    // Example: BuyCost 10, Cash 0.5, close 20 and Split 0.1 give (10 - 0.5 * 10 /
                    // 20) / 1.1 = 8.8636, rounded here to 8.864; with no close price, the divide
                    // object's own price rule is used instead.
                    newBuyCost = Math.Round(newBuyCost, 3);

                    // Only a positive split rescales AvgCost, and a cash-only distribution leaves
                    // it unchanged. Example: 12 with Split 0.2 gives 10.0000.
                    if (divide.Split > 0.0 && AtsConstant.IsPositive(divide.Split))
                    {
                        newAvgCost = newAvgCost / (1.0 + divide.Split);
                        newAvgCost = Math.Round(newAvgCost, 4);
                    }
                }

            }

            // YdVolume equals the new volume, so all of it is available on the next day; today's
            // counters, today's trade balances and the open order volumes all start at zero.
            AlphaPosition posNext = new AlphaPosition
            {
                AlphaAccountId = this.AlphaAccountId,
                AlphaPositionId = Guid.NewGuid(),
                InstrumentId = this.InstrumentId,
                LastPrice = nextClosePrice,

                Volume = nextVolume,
                YdVolume = nextVolume,
                TdBuyTrade = 0,
                TdSellTrade = 0,

                // 持有操作
                BuyOrderVolume = 0,
                SellOrderVolume = 0,

                TradingDay = nextDay.Date,

                // 除息价
                BuyCost = newBuyCost,
                AvgCost = newAvgCost,
                AccountCost = newAccCost,

                // 买卖证券流水
                SumBuyTradeBalance = newSumBuyBalance,
                SumSellTradeBalance = newSumSellBalance
            };

            return posNext;
        }

        public double GetPostDivPrice(double preDivPrice, StockDivideItem divide)
        {
            return divide.GetPostDivPrice(preDivPrice);
        }

        public void ReleaseFrozen()
        {
            this.BuyOrderVolume = 0;
            this.SellOrderVolume = 0;
        }

        public override string ToString()
        {
            string str = "";
            str += "AlphaAccountId=" + this.AlphaAccountId;
            str += ",InstrumentId=" + this.InstrumentId;
            str += ",现价=" + this.LastPrice.ToString();
            str += ",总量=" + this.Volume.ToString();
            str += ",可用量=" + this.EnableVolume.ToString();
            str += ",摊薄成本=" + this.AvgCost.ToString();
            str += ",买入均价=" + this.BuyCost.ToString();
            return str;
        }
    }
}
