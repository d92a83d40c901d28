/*
 * Relative strength index over the source values. _B holds the values, _C the per-step gains, _E
 * the per-step losses, and _malist the RSI results. Once the source has N+1 values, the first
 * Calculate seeds the head with FormatHead and adds one RSI. Each later call recomputes the last
 * entries in place through UpdateClose if the value at _curIdx changed, then uses AddClose for
 * every newer value. Each RSI is the average of the last N gains over the average of the last N
 * gains plus losses.
 */
using System;
using System.Linq;
using Ats.Core;

namespace Ats.Indicators
{
    public class RSI : Indicator
    {
        int _N = 14;
        public int N
        {
            get { return _N; }
        }

        /// <summary>
        /// Bar list read by FormatHead for closes, while Calculate reads OrigBar.
        /// </summary>
        BarSeries _bars = new BarSeries();
        DataSeries _malist = new DataSeries();
        DataSeries _B = new DataSeries();
        DataSeries _C = new DataSeries();
        DataSeries _E = new DataSeries();
        /// <summary>
        /// Latest average gain (_D) and average loss (_F), set by CalculateRSI.
        /// </summary>
        double _D = 0.0;
        double _F = 0.0;
        /// <summary>
        /// Source value at _curIdx seen on the previous call, compared to detect a revised last
        /// value.
        /// </summary>
        double _latestValue = 0;
        /// <summary>
        /// Index of the last source value processed; it starts at n-1, the last value FormatHead
        /// covers.
        /// </summary>
        int _curIdx = -1;

        public override double this[int index]
        {
            get
            {
                // Positions beyond _curIdx return 0 here, but Last returns the final entry.
                if (IsValid && _malist != null && _malist.Count > 0 && index >= 0 && index <= _curIdx)
                {
                    return _malist[index];
                }

                return 0;
            }

        }

        public override double Last
        {
            get
            {
                if (IsValid && _malist.Count > 0)
                {
                    return _malist[_malist.Count - 1];
                }

                return 0;
            }

        }

        public override double First
        {
            get
            {
                if (IsValid && _malist.Count > 0)
                {
                    return _malist[0];
                }

                return 0;
            }

        }
        public RSI(BarSeries barlist, int n) : base(barlist)
        {
            if (n < 1) n = 1;
            _N = n;

            _bars = barlist;

            _curIdx = n - 1;
        }

        public void FormatHead()
        {
            // Loads the first N closes into _B with 50 as a placeholder RSI each. The first gain
            // and loss are 0, and each later step records a rise in _C or a fall in _E.
            for (int i = 0; i < N; i++)
            {
                double currv = _bars[i].Close;
                _B.Add(currv);
                _malist.Add(50);
                if (i == 0)
                {
                    _C.Add(0);
                    _E.Add(0);
                }
                else
                {
                    double lastv = _B[i - 1];
                    double diff = currv - lastv;
                    double absdiff = Math.Abs(diff);
                    if (diff > 0)
                    {
                        _C.Add(absdiff);
                        _E.Add(0);
                    }
                    else if (diff < 0)
                    {
                        _C.Add(0);
                        _E.Add(absdiff);
                    }
                    else
                    {
                        _C.Add(0);
                        _E.Add(0);
                    }
                }

            }
        }

        public override void Calculate()
        {
            // Nothing is produced until N+1 source values exist.
            if (OrigBar.Count < N + 1) return;

            if (!IsValid)
            {
                FormatHead();
                // FormatHead already filled positions 0..N-1 of _malist, so this value lands at
                // position N although _B ends at N-1. From here on, each RSI sits one position
                // after its last source value.
                double newrsivalue = CalculateRSI();
                _malist.Add(newrsivalue);
                _latestValue = OrigBar[N - 1];
                IsValid = true;
            }

            // A changed last value means the newest bar was revised, so its gain, loss and RSI are
            // rewritten instead of appended.
            double diff = OrigBar[_curIdx] - _latestValue;
            if (diff != 0)
            {
                UpdateClose(OrigBar[_curIdx]);
            }
            for (int i = _curIdx + 1; i < OrigBar.Count; i++)
            {
                AddClose(OrigBar[i]);
            }

            _curIdx = OrigBar.Count - 1;
            _latestValue = OrigBar[_curIdx];

        }

        public void UpdateClose(double currV)//注意：rsi的bar index  正好是现有bar index+1  调用前需要注意
        {
            // The prior value comes from _B.Ago(1), while the last slot of _B, _C, _E and _malist
            // is overwritten.
            double lastv = _B.Ago(1);

            _B.Last = currV;

            double diff = currV - lastv;
            double absdiff = Math.Abs(diff);
            if (diff > 0)
            {
                _C.Last = absdiff;
                _E.Last = 0;
            }
            else if (diff < 0)
            {
                _C.Last = 0;
                _E.Last = absdiff;
            }
            else
            {
                _C.Last = 0;
                _E.Last = 0;
            }

            double newrsivalue = CalculateRSI();
            _malist.Last = newrsivalue;
        }

        public void AddClose(double currV)
        {
            double lastv = _B.Last;
            _B.Add(currV);
            double diff = currV - lastv;
            double absdiff = Math.Abs(diff);
            if (diff > 0)
            {
                _C.Add(absdiff);
                _E.Add(0);
            }
            else if (diff < 0)
            {
                _C.Add(0);
                _E.Add(absdiff);
            }
            else
            {
                _C.Add(0);
                _E.Add(0);
            }

            double newrsivalue = CalculateRSI();
            _malist.Add(newrsivalue);
        }

        public double CalculateRSI()
        {
            double diffsum = 0;
            // Example with N=3: gains 1,0,2 give 1, losses 0,1,0 give 1/3, and the formula gives
            // 100*1/(4/3) = 75.
            for (int i = 0; i < N; i++)//根据公式求第一个值 ,上涨
            {
                int index = _C.Count - 1 - i;//从后往前,
                diffsum += _C[index];
            }
            diffsum /= N;
            _D = diffsum;
            diffsum = 0;
            for (int i = 0; i < N; i++)//根据公式求第一个值，下跌
            {
                int index = _E.Count - 1 - i;//从后往前,
                diffsum += _E[index];
            }
            diffsum /= N;
            _F = diffsum;

            return GetRSI_Formula(_D, _F);
        }

        public double GetRSI_Formula(double UpAvg, double DownAvg)
        {
            // With no movement in the window, it returns 50 rather than dividing by zero.
            if (UpAvg + DownAvg == 0) return 50;

            return Math.Round(100 * UpAvg / (UpAvg + DownAvg), 6);
        }

        public override double Ago(int n)
        {
            // n is clamped into 0..OrigBar.Count-1 before reading.
            n = Math.Max(0, n);
            n = Math.Min(OrigBar.Count - 1, n);
            return _malist.Ago(n);
        }
        public override void Dispose()
        {
            if (_malist != null)
            {
                _malist.Clear();
            }
        }
    }

}
