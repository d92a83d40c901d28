/*
 * Exponential moving average of the source, stored per index in _malist. Init derives the
 * multiplier and seeds a slot for index 0. Each later value moves the previous average toward the
 * current source value by that multiplier, so indices must be calculated in increasing order.
 */
using Ats.Core;

namespace Ats.Indicators
{
    public class EMA : Indicator
    {
        private DataSeries _malist = new DataSeries();
        private int _N = 1;
        private double _multiplier = 1.0;

        public EMA(BarSeries barlist, int N, BarData bardata = BarData.Close) : base(barlist, bardata)
        {
            Init(N);
        }

        public EMA(ISeries series, int N) : base(series)
        {
            Init(N);
        }

        private void Init(int N)
        {
            if (N < 1) N = 1;
            _N = N;
            // N=9 gives 2/10 = 0.2.
            _multiplier = 2.0 / (N + 1);
            // Seed slot for index 0, so the first Calculate overwrites rather than appends.
            _malist.Add(0);
        }

        public override void Calculate(int index)
        {
            IsValid = true;
            if (index < _malist.Count)
            {
                if (index == 0)
                {
                    // The first average is the raw source value.
                    _malist[index] = OrigBar[index];
                }
                else
                {
                    // Example: previous 10, value 15, multiplier 0.2: (15-10)*0.2+10 = 11, rounded
                    // to 6 decimals.
                    _malist[index] = System.Math.Round((OrigBar[index] - _malist[index - 1]) * _multiplier + _malist[index - 1], 6);
                }
            }
            else
            {
                // Appending assumes index equals the count and that index-1 is already computed.
                _malist.Add(System.Math.Round((OrigBar[index] - _malist[index - 1]) * _multiplier + _malist[index - 1], 6));
            }
        }

        public override double Ago(int n)
        {
            return _malist.Ago(n);
        }

        public int N
        {
            get { return _N; }
        }

        public override double this[int index]
        {
            get
            {
                if (IsValid && index >= 0 && index < _malist.Count)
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
                if (!IsValid) return 0;
                return _malist[_malist.Count - 1];
            }

        }

        public override double First
        {
            get
            {
                if (!IsValid) return 0;
                return _malist[0];
            }

        }

    }

}
