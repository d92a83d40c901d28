/*
 * Stores one fill of an account, built from an Ats.Core.Trade and linked to the order and task it
 * belongs to. The fill's own id becomes the key, so recording the same trade twice yields the same
 * key.
 */
using Ats.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaTrade : AlphaEntity
    {
        public AlphaTrade()
            : base()
        {
            TradeId = Guid.NewGuid();
            // The default constructor takes both times from the local clock.
            TradingDay = DateTime.Now.Date;
            TradeTime = DateTime.Now;
        }

        public AlphaTrade(Ats.Core.Trade trade, Guid orderId, Guid taskId, string AlphaAccountId)
            : base()
        {
            this.AlphaAccountId = AlphaAccountId;
            // new Guid throws FormatException if trade.GUID is not a valid Guid string.
            this.TradeId = new Guid(trade.GUID);
            this.OrderId = orderId;
            this.TaskId = taskId;

            this.InstrumentType = trade.InstrumentType;
            this.ExchangeID = trade.ExchangeID;
            this.InstrumentID = trade.InstrumentID;

            this.Direction = trade.Direction;
            this.OpenOrClose = trade.OpenOrClose;
            this.BrokerID = trade.BrokerID;

            // The investor id is the alpha account id, while the broker id is copied from the
            // trade.
            this.InvestorID = AlphaAccountId;

            this.Price = trade.Price;
            this.Volume = trade.Volume;
            this.TradeTime = trade.TradeTime;
            // The trading day is the date of the trade time, not the current date.
            this.TradingDay = TradeTime.Date;
            this.TradeBalance = trade.TradeBalance;
            // Every fill built here starts unclosed.
            this.IsClosed = false;
        }

        [Required]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid TradeId { get; set; }

        public Guid OrderId { get; set; }

        public Guid TaskId { get; set; }

        public EnumMarket InstrumentType { get; set; }

        public string ExchangeID { get; set; }

        public string InstrumentID { get; set; }

        // 买入卖出
        public EnumBuySell Direction { get; set; }

        // 开平
        public EnumOpenClose OpenOrClose { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        //成交价
        public double Price { get; set; }

        //成交数量
        public int Volume { get; set; }

        // 成交时间
        public DateTime TradeTime { get; set; }

        // 成交总额
        public double TradeBalance { get; set; }

        public bool IsClosed { get; set; }

        public override string ToString()
        {
            return "AlphaTrade" + TradeId.ToString();
        }
    }
}
