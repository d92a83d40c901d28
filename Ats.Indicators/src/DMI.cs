/*
 * Computes an ADX line and a further-smoothed ADXR from a bar series. Each Calculate(idx) writes
 * the raw +DM, -DM and true range for the bar into their own series. It then advances the period-n
 * EMAs built on those series, turns the results into +DI and -DI as percentages of the smoothed
 * range, and stores DX. Finally it advances the period-m EMA over DX and the EMA over that. Values
 * are written before the matching EMA is advanced, so call order within Calculate matters. The
 * indexer, First, Last and Ago read ADX, while Adxr and AgoAdxr read ADXR.
 */
using System;
using System.Linq;
using Ats.Core;

namespace Ats.Indicators
{
    public class DMI : Indicator
    {
        private readonly BarSeries _lstbars;
        private readonly EMA _mtr;
        private readonly EMA _dmp;
        private readonly EMA _dmm;
        private readonly EMA _adx;
        private readonly EMA _adxr;
        private readonly int _n;
        private readonly int _m;
        /// <summary>
        /// These raw series are the inputs of the EMAs built in the constructor, so each slot must
        /// hold its value before that EMA is calculated.
        /// </summary>
        private readonly DataSeries _lstmtr = new DataSeries();
        private readonly DataSeries _lstdmp = new DataSeries();
        private readonly DataSeries _lstdmm = new DataSeries();
        private readonly DataSeries _lstadx = new DataSeries();

        /// <param name="barlist"></param>
        /// <param name="n">DMI周期</param>
        /// <param name="m">DMI中ADX统计的均线周期，可设定为和N一样大小</param>
        public DMI(BarSeries barlist, int n, int m)
            : base(barlist)
        {
            _lstbars = barlist;
            _n = n;
            _m = m;
            _dmp = new EMA(_lstdmp, n);
            _dmm = new EMA(_lstdmm, n);
            _mtr = new EMA(_lstmtr, n);
            _adx = new EMA(_lstadx, m);
            // ADXR is built on the ADX average itself, so it is always advanced after _adx.
            _adxr = new EMA(_adx, m);
        }

        public override double this[int index]
        {
            get { return _adx[index]; }
        }

        public override double Last
        {
            get
            {
                return _adx.Last;
            }
        }

        public override double First
        {
            get
            {
                return _adx.First;
            }
        }

        public override void Calculate(int idx)
        {
            // One slot is added to each raw series per new index, so indexes must arrive one at a
            // time in rising order.
            if (idx >= _lstmtr.Count)
            {
                BeforeNewCalculate();
            }

            // Bar 0 has no previous bar, so its raw slots keep the values BeforeNewCalculate gave
            // them (0, and 100 for DX), and only the averages advance.
            if (idx == 0)
            {
                _dmp.Calculate(idx);
                _dmm.Calculate(idx);
                _mtr.Calculate(idx);
                _adx.Calculate(idx);
                _adxr.Calculate(idx);
                return;
            }

            Bar curbar = _lstbars[idx];
            Bar prebar = _lstbars[idx - 1];
            double upMove = curbar.High - prebar.High;
            double downMove = prebar.Low - curbar.Low;
            // Only the larger move counts, and only if it is positive: highs 12 against 10 give
            // upMove 2, lows 9 against 8 give downMove -1, so +DM is 2 and -DM is 0. Equal moves
            // give 0 to both.
            double dmp = (upMove > 0 && upMove > downMove) ? upMove : 0;
            double dmm = (downMove > 0 && downMove > upMove) ? downMove : 0;
            _lstdmp[idx] = dmp;
            _lstdmm[idx] = dmm;
            double x = curbar.High - curbar.Low;
            double y = Math.Abs(curbar.High - prebar.Close);
            double z = Math.Abs(curbar.Low - prebar.Close);
            // True range is the largest of the three spans: high 12, low 9 and previous close 8
            // give 3, 4 and 1, so 4.
            double mtr = (x > y) ? x : y;
            mtr = (mtr > z) ? mtr : z;
            _lstmtr[idx] = mtr;
            _dmp.Calculate(idx);
            _dmm.Calculate(idx);
            _mtr.Calculate(idx);
            // A zero smoothed true range (its movements are then zero too) gives NaN here.
            double dip = (_dmp.Last * 100) / _mtr.Last;
            double dim = (_dmm.Last * 100) / _mtr.Last;
            // With +DI 30 and -DI 10 this gives |10-30|/40*100 = 50. With no directional movement
            // (both DI zero, or NaN as above) it is 0, so no NaN reaches the ADX average.
            double adx = (dim + dip) > 0 ? Math.Abs((dim - dip) / (dim + dip)) * 100 : 0;
            _lstadx[idx] = adx;
            _adx.Calculate(idx);
            _adxr.Calculate(idx);
            // Validity follows the ADX average alone.
            IsValid = _adx.IsValid;
        }

        private void BeforeNewCalculate()
        {
            _lstmtr.Add(0);
            _lstdmp.Add(0);
            _lstdmm.Add(0);
            // The DX slot starts at 100, and only bar 0 keeps that value, because every later
            // index overwrites it.
            _lstadx.Add(100);
        }

        public double Adxr(int index)
        {
            return _adxr[index];
        }

        public double AgoAdxr(int n)
        {
            return _adxr.Ago(n);
        }

        /// <summary>
        /// 返回倒数第N个值
        /// </summary>
        /// <param name="n">n为0返回最后一个值，n为1返回倒数第二个值，依此类推</param>
        public override double Ago(int n)
        {
            return _adx.Ago(n);
        }
    }
}
