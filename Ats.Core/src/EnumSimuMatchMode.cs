namespace Ats.Core
{
    //统一使用：0 - 最新价；1 - 买卖方向匹配；2: 高频数据
    /// <summary>
    /// 模拟成交方式
    /// </summary>
    public enum EnumSimuMatchMode
    {
        /// <summary>
        /// Codes 0 to 3; the note above lists only 0 to 2, and 委托必成 is 3.
        /// </summary>
        最新价 = 0,
        买卖盘 = 1
        , 高频 = 2,
        委托必成 = 3
    }
}
