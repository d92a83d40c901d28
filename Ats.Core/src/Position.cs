/*
 * Holds one position record for an instrument, direction and hedge flag. It stores quantities
 * (total, available, today's, yesterday's, combined, opened and closed), costs, margin, profits
 * and prices. Apart from the constructor defaults, the class only stores what callers assign.
 * PositionSeries uses InstrumentID, PosiDirection and HedgeFlag as lookup keys. It also sums
 * UseMargin and PositionProfit over entries whose Volume is not zero, and ToString prints a
 * one-line summary.
 */
namespace Ats.Core
{
    /// <summary>
    /// 期货持仓data
    /// </summary>
    public class Position
    {
        /// <summary>
        /// 持仓
        /// </summary>
        public Position()
        {
            // A new position defaults to exchange "SH" and market 期货; both are ordinary settable
            // properties that callers can override.
            this.ExchangeID = "SH";
            InstrumentType = EnumMarket.期货;
        }

        #region ToString
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Fields are joined with commas after a "type#" prefix. PositionCost is printed under
            // the label 市值 and Price under 现价. SettlementPrice, CombPosition, OpenVolume,
            // CloseVolume, OpenCost, HedgeFlag and ExchangeID are left out.
            string res = "";
            res += InstrumentType.ToString() + "#";
            res += "InvestorID=" + InvestorID;
            res += ",InstrumentID=" + InstrumentID;
            res += ",方向=" + PosiDirection.ToString();
            res += ",现价=" + Price.ToString();
            res += ",总量=" + Volume.ToString();
            res += ",可用量=" + EnableVolume.ToString();
            res += ",今仓=" + TodayPosition.ToString();
            res += ",昨仓=" + YdPosition.ToString();
            res += ",市值=" + PositionCost.ToString();
            res += ",持仓盈亏=" + PositionProfit.ToString();
            res += ",平仓盈亏=" + CloseProfit.ToString();
            res += ",保证金=" + UseMargin.ToString();
            return res;
        }
        #endregion

        #region 成员
        /// <summary>
        /// No initializer here; the constructor supplies the value.
        /// </summary>
        private string _ExchangeID;
        private string _instrumentid = "";
        private string _brokerid = "";
        private string _investorid = "";
        private EnumMarket _Market = EnumMarket.期货;
        /// <summary>
        /// Enum fields hold their enum's default value until assigned.
        /// </summary>
        private EnumPositionDirection _posidirection;
        private EnumHedgeFlag _hedgeflag;
        private EnumPositionDate _positiondate;
        private int _ydposition;
        /// <summary>
        /// A Volume of zero makes PositionSeries skip this position in its margin and profit
        /// totals.
        /// </summary>
        private int _Volume;
        /// <summary>
        /// Nothing here keeps TodayPosition plus YdPosition equal to Volume; each is set
        /// independently.
        /// </summary>
        private int _todayposition = 0;
        private int _combposition;
        private double _positioncost;
        /// <summary>
        /// Added into PositionSeries.LongMargin or ShortMargin according to PosiDirection, and into
        /// Margin for either direction.
        /// </summary>
        private double _usemargin;
        private double _closeprofit;
        /// <summary>
        /// Added into PositionSeries.PositionProfit when Volume is non-zero.
        /// </summary>
        private double _positionprofit;
        private double _settlementprice;
        /// <summary>
        /// Printed as 可用量. It is stored separately from Volume and not derived from it.
        /// </summary>
        private int _EnableVolume;
        #endregion

        #region Prop
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID
        {
            get { return _ExchangeID; }
            set { _ExchangeID = value; }
        }
        /// <summary>
        /// 品种类型
        /// </summary>
        public EnumMarket InstrumentType
        {
            get { return _Market; }
            set { _Market = value; }
        }
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID
        {
            get { return _instrumentid; }
            set { _instrumentid = value; }
        }
        /// <summary>
        /// 期货公司
        /// </summary>
        public string BrokerID
        {
            get { return _brokerid; }
            set { _brokerid = value; }
        }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID
        {
            get { return _investorid; }
            set { _investorid = value; }
        }
        /// <summary>
        /// 持仓多空方向
        /// </summary>
        public EnumPositionDirection PosiDirection
        {
            // Together with InstrumentID and HedgeFlag, this is the key that
            // PositionSeries.GetPosition matches on.
            get { return _posidirection; }
            set { _posidirection = value; }
        }
        /// <summary>
        /// 投机标志
        /// </summary>
        public EnumHedgeFlag HedgeFlag
        {
            get { return _hedgeflag; }
            set { _hedgeflag = value; }
        }
        /// <summary>
        /// 持仓日期类型
        /// </summary>
        public EnumPositionDate PositionDate
        {
            get { return _positiondate; }
            set { _positiondate = value; }
        }
        /// <summary>
        /// 上日持仓
        /// </summary>
        public int YdPosition
        {
            get { return _ydposition; }
            set { _ydposition = value; }
        }
        /// <summary>
        /// 持仓量
        /// </summary>
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        /// <summary>
        /// 可用数量
        /// </summary>
        public int EnableVolume
        {
            get { return _EnableVolume; }
            set { _EnableVolume = value; }
        }
        /// <summary>
        /// 开仓成交费用
        /// </summary>
        public double PositionCost
        {
            get { return _positioncost; }
            set { _positioncost = value; }
        }
        /// <summary>
        /// 开仓成交开仓费用
        /// </summary>
        public double OpenCost { get; set; }
        /// <summary>
        /// 占用保证金
        /// </summary>
        public double UseMargin
        {
            get { return _usemargin; }
            set { _usemargin = value; }
        }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CloseProfit
        {
            get { return _closeprofit; }
            set { _closeprofit = value; }
        }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double PositionProfit
        {
            get { return _positionprofit; }
            set { _positionprofit = value; }
        }
        /// <summary>
        /// 昨结算价
        /// </summary>
        public double SettlementPrice
        {
            get { return _settlementprice; }
            set { _settlementprice = value; }
        }
        /// <summary>
        /// 组合成交形成持仓量
        /// </summary>
        public int CombPosition
        {
            get { return _combposition; }
            set { _combposition = value; }
        }
        /// <summary>
        /// 今日仓
        /// </summary>
        public int TodayPosition
        {
            get { return _todayposition; }
            set { _todayposition = value; }
        }
        /// <summary>
        /// 开仓量
        /// </summary>
        public int OpenVolume { get; set; }
        /// <summary>
        /// 平仓量
        /// </summary>
        public int CloseVolume { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public double Price { get; set; }
        #endregion
    }
}
