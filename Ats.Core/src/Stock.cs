/*
 * A stock instrument. Its constructor replaces Instrument's defaults with share settings, and it
 * adds a stock level and a stock type, the type defaulting to SH_A股.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 股票
    /// </summary>
    [Serializable]
    public class Stock : Instrument
    {
        public Stock()
        {
            // Sets the inherited fields: lifecycle 上市, _CanSelTodayPos false, market 股票 and a
            // volume multiple of 1.
            _LifePhase = EnumLifePhase.上市;

            _CanSelTodayPos = false;

            _Market = EnumMarket.股票;

            _VolumeMultiple = 1;
        }
        private EnumStockLevel _StockLevel;
        /// <summary>
        /// 股票等级
        /// </summary>
        public EnumStockLevel StockLevel
        {
            get { return _StockLevel; }
            set { _StockLevel = value; }
        }

        private EnumStockType _StockType = EnumStockType.SH_A股;
        /// <summary>
        /// 股票类型
        /// </summary>
        public EnumStockType StockType
        {
            get { return _StockType; }
            set { _StockType = value; }
        }
    }
}
