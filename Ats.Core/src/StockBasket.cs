/*
 * Groups orders into a basket keyed by stock code. Each BasketItem holds one stock's volume, side,
 * price and order options, and reports progress through the Order attached as SubOrder.
 * StockBasket allows each code at most once and gets a fresh GUID and the 未报 status on creation.
 * StockCommissionRate is a separate holder of buy and sell commission ratios per broker and
 * investor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ats.Core;

namespace Ats.Core
{
    public class StockBasket
    {
        public StockBasket()
        {
            this.ID = Guid.NewGuid().ToString();
            this.Basket = new Dictionary<string, BasketItem>();
            this.BasketStatus = EnumMQOrderStatus.未报;
        }

        #region 属性
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 股票篮子,key = stockcode
        /// </summary>
        public Dictionary<String, BasketItem> Basket { get; set; }
        /// <summary>
        /// 股票篮子状态
        /// </summary>
        public EnumMQOrderStatus BasketStatus { get; set; }

        /// <summary>
        /// 篮子里股票的数量
        /// </summary>
        public int Count
        {
            get
            {
                // Basket has a public setter and may be set to null, so Count reports 0 in that
                // case instead of throwing.
                if (this.Basket != null)
                    return this.Basket.Count;
                return 0;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 向篮子里添加一只股票
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool AddItem(BasketItem item)
        {
            // Keys by the stock code, like the other overload, so a code already in the basket is
            // rejected.
            string stockcode = item.StockCode;
            // This overload needs both Basket and item to be non-null; either being null throws.
            if (this.Basket.ContainsKey(stockcode))
                return false;
            this.Basket.Add(stockcode, item);
            return true;
        }
        /// <summary>
        /// 向篮子里添加一只股票
        /// </summary>
        /// <param name="StockCode"></param>
        /// <param name="Volume"></param>
        /// <param name="Direction"></param>
        /// <param name="LimitPrice"></param>
        /// <param name="PriceType"></param>
        /// <param name="TimeForce"></param>
        /// <returns></returns>
        public bool AddItem(string StockCode, int Volume, EnumBuySell Direction, double LimitPrice, EnumOrderPriceType PriceType=EnumOrderPriceType.限价,  EnumOrderTimeForce TimeForce=EnumOrderTimeForce.当日有效)
        {
            // Recreates the dictionary when Basket was set to null, so this overload still works
            // after Basket has been cleared that way.
            if (this.Basket == null)
                this.Basket = new Dictionary<string, BasketItem>();
            if (this.Basket.ContainsKey(StockCode))
                return false;   
            // Price type and time in force default to 限价 and 当日有效 when omitted; volume and price
            // are stored unchecked.
            BasketItem item=new BasketItem();
            item.StockCode=StockCode;
            item.Volume=Volume;
            item.Direction=Direction;
            item.LimitPrice=LimitPrice;
            item.PriceType=PriceType;
            item.TimeForce=TimeForce;
            this.Basket.Add(StockCode, item);
            return true;
        }
        #endregion
    }

    /// <summary>
    /// One basket line; its status, traded volume and remaining volume come from SubOrder once an
    /// order is attached.
    /// </summary>
    public class BasketItem
    {
        public BasketItem()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        public string ID { get; set; }
        public string StockCode { get; set; }
        public int Volume { get; set; }
        public EnumBuySell Direction { get; set; }
        public double LimitPrice { get; set; }
        public EnumOrderPriceType PriceType { get; set; }
        public EnumOrderTimeForce TimeForce { get; set; }
        /// <summary>
        /// Before SubOrder is set the item reads as 未报; afterwards the status comes from the order.
        /// </summary>
        public EnumMQOrderStatus OrderStatus 
        { 
            get
            {
                if(this.SubOrder!=null)
                    return this.SubOrder.MQOrderStatus;
                return EnumMQOrderStatus.未报;
            }
        }
        /// <summary>
        /// 成交
        /// </summary>
        public int VolumeTraded 
        { 
            get
            {
                if(this.SubOrder!=null)
                    return this.SubOrder.VolumeTraded;
                return 0;
            }
        }
        /// <summary>
        /// 剩余量
        /// </summary>
        public int VolumeLeft 
        { 
            // Falls back to Volume, so an unsent item of 500 shares reports 500 left and 0 traded.
            get
            {
                if(this.SubOrder!=null)
                    return this.SubOrder.VolumeLeft;
                return this.Volume;
            }
        }
        /// <summary>
        /// 对应的订单
        /// </summary>
        public Order SubOrder { get; set; }

        /// <summary>
        /// Prints side, volume with 股, code, price and status with no spaces, for example
        /// 买入100股600000.SH@Price=10.5|未报.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Direction.ToString());
            sb.Append(Volume.ToString()).Append("股");
            sb.Append(StockCode);
            sb.Append("@Price=").Append(LimitPrice.ToString());
            sb.Append("|").Append(OrderStatus.ToString());
            return sb.ToString();
        }
    }
    /// <summary>
    /// 股票佣金费率对象
    /// </summary>
    public class StockCommissionRate
    {
        /// <summary>
        /// Leaves every ratio at 0 and both IDs null until they are assigned.
        /// </summary>
        public StockCommissionRate()
        {
        }
        /// <summary>
        /// 交易商代码
        /// </summary>
        public string BrokerID { get; set; }
        /// <summary>
        /// 投资人代码
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 买股票佣金比率
        /// </summary>
        public double BuyStockRatio { get; set; }
        /// <summary>
        /// 卖股票佣金比率
        /// </summary>
        public double SellStockRatio { get; set; }
        /// <summary>
        /// 买基金佣金比率
        /// </summary>
        public double BuyFundRatio { get; set; }
        /// <summary>
        /// 卖基金佣金比率
        /// </summary>
        public double SellFundRatio { get; set; }
        /// <summary>
        /// 买ETF费率
        /// </summary>
        public double BuyETFRatio { get; set; }
        /// <summary>
        /// 卖ETF费率
        /// </summary>
        public double SellETFRatio { get; set; }
    }
}
