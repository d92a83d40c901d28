/*
 * Computes an adaptive moving average whose smoothing speed follows how directional the source has
 * been over the last _n steps. Calculate grows the _ama and _TotChg series together through
 * BeforeNewCalculate. It divides the net change over the window by the summed absolute one-step
 * moves in _TotChg, turns that ratio into a smoothing factor between the slow and fast EMA
 * factors, and moves the previous average toward the current source value. Each step reads the
 * idx-1 entries, so indices must be calculated in increasing order. The indexer, Last, First and
 * Ago all read _ama.
 */
using System;
using Ats.Core;

namespace Ats.Indicators
{
    /// <summary>
    /// Adaptive moving average
    /// </summary>
    public class AMA : Indicator // Adaptive moving average
    {
        readonly int _n = 10;
        readonly int FastAvgLength = 2;
        readonly int SlowAvgLength = 30;
        private DataSeries _ama = new DataSeries();
        /// <summary>
        /// Gap between the fast and slow EMA factors, set by Init; the efficiency ratio scales it.
        /// </summary>
        double SFDiff = Double.MinValue;
        /// <summary>
        /// Running sum of absolute one-step changes, kept to at most the last _n moves.
        /// </summary>
        DataSeries _TotChg = new DataSeries();

        /// <summary>
        /// Adaptive moving average
        /// </summary>
        /// <param name="barlist"></param>
        /// <param name="Short">Fast avg length, 2</param>
		/// <param name="Long">Slow avg length, 30</param>
		/// <param name="N">Lookback period over which to measure. 10</param>
		public AMA(BarSeries barlist, int Short = 2, int Long = 30, int N = 10) : base(barlist)
        {
            // The readonly fields are assigned here before Init, because Init reads them.
            FastAvgLength = Short; SlowAvgLength = Long; _n = N;
            Init();
        }
        /// <summary>
        /// Adaptive moving average
        /// </summary>
        /// <param name="barlist"></param>
        /// <param name="bardata">Open,High,Low,Close,Volume,TradeCount,TotalValue</param>
        /// <param name="Short">Fast avg length, 2</param>
		/// <param name="Long">Slow avg length, 30</param>
		/// <param name="N">Lookback period over which to measure. 10</param>
		public AMA(BarSeries barlist, BarData bardata, int Short = 2, int Long = 30, int N = 10) : base(barlist, bardata)
        {
            FastAvgLength = Short; SlowAvgLength = Long; _n = N;
            Init();
        }
        public AMA(ISeries barlist, int Short = 2, int Long = 30, int N = 10) : base(barlist)
        {
            FastAvgLength = Short; SlowAvgLength = Long; _n = N;
            Init();
        }

        private void Init()
        {
            // With Short=2 and Long=30: 2/3 - 2/31 ≈ 0.6667 - 0.0645 = 0.6022.
            SFDiff = 2.0 / (FastAvgLength + 1) - 2.0 / (SlowAvgLength + 1);
        }

        public override double this[int index]
        {
            get { return _ama[index]; }
        }

        public override double Last
        {
            get
            {
                if (!IsValid) return 0;
                return _ama[_ama.Count - 1];
            }

        }

        public override double First
        {
            get
            {
                if (!IsValid) return 0;
                return _ama[0];
            }

        }
        public override void Calculate(int idx)
        {
            IsValid = true;
            // A new index appends a zero slot to both series, so idx can be at most one past the
            // current end.
            if (idx >= _ama.Count)
            {
                BeforeNewCalculate();
            }
            if (idx <= 0)
            {
                _ama[0] = OrigBar[0];
                _TotChg[0] = 0;
                return;
            }

            double ch = 0;
            // Until _n earlier values exist, the net change is measured from bar 0.
            if (idx < _n)
            {
                ch = Math.Abs(OrigBar[idx] - OrigBar[0]);
            }
            else if (idx >= _n)
            {
                ch = Math.Abs(OrigBar[idx] - OrigBar[idx - _n]);
            }

            // Up to _n the sum only grows; after that, the oldest move (idx-_n-1 to idx-_n) is
            // subtracted, so the window spans the same _n moves as the net change.
            if (idx <= _n)
            {
                _TotChg[idx] = _TotChg[idx - 1] + Math.Abs(OrigBar[idx] - OrigBar[idx - 1]);
            }
            else if (idx > _n)
            {
                _TotChg[idx] = _TotChg[idx - 1] + Math.Abs(OrigBar[idx] - OrigBar[idx - 1]) - Math.Abs(OrigBar[idx - _n] - OrigBar[idx - _n - 1]);
            }

            if (idx > 1)
            {
                double er = 0;
                // A flat window leaves er at 0, which selects the slowest factor.
                if (_TotChg[idx] > 0)
                {
                    er = ch / _TotChg[idx];
                }
                // The factor is squared. er=1 gives (2/3)^2 ≈ 0.444, and er=0 gives (2/31)^2 ≈
                // 0.00416, with the defaults.
                double sc = Math.Pow((2.0 / (SlowAvgLength + 1) + er * SFDiff), 2);
                _ama[idx] = Math.Round(_ama[idx - 1] + sc * (OrigBar[idx] - _ama[idx - 1]), 6);
            }
            else
            {
                // Index 1 has no earlier average worth smoothing, so it copies the source value.
                _ama[idx] = OrigBar[idx];
            }
        }

        private void BeforeNewCalculate()
        {
            _ama.Add(0);
            _TotChg.Add(0);
        }

        public override double Ago(int n)
        {
            return _ama.Ago(n);
        }

        /// <summary>
        /// Both owned series are cleared before the base class disposes.
        /// </summary>
        public override void Dispose()
        {
            if (_TotChg != null)
            {
                _TotChg.Clear();
            }
            if (_ama != null)
            {
                _ama.Clear();
            }
            base.Dispose();
        }

    }
}
