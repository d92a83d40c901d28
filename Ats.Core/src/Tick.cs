/*
 * Represents one market-data snapshot for an instrument. Values that change per tick (last, high,
 * low, volume, turnover, open interest, IOPV, natural time and status) live in private fields.
 * Instrument identity, trading day, open, previous close and settlement, open interest and limit
 * prices are read and written through a TickFix object. The order book sits in a Quote, and the
 * level-1 shortcuts, MidPrice, Change and the limit checks derive their answers from it and from
 * the price fields. Clone rebuilds a Tick field by field and gives it its own copy of the Quote.
 */
using System;
using System.Text;

namespace Ats.Core
{
    /// <summary>
    /// Tick数据
    /// </summary>
    [Serializable]
    public class Tick
    {
        /// <summary>
        /// _quote can be set to null through the Quote property; every level-1 accessor below
        /// checks for that and reports 0.
        /// </summary>
        private Quote _quote;
        private double _lastPrice;
        private double _iopv;
        private double _highPrice;
        private double _lowPrice;
        private double _volume;
        private double _turnover;
        private DateTime _naturaltime;
        private double _openInterest;

        //固定数据
        private TickFix _tickFix;

        /// <summary>
        /// 品种代码
        /// </summary>
        public string InstrumentID
        {
            // Identity and daily reference values are passed through to _tickFix. The
            // parameterless constructor creates a fresh TickFix, and the two-argument constructor
            // stores the one the caller passes in.
            get { return _tickFix.InstrumentId; }
            set { _tickFix.InstrumentId = value; }
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID
        {
            get { return _tickFix.ExchangeId; }
            set { _tickFix.ExchangeId = value; }
        }

        /// <summary>
        /// 市场类型
        /// </summary>
        /// <value>The type of the instrument.</value>
        public EnumMarket InstrumentType
        {
            get { return _tickFix.InstrumentType; }
            set { _tickFix.InstrumentType = value; }
        }

        /// <summary>
        /// 自然时间
        /// </summary>
        public DateTime DateTime
        {
            get { return _naturaltime; }
            set { _naturaltime = value; }
        }

        /// <summary>
        /// 当前时间
        /// </summary>
        public TimeSpan TimeNow
        {
            // Gives only the time-of-day part of the natural time, for example 21:05:30.500 for a
            // tick stamped at that moment; the date is dropped.
            get { return _naturaltime.TimeOfDay; }
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public DateTime TradingDay
        {
            get { return _tickFix.TradingDay; }
            set { _tickFix.TradingDay = value; }
        }

        /// <summary>
        /// 盘口
        /// </summary>
        public Quote Quote
        {
            get { return _quote; }
            set { _quote = value; }
        }

        /// <summary>
        /// 卖一价
        /// </summary>
        public double AskPrice1
        {
            // 0.0f is a float literal widened to double 0. A null quote therefore looks like an
            // empty ask side, which MidPrice and the limit checks treat as a missing price.
            get { return _quote != null ? _quote.AskPrice1 : 0.0f; }
        }

        /// <summary>
        /// 卖一量
        /// </summary>
        public int AskVolume1
        {
            get { return _quote != null ? _quote.AskVolume1 : 0; }
        }

        /// <summary>
        /// 买一价
        /// </summary>
        public double BidPrice1
        {
            get { return _quote != null ? _quote.BidPrice1 : 0.0f; }
        }

        /// <summary>
        /// 买一量
        /// </summary>
        public int BidVolume1
        {
            get { return _quote != null ? _quote.BidVolume1 : 0; }
        }

        /// <summary>
        /// 中价
        /// </summary>
        public double MidPrice
        {
            get
            {
                // Both sides must be positive: with bid 10.0 and ask 10.2 the result is 10.1. If
                // either side is 0 (an empty book, a null quote or a one-sided limit market), it
                // falls back to LastPrice.
                if (BidPrice1 > 0 && AskPrice1 > 0) return (BidPrice1 + AskPrice1) / 2.0;
                return LastPrice;
            }
        }

        /// <summary>
        /// 昨收价
        /// </summary>
        public double PreClosePrice
        {
            get { return _tickFix.PreClosePrice; }
            set { _tickFix.PreClosePrice = value; }
        }

        /// <summary>
        /// 今开价
        /// </summary>
        public double OpenPrice
        {
            get { return _tickFix.OpenPrice; }
            set { _tickFix.OpenPrice = value; }
        }

        /// <summary>
        /// 最高价
        /// </summary>
        public double HighPrice
        {
            get { return _highPrice; }
            set { _highPrice = value; }
        }

        /// <summary>
        /// 最低价
        /// </summary>
        public double LowPrice
        {
            get { return _lowPrice; }
            set { _lowPrice = value; }
        }

        /// <summary>
        /// 成交价
        /// </summary>
        public double LastPrice
        {
            get { return _lastPrice; }
            set { _lastPrice = value; }
        }

        /// <summary>
        /// 净值
        /// </summary>
        public double IOPV
        {
            get { return _iopv; }
            set { _iopv = value; }
        }

        /// <summary>
        /// 成交量
        /// </summary>
        public double Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        /// <summary>
        /// 成交额
        /// </summary>
        public double Turnover
        {
            get { return _turnover; }
            set { _turnover = value; }
        }

        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpLimit
        {
            get { return _tickFix.UpLimit; }
            set { _tickFix.UpLimit = value; }
        }

        /// <summary>
        /// 跌停价
        /// </summary>
        public double DropLimit
        {
            get { return _tickFix.DropLimit; }
            set { _tickFix.DropLimit = value; }
        }

        /// <summary>
        /// 持仓量
        /// </summary>
        public double OpenInterest
        {
            get { return _openInterest; }
            set { _openInterest = value; }
        }

        /// <summary>
        /// 昨持仓量
        /// </summary>
        public double PreOpenInterest
        {
            get { return _tickFix.PreOpenInterest; }
            set { _tickFix.PreOpenInterest = value; }
        }

        /// <summary>
        /// 昨结算价
        /// </summary>
        public double PreSettlementPrice
        {
            get { return _tickFix.PreSettlementPrice; }
            set { _tickFix.PreSettlementPrice = value; }
        }
        /// <summary>
        /// 涨跌幅
        /// </summary>
        public double Change
        {
            get
            {
                // Computes the percentage change against the previous close, or against the
                // previous settlement when no close is set, rounded to four decimals. For example,
                // last 10.5 and previous close 10 give (1.05 - 1) × 100 = 5. When both references
                // are 0 the result is 0, so the division never runs with a zero divisor.
                if (this.PreClosePrice > 0)
                    return Math.Round((this.LastPrice / PreClosePrice - 1) * 100, 4);
                if (this.PreSettlementPrice > 0)
                    return Math.Round((this.LastPrice / PreSettlementPrice - 1) * 100, 4);
                return 0;
            }
        }
        /// <summary>
        /// 判断是否触及涨停
        /// </summary>
        public bool IfUpLimit
        {
            get
            {
                // A limit-up book has buyers at the limit and no sellers. With a known UpLimit,
                // the bid must reach the limit lowered by AtsConstant.MinDouble and the ask must
                // be 0 or below. Without UpLimit, the day's high stands in; with neither, any
                // positive bid with an empty ask counts. For example, UpLimit 11.0, bid 11.0 and
                // ask 0 give true, but ask 11.0 gives false.
                if (UpLimit > 0)
                    return BidPrice1 >= UpLimit - AtsConstant.MinDouble && AskPrice1 <= 0;
                if (HighPrice > 0)
                    return BidPrice1 >= HighPrice && AskPrice1 <= 0;
                return BidPrice1 > 0 && AskPrice1 <= 0;
            }
        }

        /// <summary>
        /// 判断是否触及跌停
        /// </summary>
        public bool IfDropLimit
        {
            get
            {
                // Mirrors IfUpLimit: sellers at or below the drop limit raised by
                // AtsConstant.MinDouble, and no bid. LowPrice is the reference when there is no
                // limit, and any positive ask with an empty bid counts when there is neither. For
                // example, DropLimit 9.0, ask 9.0 and bid 0 give true.
                if (DropLimit > 0)
                    return AskPrice1 <= DropLimit + AtsConstant.MinDouble && BidPrice1 <= 0;
                if (LowPrice > 0)
                    return AskPrice1 <= LowPrice && BidPrice1 <= 0;
                return AskPrice1 > 0 && BidPrice1 <= 0;
            }
        }

        /// <summary>
        /// 获取或设置合约状态
        /// </summary>
        /// <value>The status.</value>
        public EnumTickStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// New ticks start in the 连续撮合 state unless Status is set.
        /// </summary>
        private EnumTickStatus _status = EnumTickStatus.连续撮合;

        /// <summary>
        /// 创建一个Tick对象
        /// </summary>
        public Tick()
        {
            // The default book has ten levels, so all named Quote accessors are usable on it.
            _quote = new Quote();
            _tickFix = new TickFix();
        }

        /// <summary>
        /// 创建一个指定Tick对象
        /// </summary>
        public Tick(int quotecount, TickFix tickfix)
        {
            // quotecount is clamped by Quote to between one and ten, so level 1 always exists, but
            // deeper named levels may not.
            _quote = new Quote(quotecount);
            _tickFix = tickfix;
        }

        /// <summary>
        /// 转换为String
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces a one-line summary: type, [instrument@exchange], trading day, natural time
            // to the millisecond, prices, limits, Change followed by a % sign, volume, turnover,
            // and the level-1 book as [bid volume|bid price][ask price|ask volume].
            StringBuilder sb = new StringBuilder();
            sb.Append(this.InstrumentType);
            sb.Append("[" + this.InstrumentID + "@" + this.ExchangeID + "]");
            sb.Append("交易日" + TradingDay.ToShortDateString()).Append(",");
            sb.Append("自然时" + DateTime.ToString("yyyyMMdd HH:mm:ss.fff")).Append(",");
            sb.Append("最新=" + LastPrice.ToString()).Append(",");
            sb.Append("开=" + this.OpenPrice.ToString()).Append(",");
            sb.Append("高=" + this.HighPrice.ToString()).Append(",");
            sb.Append("低=" + this.LowPrice.ToString()).Append(",");
            sb.Append("昨收=" + this.PreClosePrice.ToString()).Append(",");
            sb.Append("昨结=" + this.PreSettlementPrice.ToString()).Append(",");
            sb.Append("涨停=" + this.UpLimit.ToString()).Append(",");
            sb.Append("跌停=" + this.DropLimit.ToString()).Append(",");
            sb.Append("涨跌幅=" + this.Change.ToString()).Append("%,");
            sb.Append("量" + this.Volume.ToString()).Append(",");
            sb.Append("额" + this.Turnover.ToString()).Append(",");
            sb.Append("[" + BidVolume1.ToString() + "|" + BidPrice1.ToString() + "]" +
                      "[" + AskPrice1.ToString() + "|" + AskVolume1.ToString() + "]");
            return sb.ToString();
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Tick Clone()
        {
            // The initializer overwrites the fresh Quote and TickFix that new Tick() creates.
            // _tickFix is assigned as it stands, while the book goes through Quote.Clone. The copy
            // therefore always has ten levels even when this tick had fewer, and a null quote
            // stays null.
            var tick = new Tick()
            {
                _naturaltime = _naturaltime,
                _highPrice = _highPrice,
                _lastPrice = _lastPrice,
                _lowPrice = _lowPrice,
                _openInterest = _openInterest,
                _turnover = _turnover,
                _volume = _volume,
                _status = _status,
                _iopv = _iopv,
                _tickFix = _tickFix,
                _quote = _quote != null ? _quote.Clone() : null
            };
            return tick;
        }
    }
}
