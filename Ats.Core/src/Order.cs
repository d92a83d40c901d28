/*
 * Describes one order through its life. It holds what was requested (instrument, direction,
 * open/close, price and volume) and what came back from the broker side (system ID, statuses,
 * traded and withdrawn volume, traded amount and reject reason). It also holds local bookkeeping
 * such as LocalID, StrategyToken and BasketID. Every new instance gets a fresh GUID, and that GUID
 * alone decides equality and hashing, so Copy, which also copies the GUID, makes two instances
 * equal. IsCompleted and VolumeLeft are derived from stored fields, and ToString builds a one-line
 * summary.
 */
using System;
using System.Text;

namespace Ats.Core
{
    /// <summary>
    /// 报单对象
    /// </summary>
    public class Order
    {
        #region 构造
        string _LocalID = "";
        string _StrategyToken = "";
        string _GUID = "";

        /// <summary>
        /// Defaults to 期货. This value also decides whether ToString prints the hedge flag.
        /// </summary>
        EnumMarket _Market = EnumMarket.期货;

        #region 报单的关键属性
        /// <summary>
        /// 本地指令ID
        /// </summary>
        public string LocalID { get { return _LocalID; } set { _LocalID = value; } }
        /// <summary>
        /// 报单的策略标记
        /// </summary>
        public string StrategyToken { get { return _StrategyToken; } set { _StrategyToken = value; } }
        /// <summary>
        /// 唯一的标识
        /// </summary>
        public string GUID { get { return _GUID; } set { _GUID = value; } }
        /// <summary>
        /// 交易的产品类型
        /// </summary>
        public EnumMarket InstrumentType { get { return _Market; } set { _Market = value; } }
        string _brokerId = "";
        /// <summary>
        /// 期货公司代码
        /// </summary>
        public string BrokerID { get { return _brokerId; } set { _brokerId = value; } }
        string _investorId = "";
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get { return _investorId; } set { _investorId = value; } }
        string _instrumentId = "";
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID { get { return _instrumentId; } set { _instrumentId = value; } }
        string _exchangeId = "";
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID { get { return _exchangeId; } set { _exchangeId = value; } }

        EnumBuySell _Direction;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public EnumBuySell Direction { get { return _Direction; } set { _Direction = value; } }

        EnumOpenClose _openOrClose;
        /// <summary>
        /// 开平对现方向
        /// </summary>
        public EnumOpenClose OpenOrClose { get { return _openOrClose; } set { _openOrClose = value; } }

        EnumHedgeFlag _HedgeFlag;
        /// <summary>
        /// 投机套保标志
        /// </summary>
        public EnumHedgeFlag HedgeFlag { get { return _HedgeFlag; } set { _HedgeFlag = value; } }

        EnumOrderPriceType _pricetype;
        /// <summary>
        /// 报单价格条件（价格方式）
        /// </summary>
        public EnumOrderPriceType PriceType { get { return _pricetype; } set { _pricetype = value; } }

        /// <summary>
        /// Stored as given; nothing in this class checks it against PriceType.
        /// </summary>
        double _LimitPrice = 0;
        /// <summary>
        /// 报单价格
        /// </summary>
        public double LimitPrice { get { return _LimitPrice; } set { _LimitPrice = value; } }

        EnumOrderTimeForce _TimeForce;
        /// <summary>
        /// 报单时效性
        /// </summary>
        public EnumOrderTimeForce TimeForce
        {
            get { return _TimeForce; }
            set { _TimeForce = value; }
        }

        /// <summary>
        /// Ordered quantity. VolumeLeft is derived from this value and VolumeTraded.
        /// </summary>
        int _volume = 0;
        /// <summary>
        /// 数量
        /// </summary>
        public int Volume { get { return _volume; } set { _volume = value; } }

        /// <summary>
        /// VolumeLeft is Volume minus this value alone, so 10 ordered and 3 traded gives 7;
        /// VolumeWithdraw does not enter that figure.
        /// </summary>
        int _volumeTraded = 0;
        /// <summary>
        /// 成交量
        /// </summary>
        public int VolumeTraded { get { return _volumeTraded; } set { _volumeTraded = value; } }

        /// <summary>
        /// 剩余的委托量
        /// </summary>
        public int VolumeLeft { get { return _volume - _volumeTraded; } }

        /// <summary>
        /// Stored separately; nothing in this class computes it from LimitPrice or volume.
        /// </summary>
        double _BalanceTraded = 0;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double BalanceTraded { get { return _BalanceTraded; } set { _BalanceTraded = value; } }

        /// <summary>
        /// Used here only by ToString and Copy; IsCompleted relies on MQOrderStatus rather than on
        /// this count.
        /// </summary>
        int _volumeWithdraw = 0;
        /// <summary>
        /// 撤单量（已经撤单成功的）
        /// </summary>
        public int VolumeWithdraw
        {
            get { return _volumeWithdraw; }
            set { _volumeWithdraw = value; }
        }

        /// <summary>
        /// This status, not OrderStatus, is what IsCompleted inspects.
        /// </summary>
        EnumMQOrderStatus _MQOrderStatus;
        /// <summary>
        /// 报单状态
        /// </summary>
        public EnumMQOrderStatus MQOrderStatus
        {
            get { return _MQOrderStatus; }
            set { _MQOrderStatus = value; }
        }

        /// <summary>
        /// Starts as Unknown and is copied verbatim by Copy.
        /// </summary>
        EnumOrderStatus _OrderStatus = EnumOrderStatus.Unknown;
        /// <summary>
        /// latest status of the order as reported by the broker
        /// </summary>
        public EnumOrderStatus OrderStatus
        {
            get { return _OrderStatus; }
            set { _OrderStatus = value; }
        }

        /// <summary>
        /// New orders start as InsertSubmitted.
        /// </summary>
        EnumOrderSubmitStatus _OrderSubmitStatus = EnumOrderSubmitStatus.InsertSubmitted;
        /// <summary>
        /// 报单提交状态
        /// </summary>
        public EnumOrderSubmitStatus OrderSubmitStatus
        {
            get { return _OrderSubmitStatus; }
            set { _OrderSubmitStatus = value; }
        }

        /// <summary>
        /// DateTime.MinValue stands for no counter time recorded yet.
        /// </summary>
        DateTime _insertTime = DateTime.MinValue;
        /// <summary>
        /// 委托时间（柜台的）
        /// </summary>
        public DateTime InsertTime { get { return _insertTime; } set { _insertTime = value; } }

        double _stopPrice;

        EnumContingentCondition _contingentCondition = EnumContingentCondition.Immediately;

        string _orderSysID = "";
        /// <summary>
        /// 柜台返回的系统单ID
        /// </summary>
        public string OrderSysID { get { return _orderSysID; } set { _orderSysID = value; } }

        string _userId;
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID { get { return _userId; } set { _userId = value; } }

        string _FundUnit = "";
        /// <summary>
        /// 资金单元
        /// </summary>
        public string FundUnit { get { return _FundUnit; } set { _FundUnit = value; } }

        /// <summary>
        /// Copy does not touch this field, so it keeps the receiving instance's value.
        /// </summary>
        DateTime _LocalInsertTime;
        /// <summary>
        /// 本地委托时间
        /// </summary>
        public DateTime LocalInsertTime { get { return _LocalInsertTime; } set { _LocalInsertTime = value; } }

        /// <summary>
        /// 篮子编号
        /// </summary>
        public string BasketID { get { return _BasketID; } set { _BasketID = value; } }

        private string _BasketID = "";
        #endregion

        /// <summary>
        /// 报单被拒绝原因
        /// </summary>
        public EnumRejectReason OrderRejectReason = EnumRejectReason.未知;
        /// <summary>
        /// 交易日时间
        /// </summary>
        public string TradingDay = "";
        /// <summary>
        /// 报单类型
        /// </summary>
        public EnumOrderType OrderType = EnumOrderType.Normal;
        /// <summary>
        ///  statusmsg of the order as reported by the broker
        /// </summary>
        string _statusmsg = "";

        /// <summary>
        /// 报单状态信息
        /// </summary>
        public string StatusMsg
        {
            get { return _statusmsg; }
            set { _statusmsg = value; }
        }
        /// <summary>
        /// 是否已经完成
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                // Exactly three MQOrderStatus values count as finished: 已撤, 全部成交 and 废单. Any other
                // value, including the field's default, reads as not completed.
                return (MQOrderStatus == EnumMQOrderStatus.已撤 || MQOrderStatus == EnumMQOrderStatus.全部成交 || MQOrderStatus == EnumMQOrderStatus.废单);
            }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public Order()
        {
            // Each new order gets its own GUID string, so two freshly built orders never compare
            // equal.
            this._GUID = Guid.NewGuid().ToString();
        }
        #endregion

        #region ToString and Copy
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="order"></param>
        public virtual void Copy(Order order)
        {
            // A null source throws before any field is overwritten, so this order is never left
            // partly copied.
            if (order == null)
                throw new Exception("order类型为空");

            // Overwrites this order's fields from the source one by one. StrategyToken, UserID and
            // LocalInsertTime are not assigned and keep their current values.
            this.BrokerID = order.BrokerID;

            this.HedgeFlag = order.HedgeFlag;

            this.Direction = order.Direction;

            this.ExchangeID = order.ExchangeID;

            this.InsertTime = order.InsertTime;

            // If the source's InstrumentID is blank or whitespace-only, this order keeps its own
            // InstrumentID.
            if (order.InstrumentID.Trim().Length > 0)
                this.InstrumentID = order.InstrumentID;

            this.InvestorID = order.InvestorID;

            this.LimitPrice = order.LimitPrice;

            this.OpenOrClose = order.OpenOrClose;
            this.OrderStatus = order.OrderStatus;
            this.OrderSubmitStatus = order.OrderSubmitStatus;
            this.OrderSysID = order.OrderSysID;

            this.LocalID = order.LocalID;
            this.OrderType = order.OrderType;

            this.StatusMsg = order.StatusMsg;

            this.TradingDay = order.TradingDay;
            this.Volume = order.Volume;
            this.VolumeTraded = order.VolumeTraded;
            this.OrderRejectReason = order.OrderRejectReason;

            this.BalanceTraded = order.BalanceTraded;
            this.BasketID = order.BasketID;
            this.FundUnit = order.FundUnit;
            // Copying the GUID makes this instance equal to the source under Equals and gives it
            // the same hash code.
            this.GUID = order.GUID;
            this.InstrumentType = order.InstrumentType;

            this.MQOrderStatus = order.MQOrderStatus;
            this.PriceType = order.PriceType;

            this.TimeForce = order.TimeForce;
            this.VolumeWithdraw = order.VolumeWithdraw;
        }
        /// <summary>
        /// 字符串输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(InstrumentType.ToString()).Append("@");
            sb.Append(this.ExchangeID).Append(",");
            // Direction, OpenOrClose and Volume are appended with no separator between them,
            // followed by the bracketed instrument ID.
            sb.Append(this.Direction.ToString());
            sb.Append(this.OpenOrClose.ToString());
            sb.Append(this.Volume.ToString());
            sb.Append("[" + this.InstrumentID + "]");
            sb.Append("限" + this.LimitPrice.ToString()).Append(",");
            sb.Append("剩" + VolumeLeft.ToString()).Append(",");
            sb.Append("成交量" + this.VolumeTraded.ToString()).Append(",");
            sb.Append("成交金额" + this.BalanceTraded.ToString()).Append(",");
            sb.Append("撤" + this.VolumeWithdraw.ToString()).Append(",");
            sb.Append("状态[" + this.MQOrderStatus.ToString()).Append("],");
            sb.Append("OrderStatus=" + this.OrderStatus.ToString()).Append(",");
            sb.Append("StatusMsg=" + this.StatusMsg.ToString()).Append(",");
            sb.Append("本地报入时间=" + this.LocalInsertTime.ToString()).Append(",");
            sb.Append("柜台报入时间=" + this.InsertTime.ToString()).Append(",");
            sb.Append("SubmitStatus=" + this.OrderSubmitStatus.ToString()).Append(",");
            // BasketID appears in the output only when it is non-empty.
            if (this.BasketID != "")
            {
                sb.Append("BasketID=" + this.BasketID).Append(",");
            }

            sb.Append("资金单元[" + this.FundUnit).Append("]");
            sb.Append("Investor=[" + this.InvestorID).Append("]");
            sb.Append("SysID=" + OrderSysID.Trim().ToString()).Append(",");
            sb.Append("GUID=" + GUID.Trim().ToString()).Append(",");

            // The hedge flag is printed only for futures whose flag is not 投机. Speculative futures
            // orders and all other instrument types omit it.
            if (InstrumentType == EnumMarket.期货 && this.HedgeFlag != EnumHedgeFlag.投机)
                sb.Append(this.HedgeFlag.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// 相等性
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Equality depends only on the GUID; two orders with empty GUIDs are never equal.
            // GetHashCode below hashes the same GUID to match.
            if (obj != null)
            {
                Order order = obj as Order;

                if (order != null && order.GUID != "")
                    return order.GUID == this.GUID;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Hashes the same GUID that Equals compares, so equal orders share a hash code; a null
            // GUID hashes to 0.
            return this.GUID == null ? 0 : this.GUID.GetHashCode();
        }
        #endregion

    }
}
