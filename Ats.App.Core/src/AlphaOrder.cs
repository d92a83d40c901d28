/*
 * Stores one order of an account, copied from an Ats.Core.Order and linked to the task that
 * produced it. UpdateOrder accepts a later snapshot of the same order only when AlphaMethod.IsNew
 * judges it newer. The computed volume properties split the ordered volume into traded, pending,
 * submitted and unsubmitted parts.
 */
using Ats.App.MagicAlpha;
using Ats.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaOrder : AlphaEntity
    {
        public AlphaOrder()
            : base()
        {
            OrderId = Guid.NewGuid();
            // Both times come from the local clock; the order-based constructor takes them from
            // the incoming order instead.
            TradingDay = DateTime.Now.Date;
            InsertTime = DateTime.Now;
        }

        public AlphaOrder(
            Ats.Core.Order order
            , Guid taskid
            , string alphaAccId)
            : base()
        {
            this.AlphaAccountId = alphaAccId;
            // new Guid throws FormatException if order.GUID is not a valid Guid string; reusing
            // the order's id keeps every snapshot of one order on the same key.
            this.OrderId = new Guid(order.GUID);
            this.TaskId = taskid;

            this.InstrumentType = order.InstrumentType;
            this.ExchangeID = order.ExchangeID;
            this.InstrumentID = order.InstrumentID;

            this.Direction = order.Direction;
            this.OpenOrClose = order.OpenOrClose;
            this.OrderStatus = order.MQOrderStatus;
            this.BrokerID = "";

            // Both investor and user ids are the alpha account id, and the broker id is left empty
            // instead of being copied from the order.
            this.InvestorID = alphaAccId;
            this.UserID = alphaAccId;

            this.LimitPrice = order.LimitPrice;
            this.Volume = order.Volume;
            // Pending volume starts at zero and is not taken from the order.
            this.VolumePending = 0;
            this.VolumeTraded = order.VolumeTraded;
            this.BalanceTraded = order.BalanceTraded;
            this.InsertTime = order.InsertTime;
            // The trading day is the date of the order's insert time, not the current date.
            this.TradingDay = this.InsertTime.Date;

            this.StatusMsg = order.StatusMsg;
            this.OrderRejectReason = order.OrderRejectReason;
        }

        [Required]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid OrderId { get; set; }

        public Guid TaskId { get; set; }

        public EnumMarket InstrumentType { get; set; }

        public string ExchangeID { get; set; }

        public string InstrumentID { get; set; }

        // 买入卖出
        public EnumBuySell Direction { get; set; }
        // 开平
        public EnumOpenClose OpenOrClose { get; set; }

        public EnumMQOrderStatus OrderStatus { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string UserID { get; set; }

        public double LimitPrice { get; set; }

        public int Volume { get; set; }
        // 未成交数量
        public int VolumePending { get; set; }
        public int VolumeTraded { get; set; }

        // 成交金额
        public double BalanceTraded { get; set; }

        public bool IsCompleted
        {
            get
            {
                return Method.IsCompleted(OrderStatus);
            }
        }

        // 可用数量（未申报的数量）
        public int VolumeAvaible
        {
            get
            {
                // Example: Volume 1000, VolumeTraded 300 and VolumePending 200 give VolumeSubmit
                // 500, VolumeAvaible 500 and VolumeLeft 700.
                return this.Volume - this.VolumeSubmit;
            }
        }

        // 已申报数量 申报，包含成交和未成交
        public int VolumeSubmit
        {
            get
            {
                return this.VolumeTraded + this.VolumePending;
            }
        }

        // 剩余数量 = 总数图量 - 成交数量（可能是被取消）
        public int VolumeLeft
        {
            get
            {
                return this.Volume - this.VolumeTraded;
            }
        }

        public DateTime InsertTime { get; set; }

        public string StatusMsg { get; set; }

        public EnumRejectReason OrderRejectReason { get; set; }

        public void UpdateOrder(Ats.Core.Order order)
        {
            // A snapshot with less traded volume, or with equal volume after a completed status,
            // is dropped. Only status, price, traded figures, insert time and messages are
            // refreshed; volume, direction and ids stay as first set.
            if (AlphaMethod.IsNew(this, order))
            {
                this.OrderStatus = order.MQOrderStatus;
                this.LimitPrice = order.LimitPrice;
                this.VolumeTraded = order.VolumeTraded;
                this.BalanceTraded = order.BalanceTraded;
                this.InsertTime = order.InsertTime;

                this.StatusMsg = order.StatusMsg;
                this.OrderRejectReason = order.OrderRejectReason;
            }
        }

        private bool IsNew(AlphaOrder oldorder, Ats.Core.Order neworder)
        {
            // 新的成交量如果比较大，则说明更新，则是新的
            if (oldorder.VolumeTraded < neworder.VolumeTraded)
                return true;

            if (oldorder.VolumeTraded > neworder.VolumeTraded)
                return false;

            // 如果都是完成状态，则不是新的
            // ！二次确认：order由Submitted跳到Cancelled状态时，old和new的成交量都为0
            if (Method.IsCompleted(oldorder.OrderStatus))
                return false;

            // 成交量相同，状态是非完成状态，则是新的
            return true;
        }

        public override string ToString()
        {
            return "AlphaOrder" + OrderId.ToString();
        }
    }
}
