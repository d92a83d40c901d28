using System;

namespace Ats.Core
{
    /// <summary>
    /// 合约基类
    /// </summary>
    [Serializable]
    public class Instrument
    {
        protected EnumLifePhase _LifePhase;
        protected bool _CanSelTodayPos;
        protected EnumMarket _Market;
        protected int _VolumeMultiple = 1;

        /// <summary>
        /// 合约代码
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID { get; set; }
        /// <summary>
        /// 最小变动价位
        /// </summary>
        public double PriceTick { get; set; }
        /// <summary>
        /// 昨收
        /// </summary>
        public double PreClose { get; set; }
        /// <summary>
        /// 合约乘数
        /// </summary>
        public int VolumeMultiple
        {
            get { return _VolumeMultiple; }
            set { _VolumeMultiple = value; }
        }
    }

    /// <summary>
    /// 期货
    /// </summary>
    [Serializable]
    public class Future : Instrument
    {
        public Future()
        {
            _Market = EnumMarket.期货;
        }
    }

    /// <summary>
    /// 现货列表
    /// </summary>
    public class SpotSeries : InstrumentSeries
    {
    }

    /// <summary>
    /// ETF清单
    /// </summary>
    public class ETFList
    {
    }

    /// <summary>
    /// 期货错误事件参数
    /// </summary>
    public class FutureErrorEventArgs
    {
    }
}
