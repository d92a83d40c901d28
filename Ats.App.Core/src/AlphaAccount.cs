/*
 * Holds one account's stock balance, market value and frozen margin for one trading day, plus a
 * futures code and signal, with each day stored as a separate row under its own Guid key.
 * CloneNextDay carries every value into a new row for the next day. ReleaseFrozen clears the
 * frozen margin so that StockAvailable returns the whole balance.
 */
using Ats.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaAccount
    {
        public AlphaAccount()
        {
            Id = Guid.NewGuid();
            TradingDay = new DateTime(1990, 1, 1);
        }

        public AlphaAccount(string accountId, DateTime trdaingDay)
        {
            this.Id = Guid.NewGuid();
            this.AlphaAccountId = accountId;
            // Only the date part is kept, so lookups that compare TradingDay with a day's Date
            // find this row.
            this.TradingDay = trdaingDay.Date;
        }

        [Required]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid Id { get; set; }

        public string AlphaAccountId { get; set; }

        public DateTime TradingDay { get; set; }

        public double StockBalance { get; set; }

        public double StockMarketValue { get; set; }

        public double StockFrozenMargin { get; set; }

        public double StockAvailable
        {
            get
            {
                // Example: a balance of 100000 with 20000 frozen gives 80000.
                return this.StockBalance - this.StockFrozenMargin;
            }
        }

        // 期货账户
        public string FutureCode { get; set; }
        public int FutureSignal { get; set; }

        public AlphaAccount CloneNextDay(DateTime nextDay)
        {
            // The frozen margin is copied unchanged; ReleaseFrozen is what clears it.
            AlphaAccount accountNext = new AlphaAccount
            {
                Id = Guid.NewGuid(),
                AlphaAccountId = this.AlphaAccountId,
                TradingDay = nextDay.Date,
                StockBalance = this.StockBalance,
                StockMarketValue = this.StockMarketValue,
                StockFrozenMargin = this.StockFrozenMargin,
                FutureCode = this.FutureCode,
                FutureSignal = this.FutureSignal
            };

            return accountNext;
        }

        public void ReleaseFrozen()
        {
            this.StockFrozenMargin = 0.0;
        }
    }
}
