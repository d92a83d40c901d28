namespace Ats.Core
{
    /// <summary>
    /// Values 0 to 7 are Shanghai types and 8 to 14 Shenzhen types; 未知 (15) and 无效代码 (16) come
    /// after them.
    /// </summary>
    public enum EnumStockType
    {
        /// <summary>
        /// 上证指数
        /// </summary>
        SH_指数 = 0,
        /// <summary>
        /// 债券类
        /// </summary>
        SH_债券 = 1,
        /// <summary>
        /// 上证A股股票
        /// </summary>
        SH_A股 = 2,
        /// <summary>
        /// 上证B股股票
        /// </summary>
        SH_B股 = 3,
        /// <summary>
        /// 上证基金
        /// </summary>
        SH_基金 = 4,
        /// <summary>
        /// 国债
        /// </summary>
        SH_国债 = 5,
        /// <summary>
        /// 权证
        /// </summary>
        SH_权证 = 6,
        /// <summary>
        /// 沪市国债回购，不是系统原有
        /// </summary>
        SH_国债回购 = 7,
        /// <summary>
        /// 深证指数
        /// </summary>
        SZ_指数 = 8,
        /// <summary>
        /// 深证A股股票
        /// </summary>
        SZ_A股 = 9,
        /// <summary>
        /// 深证B股股票
        /// </summary>
        SZ_B股 = 10,
        /// <summary>
        /// 深市债券
        /// </summary>
        SZ_债券 = 11,
        /// <summary>
        /// 深市基金
        /// </summary>
        SZ_基金 = 12,
        /// <summary>
        /// 深市国债
        /// </summary>
        SZ_国债 = 13,
        /// <summary>
        /// 深市国债回购，不是系统原有
        /// </summary>
        SZ_国债回购 = 14,
        /// <summary>
        /// 未知 and 无效代码 follow the Shenzhen range; any new type must keep a number not already used
        /// here.
        /// </summary>
        未知 = 15,
        无效代码 = 16
    }
}
