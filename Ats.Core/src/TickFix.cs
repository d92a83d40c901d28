/*
 * Carries the tick fields that stay fixed over a trading day; the tests build a Tick from one of
 * these and read InstrumentID and the price change through it.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// Tick中每日固定的数据
    /// </summary>
    [Serializable]
    public class TickFix
    {
        public string InstrumentId { get; set; }
        public string ExchangeId { get; set; }
        public EnumMarket InstrumentType { get; set; }
        public DateTime TradingDay { get; set; }
        public double PreClosePrice { get; set; }
        public double OpenPrice { get; set; }
        public double UpLimit { get; set; }
        public double DropLimit { get; set; }
        public double PreOpenInterest { get; set; }
        public double PreSettlementPrice { get; set; }
    }
}
