/*
 * Computes KDJ values (K, D, J and the raw RSV) for each bar of a bar series and keeps them in
 * _kdjList, indexed by bar. Init pads the list with N-1 entries of 50, so the first real entry,
 * for bar N-1, lands at list index N-1. The first Calculate() call that finds at least N bars
 * fills entries for every bar from N-1 onward. Later calls recompute the entry at _curIdx when
 * OrigBar's value there has changed since the last call, then append entries for any new bars. K,
 * D, J, R and Date read entries counted back from _curIdx. The indexer, First, Last and Ago read K
 * across the whole list, padding included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ats.Core;

namespace Ats.Indicators
{
    public class Kdj : Indicator
    {
        public int N //KDJ统计周期
        {
            get
            {
                return _n;
            }
        }

        private int _n = 9;//KDJ计算周期 K值：nKc = 2/3*nK0 + 1/3*(100 - Rsv)  D值：nDc = 2/3*nD0 + 1/3*ncK   RSV = (ck - min)*100/(max - min) J值：3k - 2d      
        private int _m1 = 3;
        private int _m2 = 3;
        /// <summary>
        /// RSV of the entry most recently computed by Calculate.
        /// </summary>
        private double _rsv = double.MinValue;
        private BarSeries _bars = new BarSeries();
        private readonly IList<KdjValue> _kdjList = new List<KdjValue>();
        /// <summary>
        /// Index of the last computed entry; before the first full calculation it points at bar
        /// N-1.
        /// </summary>
        private int _curIdx = -1;
        /// <summary>
        /// OrigBar's value at _curIdx when it was last computed; a change in that value triggers a
        /// recompute of that entry.
        /// </summary>
        private double _latestValue = double.MinValue;

        public Kdj(BarSeries barlist, int n = 9, int m1 = 3, int m2 = 3)
            : base(barlist)
        {
            Init(barlist, n, m1, m2);
        }

        private void Init(BarSeries barlist, int n, int m1, int m2)
        {
            _bars = barlist;
            // A period below 1 is raised to 1, so with N of 1 no padding entries are added.
            if (n < 1)
            {
                n = 1;
            }
            _n = n;
            _m1 = m1;
            _m2 = m2;

            _curIdx = n - 1;
            //由于在KDJ指标中的K、D、RSV三个数值的起点是N-1周期，反推N-2之前的起点的数据设置为50（参照主流软件做法）
            for (int i = 0; i < N - 1; i++)
            {
                // Padding entries carry the creation time as their Date, not a bar time.
                KdjValue kdjTmp = new KdjValue
                {
                    Date = DateTime.Now,
                    KValue = 50,
                    DValue = 50,
                    JValue = 50,
                    RsvValue = 50
                };
                _kdjList.Add(kdjTmp);
            }
        }

        public override void Dispose()
        {
            if (_kdjList != null)
            {
                _kdjList.Clear();
            }
        }

        public override double this[int index]
        {
            get { return _kdjList[index].KValue; }
        }

        /// <summary>
        /// 获取最后一个K值
        /// </summary>
        public override double Last
        {
            get
            {
                if (IsValid)
                    return _kdjList[_kdjList.Count - 1].KValue;
                return 0.0;
            }
        }

        /// <summary>
        /// 获取开始K值
        /// </summary>
        public override double First
        {
            get
            {
                // Entry 0 is a 50 padding entry whenever N is above 1.
                if (IsValid)
                    return _kdjList[0].KValue;
                return 0.0;
            }
        }

        /// <summary>
        /// 返回倒数第N个K值
        /// </summary>
        public override double Ago(int n)
        {
            // An offset past the start of the list returns 0 instead of throwing.
            if (IsValid && (_kdjList.Count > n))
            {
                return _kdjList[_kdjList.Count - 1 - n].KValue;
            }
            return 0.0;
        }

        private int GetBackN(int n)
        {
            // Clamps the offset into 0.._curIdx: with _curIdx 10, an offset of 15 becomes 10 and
            // an offset of -2 becomes 0.
            return Math.Min(Math.Max(0, n), _curIdx);
        }

        /// <summary>
        /// 返回倒数第N个K值
        /// </summary>
        public double K(int n)
        {
            n = GetBackN(n);
            if (IsValid)
            {
                return _kdjList[_curIdx - n].KValue;
            }
            return 0.0;
        }

        public double D(int n)
        {
            n = GetBackN(n);
            if (IsValid)
            {
                return _kdjList[_curIdx - n].DValue;
            }
            return 0.0;
        }

        public double J(int n)
        {
            n = GetBackN(n);
            if (IsValid)
            {
                return _kdjList[_curIdx - n].JValue;
            }
            return 0.0;
        }

        public double R(int n)
        {
            n = GetBackN(n);
            if (IsValid)
            {
                return _kdjList[_curIdx - n].RsvValue;
            }
            return 0.0;
        }

        public DateTime Date(int n)
        {
            n = GetBackN(n);
            return IsValid ? _kdjList[_curIdx - n].Date : DateTime.Now;
        }

        /// <summary>
        /// RSV is the close's position within the lowest low and highest high of the last N bars: a
        /// low of 8, a high of 12 and a close of 11 give (11-8)*100/4 = 75.
        /// </summary>
        public double GetRsv(int index)
        {            
            //max、min的起始点
            double min = Double.MaxValue;
            double max = Double.MinValue;
            for(int i=0; i<N; i++)
            {
                // Below index N-1 both bounds become 50, so the flat-range branch recurses down to
                // index 0, and such calls return 0.
                if(index < N - 1)
                {
                    //计算前N-1根Bar时，由于N-1之前的起始数值都设置为50，所以遇到此情况特殊处理
                    min = Math.Min(min, 50);
                    max = Math.Max(max, 50);
                }
                else
                {
                    Bar curbar = _bars[index-i];
                    min = Math.Min(min, curbar.Low);
                    max = Math.Max(max, curbar.High);
                }
            }

            // A flat range (for example, every bar with high equal to low) reuses the previous
            // bar's RSV, recursing back until a range exists or index 0 gives 0.
            if(Math.Abs(max - min) < 0.00001)
            {
                if (index == 0)
                    return 0;
                return GetRsv(index - 1);
            }
            double rsv = (_bars[index].Close - min) * 100 / (max - min);
            return rsv;
        }

        //非平滑移动平均，计算x的加权平均数，加权因子为n，前一个非平滑平均数据为lsma时： SMA = (M*X + (n-M)*Y)/n 
        private double GetSma(double x, int n, int m, double lsma)
        {
            // Callers pass the smoothing period as n and 1 as m: with a period of 3, x 80 and a
            // previous value of 50, this gives (80 + 2*50)/3 = 60.
            return (m * x + (n - m) * lsma) / n;
        }

        public override void Calculate()
        {
            // Until N bars exist nothing is computed, IsValid stays false, and the accessors
            // return 0.
            if (OrigBar.Count < N)
            {
                return;
            }

            if (!IsValid)
            {
                // The list holds exactly N-1 padding entries here, so each Add lands at list index
                // i.
                for (int i = N - 1; i < OrigBar.Count; i++)
                {
                    double rsv = GetRsv(i);
                    // With N of 1 there is no seeded entry, so the first bar smooths from 50.
                    KdjValue prev = i > 0 ? _kdjList[i - 1] : new KdjValue { KValue = 50, DValue = 50 };
                    KdjValue cur = new KdjValue()
                    {
                        KValue = Math.Round(GetSma(rsv, _m1, 1, prev.KValue), 6),
                    };
                    cur.DValue = Math.Round(GetSma(cur.KValue, _m2, 1, prev.DValue), 6);
                    cur.JValue = Math.Round(3 * cur.KValue - 2 * cur.DValue, 6);
                    cur.Date = _bars[i].BeginTime;
                    cur.RsvValue = rsv;
                    _kdjList.Add(cur);
                }
                // After the first pass the last bar's value is recorded, so the recompute check
                // below does nothing on this same call.
                _curIdx = OrigBar.Count - 1;
                _latestValue = OrigBar[_curIdx];
                IsValid = true;
            }

            // The entry at _curIdx is rebuilt when the value there differs from the recorded one
            // by more than AtsConstant.MinDouble.
            if (Math.Abs(OrigBar[_curIdx] - _latestValue) > AtsConstant.MinDouble)
            {
                _rsv = GetRsv(_curIdx);
                KdjValue prev = _curIdx > 0 ? _kdjList[_curIdx - 1] : new KdjValue { KValue = 50, DValue = 50 };
                // The entry is rebuilt from the previous entry and written back into the list in
                // place, so its index does not change.
                KdjValue cur = _kdjList[_curIdx];
                cur.KValue = Math.Round(GetSma(_rsv, _m1, 1, prev.KValue), 6);
                cur.DValue = Math.Round(GetSma(cur.KValue, _m2, 1, prev.DValue), 6);
                cur.JValue = Math.Round(3 * cur.KValue - 2 * cur.DValue, 6);
                cur.Date = _bars[_curIdx].BeginTime;
                cur.RsvValue = _rsv;
                _kdjList[_curIdx] = cur;
            }

            // Bars added since the last call are appended one at a time, each built from the entry
            // before it.
            for (int i = _curIdx + 1; i < OrigBar.Count; i++)
            {
                _rsv = GetRsv(i);
                KdjValue prev = _kdjList[i - 1];
                KdjValue cur = new KdjValue()
                {
                    KValue = Math.Round(GetSma(_rsv, _m1, 1, prev.KValue), 6),
                };
                cur.DValue = Math.Round(GetSma(cur.KValue, _m2, 1, prev.DValue), 6);
                cur.JValue = Math.Round(3 * cur.KValue - 2 * cur.DValue, 6);
                cur.Date = _bars[i].BeginTime;
                cur.RsvValue = _rsv;
                _kdjList.Add(cur);
            }
            // These must be updated after appending, so that the next call compares against the
            // newest bar.
            _curIdx = OrigBar.Count - 1;
            _latestValue = OrigBar[_curIdx];
        }
    }
}
