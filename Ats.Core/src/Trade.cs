/*
 * Records one execution: identifiers that link it to its order and account, instrument and
 * exchange, direction, open/close and hedge flags, price, volume, amount, times and sequence
 * numbers. Each value is held in a field behind a plain get/set property. The constructor stamps a
 * new GUID. Clone copies every property, plus the private price source, into a new instance and
 * replaces that fresh GUID with the source's. ToString renders a one-line, comma-separated
 * summary.
 */
using System;
using System.Text;

namespace Ats.Core
{
    /// <summary>
    /// 成交
    /// </summary>
    public class Trade
    {
        /// <summary>
        /// All string fields start as empty strings rather than null, so the Trim calls in ToString
        /// work on a Trade whose identifiers were never set.
        /// </summary>
        private string _GUID = "";
        private string _OrderGUID = "";
        private string _StrategyToken = "";
        private string _brokerid = "";
        private string _investorid = "";
        private string _instrumentid = "";
        private string _exchangeid = "";
        private string _tradeid = "";
        private string _ordersysid = "";

        /// <summary>
        /// The direction, open/close and hedge enums start at their zero value until they are
        /// assigned; for EnumBuySell and EnumHedgeFlag that is 买入 and 投机.
        /// </summary>
        private EnumBuySell _direction;
        private EnumOpenClose _offsetflag;
        private EnumHedgeFlag _hedgeflag;
        private double _price;
        private int _volume;
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, which is what a trade time or trading day that
        /// was never set reads as.
        /// </summary>
        private DateTime _tradetime = default(DateTime);
        private int _sequenceno;
        /// <summary>
        /// _pricesource has no property of its own; it starts at LastPrice, and Clone carries it
        /// into the copy.
        /// </summary>
        private EnumPriceSource _pricesource = EnumPriceSource.LastPrice;
        private DateTime _tradingday = default(DateTime);
        private int _settlementid;
        private int _brokerorderseq;
        /// <summary>
        /// TradeBalance is stored as given; it is not derived from Price and Volume anywhere in
        /// this class.
        /// </summary>
        private double _tradebalance;

        /// <summary>
        /// New trades default to the futures market (期货) until InstrumentType is set.
        /// </summary>
        private EnumMarket _Market = EnumMarket.期货;
        private string _FundUnit = "";
        private string _BasketID = "";

        /// <summary>
        /// BasketID has no effect inside this class other than being carried into clones; it does
        /// not appear in ToString.
        /// </summary>
        public string BasketID
        {
            get { return _BasketID; }
            set { _BasketID = value; }
        }
        /// <summary>
        /// 基金单元
        /// </summary>
        public string FundUnit
        {
            get { return _FundUnit; }
            set { _FundUnit = value; }
        }
        /// <summary>
        /// 成交GUID
        /// </summary>
        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }
        /// <summary>
        /// 委托策略来源
        /// </summary>
        public string StrategyToken
        {
            get { return _StrategyToken; }
            set { _StrategyToken = value; }
        }
        /// <summary>
        /// 品种类型
        /// </summary>
        public EnumMarket InstrumentType
        {
            get { return _Market; }
            set { this._Market = value; }
        }
        /// <summary>
        /// 成交单编号
        /// </summary>
        public string TradeID
        {
            get { return _tradeid; }
            set { _tradeid = value; }
        }
        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID
        {
            get { return _ordersysid; }
            set { _ordersysid = value; }
        }
        /// <summary>
        /// 委托 GUID
        /// </summary>
        public string OrderGUID
        {
            get { return _OrderGUID; }
            set { _OrderGUID = value; }
        }

        /// <summary>
        /// 合作机构编号
        /// </summary>
        /// <value>The broker ID.</value>
        public string BrokerID
        {
            get { return _brokerid; }
            set { _brokerid = value; }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        /// <value>The investor ID.</value>
        public string InvestorID
        {
            get { return _investorid; }
            set { _investorid = value; }
        }

        /// <summary>
        /// 合约代码
        /// </summary>
        /// <value>The instrument ID.</value>
        public string InstrumentID
        {
            get { return _instrumentid; }
            set { _instrumentid = value; }
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        /// <value>The exchange ID.</value>
        public string ExchangeID
        {
            get { return _exchangeid; }
            set { _exchangeid = value; }
        }

        /// <summary>
        /// 买卖
        /// </summary>
        /// <value>The direction.</value>
        public EnumBuySell Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// 开平标志
        /// </summary>
        /// <value>The offset flag.</value>
        public EnumOpenClose OpenOrClose
        {
            get { return _offsetflag; }
            set { _offsetflag = value; }
        }

        /// <summary>
        /// 投机套保标志
        /// </summary>
        /// <value>The hedge flag.</value>
        public EnumHedgeFlag HedgeFlag
        {
            get { return _hedgeflag; }
            set { _hedgeflag = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        /// <value>The price.</value>
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// 成交量
        /// </summary>
        /// <value>The volume.</value>
        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// 成交时间
        /// </summary>
        /// <value>The trade time.</value>
        public DateTime TradeTime
        {
            get { return _tradetime; }
            set { _tradetime = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        /// <value>The sequence no.</value>
        public int SequenceNo
        {
            get { return _sequenceno; }
            set { _sequenceno = value; }
        }

        /// <summary>
        /// 交易日
        /// </summary>
        /// <value>The trading day.</value>
        public DateTime TradingDay
        {
            get { return _tradingday; }
            set { _tradingday = value; }
        }
        /// <summary>
        /// 结算序号
        /// </summary>
        /// <value>The settlement ID.</value>
        public int SettlementID
        {
            get { return _settlementid; }
            set { _settlementid = value; }
        }

        /// <summary>
        /// 经纪公司(报单)流水
        /// </summary>
        /// <value>The broker order seq.</value>
        public int BrokerOrderSeq
        {
            get { return _brokerorderseq; }
            set { _brokerorderseq = value; }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        /// <value>The balance.</value>
        public double TradeBalance
        {
            get { return _tradebalance; }
            set { _tradebalance = value; }
        }
        /// <summary>
        /// 创建一个成交对象
        /// </summary>
        public Trade()
        {
            // Every new Trade gets a random GUID string in the standard 36-character hyphenated
            // form, and Clone later replaces it with the source's GUID.
            this._GUID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Appends the fields in a fixed order separated by commas. FundUnit follows the
            // bracketed instrument as @unit, the trading day uses the current culture's short date
            // format, and the four identifier fields are trimmed of surrounding whitespace. The
            // result ends with a trailing comma.
            var sb = new StringBuilder();
            sb.Append(this.InstrumentType).Append("#");
            sb.Append("交易所" + this.ExchangeID).Append(",");
            sb.Append(this.Direction).Append(",");
            sb.Append(this.OpenOrClose).Append(",");
            sb.Append("成交量" + this.Volume.ToString()).Append(",");
            sb.Append("成交金额" + this.TradeBalance.ToString()).Append(",");
            sb.Append("[" + this.InstrumentID + "]");
            sb.Append("@" + this.FundUnit).Append(",");
            sb.Append("成交价" + this.Price.ToString()).Append(",");
            sb.Append("成交时间" + this.TradeTime.ToString()).Append(",");
            sb.Append("交易日" + this.TradingDay.ToShortDateString()).Append(",");
            sb.Append("TradeID=" + this.TradeID.Trim()).Append(",");
            sb.Append("OrderSysID=" + this.OrderSysID.Trim()).Append(",");
            sb.Append("OrderGUID=" + this.OrderGUID.Trim()).Append(",");
            sb.Append("GUID=" + this.GUID.Trim()).Append(",");
            return sb.ToString();
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Trade Clone()
        {
            // The copy has the same GUID and OrderGUID as the source, and the same strategy, fund
            // unit, basket and price source.
            Trade trade = new Trade();
            // Assigns through the public setters, then copies _pricesource directly because it has
            // no property.
            trade.InstrumentType = InstrumentType;
            trade.TradeID = TradeID;
            trade.OrderSysID = OrderSysID;
            trade.BrokerID = BrokerID;
            trade.InvestorID = InvestorID;
            trade.InstrumentID = InstrumentID;
            trade.ExchangeID = ExchangeID;
            trade.Direction = Direction;
            trade.OpenOrClose = OpenOrClose;
            trade.HedgeFlag = HedgeFlag;
            trade.Price = Price;
            trade.Volume = Volume;
            trade.TradeTime = TradeTime;
            trade.SequenceNo = SequenceNo;
            trade.TradingDay = TradingDay;
            trade.SettlementID = SettlementID;
            trade.BrokerOrderSeq = BrokerOrderSeq;
            trade.TradeBalance = TradeBalance;
            trade.OrderGUID = OrderGUID;
            trade.GUID = GUID;
            trade.StrategyToken = StrategyToken;
            trade.FundUnit = FundUnit;
            trade.BasketID = BasketID;
            trade._pricesource = _pricesource;
            return trade;
        }
    }
}
