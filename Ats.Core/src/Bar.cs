/*
 * Holds one bar's prices and volumes and lets a field be read by its BarData value. B2DWrapper
 * turns a BarSeries into a numeric ISeries over one chosen field. The wrapper stores the series
 * itself, so every read goes to the current bars and bars added later show up at once.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// K线
    /// </summary>
    [Serializable]
    public class Bar
    {
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public double Volume { get; set; }
        public double Turnover { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 按字段取值
        /// </summary>
        public double this[BarData bardata]
        {
            get
            {
                switch (bardata)
                {
                    case BarData.Open: return Open;
                    case BarData.High: return High;
                    case BarData.Low: return Low;
                    case BarData.Volume: return Volume;
                    case BarData.Turnover: return Turnover;
                    // Any value not listed, BarData.Close included, reads Close.
                    default: return Close;
                }
            }
        }
    }

    /// <summary>
    /// K线序列
    /// </summary>
    [Serializable]
    public class BarSeries : AtsList<Bar>
    {
    }

    /// <summary>
    /// K线序列某一字段的数值视图，随K线序列变化
    /// </summary>
    public class B2DWrapper : ISeries
    {
        private readonly BarSeries _bars;
        private readonly BarData _bardata;

        public B2DWrapper(BarSeries bars, BarData bardata)
        {
            _bars = bars;
            _bardata = bardata;
        }

        public int Count
        {
            get { return _bars.Count; }
        }

        public double this[int index]
        {
            get { return _bars[index][_bardata]; }
        }

        public double Ago(int n)
        {
            // Goes through AtsList.Ago, so Ago(0) is the chosen field of the newest bar and the
            // same range rules apply.
            return _bars.Ago(n)[_bardata];
        }
    }
}
