namespace Ats.Core
{
    /// <summary>
    /// 资金账户资产
    /// </summary>
    public class FundAccountAsset
    {
        /// <summary>
        /// 账户编号
        /// </summary>
        public string AccountCode = "";

        /// <summary>
        /// 货币类型
        /// </summary>
        public EnumMoneyType MoneyType;

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset;

        /// <summary>
        /// 账户可用资金
        /// </summary>
        public double CurrentBalance;

        /// <summary>
        /// 期初资金
        /// </summary>
        public double BeginBalance;

        /// <summary>
        /// 账户资金余额
        /// </summary>
        public double DepositBalance;

        /// <summary>
        /// 已开仓保证金
        /// </summary>
        public double OccupyDepositBalance;

        /// <summary>
        /// 期货总市值
        /// </summary>
        public double FutureAsset;

        /// <summary>
        /// 股票总市值
        /// </summary>
        public double StockAsset;

        /// <summary>
        /// 基金总市值
        /// </summary>
        public double FundAsset;

        /// <summary>
        /// Nav and PreNav start at 1.0 rather than 0, so a fresh account reads as unit value. The
        /// other amounts start at 0 and the account code starts empty.
        /// </summary>
        public double RepoAsset;

        /// <summary>
        /// 其他资产
        /// </summary>
        public double OtherAsset;

        /// <summary>
        /// 基金份额
        /// </summary>
        public double FundShare;

        /// <summary>
        /// 基金净值
        /// </summary>
        public double FundNetAsset;

        /// <summary>
        /// 净值
        /// </summary>
        public double Nav = 1.0;

        /// <summary>
        /// 前净值
        /// </summary>
        public double PreNav = 1.0;

        /// <summary>
        /// 应付
        /// </summary>
        public double PayalbeBalance;

        /// <summary>
        /// 应收
        /// </summary>
        public double ReveivableBalance;
    }
}
