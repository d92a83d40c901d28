/*
 * Holds one trading account's funds snapshot: balances, margins, commissions, profits, deposits
 * and withdrawals. Each value is a property over an internal field that other code in the assembly
 * can also write directly. Values are stored as given, and no property computes or checks another
 * except Risk, which derives a ratio from PositionMargin and Balance. Every constructor assigns a
 * fresh GUID. The Serializable mark lets all fields, internal ones included, travel with binary
 * serialization.
 */
using System;

namespace Ats.Core
{
	/// <summary>
	/// 账户信息类
	/// </summary>
	[Serializable]
	public class Account
	{
		/// <summary>
		/// Sets only the market and a new GUID; every money field keeps its default of 0 until
		/// assigned.
		/// </summary>
		public Account(EnumMarket market)
		{
			this._Market = market;
			this.GUID = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Starts a fresh account: PreBalance, Balance and Available all take initMoney, so 100000
		/// gives 100000 in each, while margins, commissions and profits start at 0. AvailableT1,
		/// Deposit and Withdraw are not assigned and stay 0.
		/// </summary>
		public Account(EnumMarket market,double initMoney)
		{
			this._Market = market;
			this.GUID = Guid.NewGuid().ToString();
			this.PreBalance = initMoney; ;
			this.Balance = initMoney;
			this.Available = initMoney;
			this.MarketValue = 0;
			this.PositionMargin = 0;
			this.FrozenMargin = 0;
			this.Commission = 0;
			this.FrozenCommission = 0;
			this.CloseProfit = 0;
			this.PositionProfit = 0;
		}
		/// <summary>
		/// 经纪商ID
		/// </summary>
		internal string _brokerid = "";
        /// <summary>
        /// 市场
        /// </summary>
		internal EnumMarket _Market = EnumMarket.期货;
		/// <summary>
		/// 资金账号
		/// </summary>
		internal string _accountid = "";
		/// <summary>
		/// 资金类型标志
		/// </summary>
		internal string _FundUnit = "";

        #region 属性
        public string BrokerID
        {
            set
            {
                this._brokerid = value;
            }
            get
            {
                return this._brokerid;
            }
        }

		public EnumMarket Market
		{
			set
			{
				this._Market = value;
			}
			get
			{
				return this._Market;
			}
		}

		public string FundUnit
		{
			set
			{
				this._FundUnit = value;
			}
			get
			{
				return this._FundUnit;
			}
		}
		/// <summary>
		/// 交易员ID
		/// </summary>
		internal string _GUID;

		/// <summary>
		/// Generated anew in each constructor; the setter lets a stored identity replace it after
		/// construction.
		/// </summary>
		public string GUID
		{
			set
			{
				this._GUID = value;
			}
			get
			{
				return this._GUID;
			}
		}
		/// <summary>
		/// 账户id
		/// </summary>
		public string ID
		{
			set
			{
				this._accountid = value;
			}
			get
			{
				return this._accountid;
			}
		}
		/// <summary>
		/// 初始值
		/// </summary>
		internal double _balance;

		public double Balance
		{
			set
			{
				this._balance = value;
			}
			get
			{
				return this._balance;
			}
		}

		public double PreBalance
		{
			set
			{
				this._prebalance = value;
			}
			get
			{
				return this._prebalance;
			}
		}

		public double MarketValue
		{
			set
			{
				this._MarketValue = value;
			}
			get { return this._MarketValue; }
		}
		/// <summary>
		/// 可用资金
		/// </summary>
		internal double _available;

		public double Available
		{
			set
			{
				this._available = value;
			}
			get
			{
				return this._available;
			}
		}
		/// <summary>
		/// 次日可用资金
		/// </summary>
		internal double _AvailableT1;

		public double AvailableT1
		{
			set
			{
				this._AvailableT1 = value;
			}
			get
			{
				return this._AvailableT1;
			}
		}


		public double FrozenMargin
		{
			set
			{
				this._frozenmargin = value;
			}
			get
			{
				return this._frozenmargin;
			}
		}

		public double PositionMargin
		{
			set
			{
				this._posMargin = value;
			}
			get
			{
				return this._posMargin;
			}
		}

		public double Commission
		{
			set
			{
				this._commission = value;
			}
			get
			{
				return this._commission;
			}
		}

		public double FrozenCommission
		{
			set
			{
				this._frozencommission = value;
			}
			get
			{
				return this._frozencommission;
			}
		}


		public double Deposit
		{
			set
			{
				this._deposit = value;
			}
			get
			{
				return this._deposit;
			}
		}

		public double Withdraw
		{
			set
			{
				this._withdraw = value;
			}
			get
			{
				return this._withdraw;
			}
		}

		public double PositionProfit
		{
			set
			{
				this._positionprofit = value;
			}
			get
			{
				return this._positionprofit;
			}
		}

		public double CloseProfit
		{
			set
			{
				this._closeprofit = value;
			}
			get
			{
				return this._closeprofit;
			}
		}

		/// <summary>
		/// Share of the balance held as position margin: PositionMargin 20000 with Balance 100000
		/// gives 0.2. A Balance of zero or below reports 1 instead of dividing, so the result never
		/// comes from a division by zero or by a negative balance.
		/// </summary>
		public double Risk
		{
			get
			{
				if (this.Balance > 0)
					return this.PositionMargin / this.Balance;
				return 1;
			}
		}
        #endregion

		internal double _commission;
		internal double _deposit;
		internal double _withdraw;
		internal double _frozenmargin;
		internal double _posMargin;
		internal double _frozencommission;
		internal double _prebalance;
		internal double _MarketValue;
		internal double _closeprofit;
		internal double _positionprofit;

		/// <summary>
		/// Produces one line: the market name, then Account[ID], then FundUnit= directly after the
		/// bracket with no separator, then comma-separated Balance, Available, MarketValue,
		/// PositionMargin and PreBalance.
		/// </summary>
		public override string ToString()
		{
			string str =this.Market.ToString()+ "Account[" + this.ID + "]"; ;
			str = str + "FundUnit=" + this.FundUnit;
			str = str + ",Balance=" + this.Balance;
			str += ",Available=" + this.Available;
			str += ",MarketValue=" + this.MarketValue;
			str = str + ",PositionMargin=" + this.PositionMargin;
			str = str + ",PreBalance=" + this.PreBalance;
			return str;

		}
	}
}
