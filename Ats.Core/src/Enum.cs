namespace Ats.Core
{
    #region 01.0 企业版新枚举类型
    #region 01.1企业版API枚举类型
    /// <summary>
    /// 交易所
    /// </summary>
    public enum EnumExchange
    {
        /// <summary>
        /// 上证所
        /// 对应API中枚举类型：ExchangeID中的SSE
        /// </summary>
        上证所,
        /// <summary>
        /// 深交所
        /// 对应API中枚举类型：ExchangeID中的SZE
        /// </summary>
        深交所,
        /// <summary>
        /// 中金所
        /// 对应API中枚举类型：ExchangeID中的CFFEX
        /// </summary>
        中金所,
        /// <summary>
        /// 上期所
        /// 对应API中枚举类型：ExchangeID中的SHFE
        /// </summary>
        上期所,
        /// <summary>
        /// 能源所
        /// 对应API中枚举类型：ExchangeID中的INE
        /// </summary>
        能源所,
        /// <summary>
        /// 大商所
        /// 对应API中枚举类型：ExchangeID中的DCE
        /// </summary>
        大商所,
        /// <summary>
        /// 郑商所
        /// 对应API中枚举类型：ExchangeID中的CZCE
        /// </summary>
        郑商所,
        /// <summary>
        /// 新交所
        /// 对应API中枚举类型：ExchangeID中的SGE
        /// </summary>
        新交所,
        /// <summary>
        /// 未知
        /// 对应API中枚举类型：ExchangeID中的Unkown
        /// </summary>
        未知
    }

    /// <summary>
    /// 磁盘数据库访问工具
    /// </summary>
    public enum EnumDataBase
    {
        /// <summary>
        /// 对应API中枚举类型：DataBase的SQLServer
        /// </summary>
        SQLServer = 0,

        /// <summary>
        /// 对应API中枚举类型：DataBase的MySQL
        /// </summary>
        MySQL = 1,

        /// <summary>
        /// 对应API中枚举类型：DataBase的SQLite
        /// </summary>
        SQLite = 2,

        /// <summary>
        /// 对应API中枚举类型：DataBase的Oracle
        /// </summary>
        Oracle = 3
    }

    /// <summary>
    /// 市场类型
    /// </summary>
    public enum EnumMarket
    {
        /// <summary>
        /// 对应API中枚举类型：Market的Stock
        /// </summary>
        股票,
        /// <summary>
        /// 对应API中枚举类型：Market的Future
        /// </summary>
        期货,
        /// <summary>
        /// 对应API中枚举类型：Market的StockOption
        /// </summary>
        股票期权,
        /// <summary>
        /// 对应API中枚举类型：Market的FutureOption
        /// </summary>
        期货期权,
        /// <summary>
        /// 对应API中枚举类型：Market的Index
        /// </summary>
        指数,
        /// <summary>
        /// 对应API中枚举类型：Market的ForeignCurrency
        /// </summary>
        外盘,
        /// <summary>
        /// 对应API中枚举类型：Market的SpotTrade
        /// </summary>
        现货
    }

    /// <summary>
    /// 合约类型
    /// </summary>
    public enum EnumFutureType
    {
        /// <summary>
        /// 对应API中枚举类型：FutureType的Normal
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 对应API中枚举类型：FutureType的Index
        /// </summary>
        Index = 1,

        /// <summary>
        /// 对应API中枚举类型：FutureType的Reference
        /// </summary>
        Reference = 2
    }

    /// <summary>
    /// 指数期权类型
    /// </summary>
    public enum EnumIndexOption
    {
        /// <summary>
        /// 对应API中枚举类型：IndexOption的Null 
        /// </summary>
        Null = 0,

        /// <summary>
        /// 对应API中枚举类型：IndexOption的Next
        /// </summary>
        Next = 1,
        /// <summary>
        /// 对应API中枚举类型：IndexOption的Prev
        /// </summary>
        Prev = 2,
    }
    #endregion

    #region 01.2企业版结构体基础成员类型
    /// <summary>
    /// 合约生命周期
    /// </summary>
    public enum EnumLifePhase : byte
    {
        /// <summary>
        /// 对应API中枚举类型：LifePhase的NotStart
        /// </summary>
        未上市 = (byte)'0',
        /// <summary>
        /// 对应API中枚举类型：LifePhase的Started
        /// </summary>
        上市 = (byte)'1',
        /// <summary>
        /// 对应API中枚举类型：LifePhase的Pause
        /// </summary>
        停牌 = (byte)'2',
        /// <summary>
        /// 对应API中枚举类型：LifePhase的Expired
        /// </summary>
        到期 = (byte)'3'
    }
    #endregion

    #region 01.3企业版交易类型
    /// <summary>
    /// 方向
    /// </summary>
    public enum EnumBuySell
    {
        /// <summary>
        /// 对应API中枚举类型：Direction的Buy
        /// </summary>
        买入 = 0,
        /// <summary>
        /// 对应API中枚举类型：Direction的Sell
        /// </summary>
        卖出,
        //以下仅ETF支持
        /// <summary>
        /// 对应API中枚举类型：Direction的ETF_Subscribe
        /// </summary>
        ETF申购,
        /// <summary>
        /// 对应API中枚举类型：Direction的ETF_Redeem
        /// </summary>
        ETF赎回,

        //以下仅融资融券支持
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_Buy
        /// </summary>
        融资买入,
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_SellSecuRepay
        /// </summary>
        卖券还款,
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_SellCashRepay
        /// </summary>
        现金还款,
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_SellBorrow
        /// </summary>
        融券卖出,
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_BuySecuRepay
        /// </summary>
        买券还券,
        /// <summary>
        /// 对应API中枚举类型：Direction的Credit_DirectSecuRepay
        /// </summary>
        现券还券,

        //以下仅期权支持
        /// <summary>
        /// 对应API中枚举类型：Direction的Option_Covered
        /// </summary>
        备兑,
        /// <summary>
        /// 对应API中枚举类型：Direction的Option_Reserve
        /// </summary>
        锁定,

        //以下LOF相关
        /// <summary>
        /// 对应API中枚举类型：Direction的LOF_Subscribe
        /// </summary>
        OF申购,
        /// <summary>
        /// 对应API中枚举类型：Direction的LOF_Redemption
        /// </summary>
        OF赎回,
        /// <summary>
        /// 对应API中枚举类型：Direction的LOF_Split
        /// </summary>
        SF拆分,
        /// <summary>
        /// 对应API中枚举类型：Direction的LOF_Combination
        /// </summary>
        SF合并
    }
    /// <summary>
    /// 投机套保
    /// </summary>
    public enum EnumHedgeFlag : byte
    {
        /// <summary>
        /// 对应API中枚举类型：HedgeFlag的Speculation
        /// </summary>
        投机 = 0,
        /// <summary>
        /// 对应API中枚举类型：HedgeFlag的Arbitrage
        /// </summary>
        套利 = 1,
        /// <summary>
        /// 对应API中枚举类型：HedgeFlag的Hedge
        /// </summary>
        保值 = 2
    }

    /// <summary>
    /// 触发条件
    /// </summary>
    public enum EnumContingentCondition : byte
    {
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的Immediately
        /// </summary>
        Immediately = (byte)'1',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的Touch
        /// </summary>
        Touch = (byte)'2',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的TouchProfit
        /// </summary>
        TouchProfit = (byte)'3',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的ParkedOrder
        /// </summary>
        ParkedOrder = (byte)'4',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的LastPriceGreaterThanStopPrice
        /// </summary>
        LastPriceGreaterThanStopPrice = (byte)'5',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的LastPriceGreaterEqualStopPrice
        /// </summary>
        LastPriceGreaterEqualStopPrice = (byte)'6',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的LastPriceLesserThanStopPrice
        /// </summary>
        LastPriceLesserThanStopPrice = (byte)'7',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的LastPriceLesserEqualStopPrice
        /// </summary>
        LastPriceLesserEqualStopPrice = (byte)'8',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的AskPriceGreaterThanStopPrice
        /// </summary>
        AskPriceGreaterThanStopPrice = (byte)'9',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的AskPriceGreaterEqualStopPrice
        /// </summary>
        AskPriceGreaterEqualStopPrice = (byte)'A',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的AskPriceLesserThanStopPrice
        /// </summary>
        AskPriceLesserThanStopPrice = (byte)'B',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的AskPriceLesserEqualStopPrice
        /// </summary>
        AskPriceLesserEqualStopPrice = (byte)'C',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的BidPriceGreaterThanStopPrice
        /// </summary>
        BidPriceGreaterThanStopPrice = (byte)'D',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的BidPriceGreaterEqualStopPrice
        /// </summary>
        BidPriceGreaterEqualStopPrice = (byte)'E',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的BidPriceLesserThanStopPrice
        /// </summary>
        BidPriceLesserThanStopPrice = (byte)'F',
        /// <summary>
        /// 对应API中枚举类型：ContingentCondition的BidPriceLesserEqualStopPrice
        /// </summary>
        BidPriceLesserEqualStopPrice = (byte)'H'
    }

    /// <summary>
    /// 市场状态信息
    /// </summary>
    public enum EnumMarketState
    {
        /// <summary>
        /// 对应API中枚举类型：MarketState的PreOpen
        /// </summary>
        集合竞价,
        /// <summary>
        /// 对应API中枚举类型：MarketState的Open
        /// </summary>
        连续竞价,
        /// <summary>
        /// 对应API中枚举类型：MarketState的NoonResume
        /// </summary>
        午间休市,
        /// <summary>
        /// 对应API中枚举类型：MarketState的Close
        /// </summary>
        闭市,
        /// <summary>
        /// 对应API中枚举类型：MarketState的Resting
        /// </summary>
        休市,
        /// <summary>
        /// 对应API中枚举类型：MarketState的Break
        /// </summary>
        熔断
    }
    #endregion

    #region 01.4企业版长远规划开发的储备枚举类型
    /// <summary>
    /// 委托状态
    /// </summary>
    public enum EnumFutureOrderStatus
    {
        /// <summary>
        /// 委托被拒绝
        /// 对应API中枚举类型：FutureOrderStatus的Rejected
        /// </summary>
        废单,
        /// <summary>
        /// 委托准备中
        /// 对应API中枚举类型：FutureOrderStatus的Preparing
        /// </summary>
        待报,
        /// <summary>
        /// 委托已报到交易所
        /// 对应API中枚举类型：FutureOrderStatus的Reported
        /// </summary>
        已报
    }

    /// <summary>
    /// 委托状态
    /// </summary>
    public enum EnumMQOrderStatus
    {
        /// <summary>
        /// 未报
        /// </summary>
        未报,
        /// <summary>
        /// 已报
        /// </summary>
        已报,
        /// <summary>
        /// 部分成交
        /// </summary>
        部分成交,
        /// <summary>
        /// 正撤
        /// </summary>
        正撤,
        /// <summary>
        /// 全部成交
        /// </summary>
        全部成交,
        /// <summary>
        /// 废单
        /// </summary>
        废单,
        /// <summary>
        /// 已撤
        /// </summary>
        已撤
    }
    #endregion

    #region 01.5系统级类型
    /// <summary>
    /// 连接状态
    /// </summary>
    public enum EnumConnectStatus
    {
        /// <summary>
        /// 连接已断开
        /// </summary>
        已断开,
        /// <summary>
        /// 连接中
        /// </summary>
        连接中,
        /// <summary>
        /// 连接成功
        /// </summary>
        已连接
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum EnumLogType
    {
        /// <summary>
        /// 信息
        /// </summary>
        Info,
        /// <summary>
        /// 错误
        /// </summary>
        Error,
        /// <summary>
        /// 警告
        /// </summary>
        Warning,
        /// <summary>
        /// 标签
        /// </summary>
        Label,
        /// <summary>
        /// 调试
        /// </summary>
        Debug,
        /// <summary>
        /// 内部
        /// </summary>
        Internal,
        /// <summary>
        /// 系统
        /// </summary>
        System
    }
    #endregion 
    #endregion

    #region 02.0速度版沿用旧枚举类型

    /// <summary>
    /// WFT库周期类型
    /// </summary>
    public enum EnumBarType
    {
        /// <summary>
        /// 秒
        /// </summary>
        秒 = 1,
        /// <summary>
        /// 分钟
        /// </summary>
        分钟 = 2,
        /// <summary>
        /// 小时
        /// </summary>
        小时 = 3,
        /// <summary>
        /// 日线
        /// </summary>
        日线 = 4,
        /// <summary>
        /// 周线
        /// </summary>
        周线 = 5,
        /// <summary>
        /// 月线
        /// </summary>
        月线 = 6,
        /// <summary>
        /// 年线
        /// </summary>
        年线 = 7,
        /// <summary>
        /// Tick
        /// </summary>
        Tick = 8
    }

    #endregion
}
