/*
 * Holds a futures account's money figures as plain settable fields, with the one derived value
 * being Risk, margin in use over balance. A new instance gets a fresh GUID and the futures market
 * tag. It adds nothing else to Account beyond storage, so whatever code fills these properties
 * decides when the figures agree with each other. Setters do no checks and no rounding, and Risk
 * reads CurrMargin and Balance each time it is called.
 */
namespace Ats.Core
{
    using System;

    [Serializable]
    public class FutureAccount : Account
    {
        /// <summary>
        /// Starts as an empty string, not null, so callers can use BrokerID before any broker is
        /// assigned.
        /// </summary>
        private string _brokerid = "";
        private double _predeposit;
        private double _prebalance;
        private double _premargin;
        private double _frozenmargin;
        private double _frozencommission;
        private double _currmargin;
        private double _commission;
        private double _closeprofit;
        private double _positionprofit;
        private double _balance;
        private double _available;
        private double _deposit;
        private double _withdraw;

        /// <summary>
        /// Passes the futures market to the base constructor and also sets Market here, so the tag
        /// holds whatever the base constructor does with it.
        /// </summary>
        public FutureAccount()
            : base(EnumMarket.期货)
        {
            // Each new instance gets a new random GUID, so two accounts never share one even when
            // their other fields match.
            this.GUID = Guid.NewGuid().ToString();
            this.Market = EnumMarket.期货;
        }

        public double Available
        {
            get
            {
                return this._available;
            }
            set
            {
                this._available = value;
            }
        }

        public double Balance
        {
            get
            {
                return this._balance;
            }
            set
            {
                this._balance = value;
            }
        }

        public string BrokerID
        {
            get
            {
                return this._brokerid;
            }
            set
            {
                this._brokerid = value;
            }
        }

        public double Commission
        {
            get
            {
                return this._commission;
            }
            set
            {
                this._commission = value;
            }
        }

        public double CloseProfit
        {
            get
            {
                return this._closeprofit;
            }
            set
            {
                this._closeprofit = value;
            }
        }

        public double CurrMargin
        {
            get
            {
                return this._currmargin;
            }
            set
            {
                this._currmargin = value;
            }
        }

        public double Deposit
        {
            get
            {
                return this._deposit;
            }
            set
            {
                this._deposit = value;
            }
        }

        public double FrozenMargin
        {
            get
            {
                return this._frozenmargin;
            }
            set
            {
                this._frozenmargin = value;
            }
        }

        public double FrozenCommission
        {
            get
            {
                return this._frozencommission;
            }
            set
            {
                this._frozencommission = value;
            }
        }

        public double PositionProfit
        {
            get
            {
                return this._positionprofit;
            }
            set
            {
                this._positionprofit = value;
            }
        }

        public double PreBalance
        {
            get
            {
                return this._prebalance;
            }
            set
            {
                this._prebalance = value;
            }
        }

        /// <summary>
        /// 期货账户风险度：客户保证金占用率
        /// </summary>
        public double Risk
        {
            // Computed on each read, not stored; it changes as soon as CurrMargin or Balance is
            // set.
            get
            {
                // A zero Balance returns 0 rather than dividing by zero, which would give infinity
                // or NaN.
                if (this.Balance != 0.0)
                {
                    // The ratio is rounded to four decimals; for example, CurrMargin 30000 and
                    // Balance 120000 give 0.25.
                    return Math.Round(this.CurrMargin / this.Balance, 4);
                }
                return 0.0;
            }
        }

        public double Withdraw
        {
            get
            {
                return this._withdraw;
            }
            set
            {
                this._withdraw = value;
            }
        }
    }
}
