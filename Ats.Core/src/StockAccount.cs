/*
 * Stores a stock account's asset, cash, market value and available figures, each created with a
 * fresh GUID and the stock market tag. The stored values are kept unrounded, while Balance,
 * CurrentBalance and MarketValue round to three decimals on read. The frozen amount is not stored;
 * it is derived as CurrentBalance minus Available.
 */
namespace Ats.Core
{
    using System;

    /// <summary>
    /// 股票账户
    /// </summary>
    [Serializable]
    public class StockAccount : Account
    {
        /// <summary>
        /// Internal fields let code in the same assembly write values directly without the property
        /// setters.
        /// </summary>
        internal double _MarketValue;
        internal double _CurrentBalance;
        internal double _Available;
        internal double _AvailableT1;
        internal double _AssetBalance;

        public StockAccount()
            : base(EnumMarket.股票)
        {
            this.GUID = Guid.NewGuid().ToString();
            this.Market = EnumMarket.股票;
        }

        /// <summary>
        /// 总资产
        /// </summary>
        public double Balance
        {
            get
            {
                // Only the read is rounded; the stored value keeps full precision for later
                // arithmetic.
                return Math.Round(this._AssetBalance, 3);
            }
            set
            {
                this._AssetBalance = value;
            }
        }

        /// <summary>
        /// 余额
        /// </summary>
        public double CurrentBalance
        {
            get
            {
                return Math.Round(this._CurrentBalance, 3);
            }
            set
            {
                this._CurrentBalance = value;
            }
        }

        /// <summary>
        /// 股票市值
        /// </summary>
        public double MarketValue
        {
            get
            {
                return Math.Round(this._MarketValue, 3);
            }
            set
            {
                this._MarketValue = value;
            }
        }

        /// <summary>
        /// 冻结金额
        /// </summary>
        public double FrozenMargin
        {
            get
            {
                // Uses the rounded CurrentBalance and the unrounded Available; for example,
                // 1000.1234 and 800.5 give 1000.123 − 800.5 = 199.623. It goes negative if
                // Available exceeds the balance.
                return Math.Round(this.CurrentBalance - this.Available, 3);
            }
        }

        public double Available
        {
            get
            {
                // Unlike the other amounts, Available and AvailableT1 are returned without
                // rounding.
                return this._Available;
            }
            set
            {
                this._Available = value;
            }
        }

        public double AvailableT1
        {
            get
            {
                return this._AvailableT1;
            }
            set
            {
                this._AvailableT1 = value;
            }
        }
    }
}
