/*
 * Computes a middle line, a rolling standard deviation and upper and lower bands at mid ± K·std,
 * rounding the deviation and the bands to 6 decimals. Calculate(index) is called once per bar
 * index in rising order. Each call first adds a zero slot to the three band series when the index
 * is new, then advances _mid, and fills the slots once at least N bars exist. Mid, Up, Down and
 * Standard return 0 until the first filled calculation sets IsValid. The indexer, Ago, First and
 * Last all read the middle line.
 */
using System;
using System.Linq;
using Ats.Core;



namespace Ats.Indicators
{
    public class Bolling : Indicator
    {
        public int N { get { return _N; } }

        public double K { get { return _K; } }

        private int _N = 20;//均线、统计标准差周期
        private double _K = 2.0;//上下轨宽度

        private MA _mid;//中轨=周期_N的均价均线
        private DataSeries _upLst = new DataSeries();//上轨=_mid + _K*_std
        private DataSeries _downLst = new DataSeries();//下轨=_mid - _K*_std
        private DataSeries _stdLst = new DataSeries();//标准差

        /// <summary>
        /// The three constructors differ only in the source they take, and each passes the same
        /// source and N on to _mid.
        /// </summary>
        public Bolling(BarSeries barlist, int N = 20, double K = 2.0)
            : base(barlist)
        {
            _N = N;
            _K = K;
            _mid = new MA(barlist, N);
        }

        public Bolling(BarSeries barlist, BarData bardata, int N = 20, double K = 2.0)
            : base(barlist, bardata)
        {
            _N = N;
            _K = K;
            _mid = new MA(barlist, bardata, N);
        }

        public Bolling(ISeries barlist, int N = 20, double K = 2.0)
            : base(barlist)
        {
            _N = N;
            _K = K;
            _mid = new MA(barlist, N);
        }

        /// <summary>
        /// 返回倒数第N个值
        /// </summary>
        /// <param name="n">n为0返回最后一个值，n为1返回倒数第二个值，依此类推</param>
        public override double Ago(int n)
        {            
            return _mid.Ago(n);
        }

        public double Mid(int n = 0)
        {
            // IsValid is set only by Calculate, so this returns 0 until N bars have been
            // processed.
            return (IsValid) ? _mid.Ago(n) : 0;
        }

        public double Standard(int n = 0)
        {
            return (IsValid) ? _stdLst.Ago(n) : 0;
        }

        public double Up(int n = 0)
        {
            return (IsValid) ? _upLst.Ago(n) : 0;
        }

        public double Down(int n = 0)
        {
            return (IsValid) ? _downLst.Ago(n) : 0;
        }

        public override double this[int index]
        {
            get { return _mid[index]; }
        }

        public override double Last
        {
            get
            {
                if (IsValid)
                {
                    return _mid[_mid.Count - 1];
                }

                return 0;
            }
        }

        public override double First
        {
            get
            {
                if (IsValid)
                {
                    return _mid[0];
                }

                return 0;
            }
        }

        public override void Calculate(int index)
        {
            // Only one slot is added per call, so an index may be at most Count; a larger jump
            // would make the writes below go out of range.
            if(index >= _upLst.Count)
            {
                _upLst.Add(0);
                _downLst.Add(0);
                _stdLst.Add(0);
            }
            // The middle line is advanced even during warm-up, so it keeps one value per processed
            // index.
            _mid.Calculate(index);
            // While fewer than N bars are held, the band slots keep their 0 placeholders.
            if (OrigBar.Count < N)
                return;

            IsValid = true;
            // The middle value at this index is passed to the deviation helper as the mean of the
            // window.
            double sum = _mid[index];

            //统计过去N天的标准差
            double std = MathHelper.Standard(OrigBar, index - N + 1, N, sum);
            // The window starts at index - N + 1 and spans N bars; with N 20 and index 25 it
            // covers bars 6 to 25.
            std = Math.Round(std, 6);
            _stdLst[index] = std;

            //上下轨计算
            _upLst[index] = Math.Round(sum + K*std, 6);
            // With a mid of 100, a std of 1.5 and K 2, the upper band is 103 and the lower band is
            // 97.
            _downLst[index] = Math.Round(sum - K*std, 6);
        }

        public override void Dispose()
        {
            // Only the three band series are cleared; _mid is left as it is.
            if (_upLst != null)
            {
                _upLst.Clear();
            }
            if (_downLst != null)
            {
                _downLst.Clear();
            }
            if (_stdLst != null)
            {
                _stdLst.Clear();
            }
        }
    }
}
