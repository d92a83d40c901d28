/*
 * Computes MACD from two EMAs of the source with the Short and Long periods. DIF is their
 * difference, DEA is a period-N EMA over the DIF series, and the MACD value is 2·(DIF − DEA); DIF
 * and MACD are rounded to 6 decimals. Init builds _dea on _dif and seeds one zero slot in both
 * series. Each Calculate(index) writes DIF before advancing _dea, and only then computes MACD,
 * because DEA reads DIF. The indexer, First, Last and Ago read the MACD series; DIF(n) and DEA(n)
 * count back from the latest value.
 */
using System;
using System.Linq;
using Ats.Core;

namespace Ats.Indicators
{
    public class MACD : Indicator
    {
        private EMA _dea;//_N日EMA(dif)
        private EMA _ema12;//12日EMA
        private EMA _ema26;//26日EMA
        private int _short = 12;//短期，默认12日
        private int _long = 26;//长期，默认26日
        private int _N = 9;//_N日加权平均,默认9日

        private DataSeries _dif = new DataSeries();//12日EMA - 26日EMA
        private DataSeries _macd = new DataSeries();//2*(dif - dea)

        public MACD(BarSeries barlist, int Short = 12, int Long = 26, int N = 9)
            : base(barlist)
        {
            _short = Short;
            _long = Long;
            _N = N;
            // Despite their names, these averages use the Short and Long periods passed in, not
            // fixed 12 and 26.
            _ema12 = new EMA(barlist, _short);
            _ema26 = new EMA(barlist, _long);
            Init();
        }

        public MACD(BarSeries barlist, BarData bardata, int Short = 12, int Long = 26, int N = 9)
            : base(barlist, bardata)
        {
            _short = Short;
            _long = Long;
            _N = N;
            _ema12 = new EMA(barlist, _short, bardata);
            _ema26 = new EMA(barlist, _long, bardata);
            Init();
        }

        public MACD(ISeries barlist, int Short = 12, int Long = 26, int N = 9)
            : base(barlist)
        {
            _short = Short;
            _long = Long;
            _N = N;
            _ema12 = new EMA(barlist, _short);
            _ema26 = new EMA(barlist, _long);
            Init();
        }

        private void Init()
        {
            _dea = new EMA(_dif, _N);
            // The seeded slot means index 0 takes the overwrite branch in Calculate.
            _dif.Add(0);
            _macd.Add(0);
        }

        public override double this[int index]
        {
            get { return _macd[index]; }
        }

        public override double Last
        {
            get
            {
                if (!IsValid)
                    return 0;
                return _macd[_macd.Count - 1];
            }
        }

        public override double First
        {
            get
            {
                if (!IsValid)
                    return 0;
                return _macd[0];
            }
        }

        public override void Calculate(int index)
        {
            _ema12.Calculate(index);
            _ema26.Calculate(index);
            // There is no warm-up: IsValid becomes true on the first call.
            IsValid = true;

            // An existing slot is overwritten; otherwise a value is appended and then read back at
            // index, so a new index must equal Count.
            if (index < _dif.Count)
            {
                _dif[index] = Math.Round(_ema12[index] - _ema26[index], 6);
                _dea.Calculate(index);
                // With a short EMA of 10.5 and a long EMA of 10.2, DIF is 0.3; a DEA of 0.1 then
                // gives a MACD of 2·0.2 = 0.4.
                _macd[index] = Math.Round((_dif[index] - _dea[index]) * 2, 6);
            }                
            else
            {
                _dif.Add(Math.Round(_ema12[index] - _ema26[index], 6));
                _dea.Calculate(index);
                _macd.Add(Math.Round((_dif[index] - _dea[index]) * 2, 6));
            }                
        }

        /// <summary>
        /// 返回倒数第N个值
        /// </summary>
        /// <param name="n">n为0返回最后一个值，n为1返回倒数第二个值，依此类推</param>
        public override double Ago(int n)
        {
            return _macd.Ago(n);
        }

        /// <summary>
        /// Reads DIF counted back from the latest value, so 0 is the most recent.
        /// </summary>
        public double DIF(int n)
        {
            return _dif.Ago(n);
        }

        public double DEA(int n)
        {
            return _dea.Ago(n);
        }
    }
}
