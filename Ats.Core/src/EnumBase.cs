namespace Ats.Core
{
    /// <summary>
    /// 撤单失败原因
    /// </summary>	
    public enum EnumCancelOrderFailedReason
    {
        /// <summary>
        /// 委托不存在
        /// </summary>
        委托不存在,
        /// <summary>
        /// 委托已成交或已撤单
        /// </summary>
        委托已成交或已撤单,
        /// <summary>
        /// 提交撤单失败
        /// </summary>
        提交撤单失败
    }

    /// <summary>
    /// 修改订单失败原因
    /// </summary>
    public enum EnumModifyRejectReason
    {
        /// <summary>
        /// 旧委托没找到
        /// </summary>
        旧委托没找到,
        /// <summary>
        /// 合约没找到
        /// </summary>
        合约没找到,
        /// <summary>
        /// 旧委托已经是终态
        /// </summary>
        旧委托已经是终态,
        /// <summary>
        /// 价格非最小单位倍数
        /// </summary>
        价格非最小单位倍数,
        /// <summary>
        /// 价格高于涨停板
        /// </summary>
        价格高于涨停板,
        /// <summary>
        /// 价格低于跌停板
        /// </summary>
        价格低于跌停板,
        /// <summary>
        /// 委托数量小于已成交数量
        /// </summary>
        委托数量小于已成交数量,
        /// <summary>
        /// 委托数量不合法
        /// </summary>
        委托数量不合法,
        /// <summary>
        /// 新委托被拒绝
        /// </summary>
        新委托被拒绝,
        /// <summary>
        /// 未知
        /// </summary>
        未知
    }

    /// <summary>
    /// K线数据类型
    /// </summary>
    public enum BarData
    {
        /// <summary>
        /// 收盘价
        /// </summary>
        Close,
        /// <summary>
        /// 开盘价
        /// </summary>
        Open,
        /// <summary>
        /// 最高价
        /// </summary>
        High,
        /// <summary>
        /// 最低价
        /// </summary>
        Low,
        /// <summary>
        /// 成交量
        /// </summary>
        Volume,
        /// <summary>
        /// 成交额
        /// </summary>
        Turnover
    }

    /// <summary>
    /// 比较方式
    /// </summary>
    public enum EnumCross
    {
        /// <summary>
        /// 上穿
        /// </summary>
        Above,
        /// <summary>
        /// 下穿
        /// </summary>
        Below,
        /// <summary>
        /// 没有发生
        /// </summary>
        None
    }
}
