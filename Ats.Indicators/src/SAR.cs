/*
 * Parabolic stop-and-reverse. _A, _B and _C record bar time, high and low, _M closes, _E the
 * extreme point, _D the acceleration factor, _G the side (+1 long, -1 short), and _malist the SAR.
 * Calculate appends a new index through AddBar, or revises the latest bar through UpdateClose,
 * which refreshes only the stored bar fields and the extreme, not the SAR. The first bar starts
 * long with the SAR at its low. nextPos and nextStep carry the side and factor chosen on one bar
 * into the next.
 */
using Ats.Core;

namespace Ats.Indicators
{
    public class SAR : Indicator
    {
        private BarSeries _bars = new BarSeries();
        private DataSeries _malist = new DataSeries();
        /// <summary>
        /// Defaults are overwritten by the constructor.
        /// </summary>
        public double AfStep = 0.02;
        public double AfLimit = 0.2;

        public TimeSeries _A = new TimeSeries();
        public DataSeries _B = new DataSeries();
        public DataSeries _C = new DataSeries();

        public DataSeries _M = new DataSeries();
        public DataSeries _D = new DataSeries();
        public DataSeries _E = new DataSeries();

        public IntSeries _G = new IntSeries();

        /// <summary>
        /// Factor chosen on the latest bar, capped at AfLimit.
        /// </summary>
        private double nextStep;

        /// <summary>
        /// Side applied to the next added bar: +1 long, -1 short.
        /// </summary>
        private int nextPos = 1;

        public DataSeries Data
        {
            get { return _malist; }
        }

        public IntSeries Position
        {
            get { return _G; }
        }

        public SAR(BarSeries barlist, double Step, double MaxP) : base(barlist)
        {
            AfStep = Step; AfLimit = MaxP;
            _bars = barlist;
        }

        public override void Calculate(int index)
        {
            IsValid = true;
            // An existing index is treated as the latest bar, since UpdateClose writes only the
            // last entries whatever the index.
            if (index < _A.Count)
            {
                UpdateClose(_bars[index]);
            }
            else
            {
                AddBar(_bars[index]);
            }
        }

        private void UpdateClose(Bar bar)
        {
            var currH = bar.High;
            var currL = bar.Low;
            _A.Last = bar.EndTime;
            _B.Last = currH;
            _C.Last = currL;

            // Only the extreme widens on a revised high or low; the stored SAR stays as computed.
            if (_G.Last > 0)
            {
                _E.Last = System.Math.Max(currH, _E.Last);
            }
            else if (_G.Last < 0)
            {
                _E.Last = System.Math.Min(currL, _E.Last);
            }

        }

        private int SarCount
        {
            get { return _malist.Count; }
        }
        private void InitHead(Bar bar)
        {
            var currL = bar.Low;
            var currH = bar.High;
            _A.Add(bar.EndTime);
            _B.Add(currH);
            _C.Add(currL);

            // Starting long, the extreme is the first high and the SAR is the first low.
            _E.Add(currH);
            _G.Add(1);
            _D.Add(AfStep);

            _malist.Add(currL);

            nextPos = 1;
            nextStep = System.Math.Min(AfLimit, _D.Last + AfStep);
        }
        private void AddBar(Bar bar)
        {
            var currL = bar.Low;
            var currH = bar.High;
            if (SarCount == 0)
            {
                InitHead(bar);
                return;
            }

            _A.Add(bar.EndTime);
            _B.Add(currH);
            _C.Add(currL);

            // Closes are recorded only from the second bar on, so _M is one entry shorter than the
            // other series.
            _M.Add(bar.Close);

            _G.Add(nextPos);

            if (nextPos > 0)
            {
                _E.Add(System.Math.Max(currH, _E.Last));

                // The SAR moves toward the extreme by the factor. Example: SAR 100, factor 0.02,
                // extreme 110 gives 100.2.
                var newVal = _malist.Last + _D.Last * (_E.Ago(1) - _malist.Last);
                _malist.Add(newVal);

                // A low at or below the new SAR flips the side to short.
                if (currL <= _malist.Last)
                {
                    nextPos = -1;
                    nextStep = AfStep;
                    _D.Add(nextStep);

                    _G.Last = nextPos;
                    // On reversal, the SAR jumps to the extreme reached during the long run, the
                    // extreme restarts at this bar's low, and the factor resets to AfStep.
                    _malist.Last = _E.Last;
                    _E.Last = currL;
                }
                else
                {
                    var dsNew = _D.Last;
                    // A high beyond the extreme read by _E.Ago(1) raises the factor by AfStep,
                    // capped at AfLimit. Example: 0.18 rises to 0.20 and then stays at 0.20.
                    if (currH > _E.Ago(1))
                    {
                        dsNew = _D.Last + AfStep;
                    }
                    nextStep = System.Math.Min(dsNew, AfLimit);
                    _D.Add(nextStep);
                }

            }
            else if (nextPos < 0)
            {

                // The short side mirrors the long side: the extreme tracks lows, and a high at or
                // above the SAR flips to long.
                _E.Add(System.Math.Min(currL, _E.Last));
                var newVal = _malist.Last + _D.Last * (_E.Ago(1) - _malist.Last);
                _malist.Add(newVal);
                if (currH >= _malist.Last)
                {
                    nextPos = 1;
                    nextStep = AfStep;
                    _D.Add(nextStep);

                    _G.Last = nextPos;
                    _malist.Last = _E.Last;
                    _E.Last = currH;
                }
                else
                {
                    var dsNew = _D.Last;
                    if (currL < _E.Ago(1))
                    {
                        dsNew = _D.Last + AfStep;
                    }
                    nextStep = System.Math.Min(dsNew, AfLimit);
                    _D.Add(nextStep);
                }
            }

        }

        public override double Ago(int n)
        {
            // n is clamped into 0..OrigBar.Count-1 before reading.
            n = System.Math.Max(0, n);
            n = System.Math.Min(OrigBar.Count - 1, n);
            return _malist.Ago(n);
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

        public override void Dispose()
        {
            if (_malist != null)
            {
                _malist.Clear();
            }
        }
    }
}
