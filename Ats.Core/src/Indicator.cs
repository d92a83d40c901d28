/*
 * Base class for indicators computed over another series: either a bar series read through one
 * price field, or any ISeries. Calculate walks the source incrementally. It remembers the last
 * index it processed and that index's value, and passes each new index to the per-index
 * Calculate(int) that subclasses override. The Cross overloads compare this indicator over two
 * consecutive points, read through Ago, with another indicator, a bar series field or a constant.
 * Derived classes supply the indexer, First, Last, Ago and IsValid.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 指标基类
    /// </summary>
    public abstract class Indicator : ISeries, IDisposable
    {

        public Indicator(BarSeries barlist, BarData bardata = BarData.Close)
        {
            // The bar series and the chosen field (Close by default) are combined into a
            // B2DWrapper, so the rest of the class reads the source as a plain ISeries.
            OrigBar = new B2DWrapper(barlist, bardata);
        }

        public Indicator(ISeries series)
        {
            OrigBar = series;
        }

        public virtual void Calculate()
        {
            // 为了性能优化，没有必要计算全部的K线，只需要运算最后n根K线
            // 核心思路是，用一个变量cur_idx记录上次计算到哪根了，不必重头开始计算。开销大！
            // 抽象到计算某根确切K线的值  Calculate(int index)
            // 如果没有数据，就直接退出
            if (OrigBar.Count == 0)
                return;
            // Re-runs the last processed index when its source value has changed since the
            // previous pass, which covers a last bar that is still updating. On the first call
            // _latestValue is double.MinValue, so index 0 is computed here and indexes 1..Count-1
            // by the loop. With 5 points it computes 0 to 4; a later call with 7 points recomputes
            // 4 only if its value moved, then computes 5 and 6.
            if (OrigBar[_curIdx] != _latestValue)
                Calculate(_curIdx);

            for (int n = _curIdx + 1; n < OrigBar.Count; n++)
                Calculate(n);
            //这是计算过的最后一跟索引
            _curIdx = OrigBar.Count - 1;
            _latestValue = OrigBar[_curIdx];
        }

        public virtual void Calculate(int index)
        {
        }

        public virtual EnumCross Cross(Indicator indicator)
        {
            return Cross(indicator, 0);
        }

        public virtual EnumCross Cross(Indicator indicator, int agoN)
        {
            // Needs at least agoN+2 points in both sources, because the test compares the point at
            // agoN+1 with the point at agoN. A negative agoN, or either indicator being invalid,
            // also yields None.
            if (agoN < 0 || !IsValid || !indicator.IsValid || OrigBar.Count < agoN + 2 ||
                indicator.OrigBar.Count < agoN + 2)
                return EnumCross.None;

            // Bias is the other series minus this one. A change from negative to positive means
            // this indicator went from above the other to below it, reported as Below; positive to
            // negative is Above. A bias of exactly zero at either point gives None, so biases of
            // -1 then 0 do not count as a cross.
            double lastBias = indicator.Ago(agoN + 1) - Ago(agoN + 1);
            double thisBias = indicator.Ago(agoN) - Ago(agoN);

            if (lastBias < 0 && thisBias > 0)
                return EnumCross.Below;

            if (lastBias > 0 && thisBias < 0)
                return EnumCross.Above;

            return EnumCross.None;
        }

        public virtual EnumCross Cross(BarSeries barlist)
        {
            return Cross(barlist, 0);
        }

        public virtual EnumCross Cross(BarSeries barlist, int agoN)
        {
            if (agoN < 0 || !IsValid || barlist.Count < agoN + 2 || OrigBar.Count < agoN + 2)
                return EnumCross.None;

            // Same sign test as the indicator overload, but against the bar's close. For example,
            // close 10 against indicator 11 gives -1, then close 12 against 11 gives +1, so the
            // result is Below.
            double lastBias = barlist.Ago(agoN + 1)[BarData.Close] - Ago(agoN + 1);
            double thisBias = barlist.Ago(agoN)[BarData.Close] - Ago(agoN);

            if (lastBias < 0 && thisBias > 0)
                return EnumCross.Below;

            if (lastBias > 0 && thisBias < 0)
                return EnumCross.Above;

            return EnumCross.None;
        }

        public virtual EnumCross Cross(BarSeries barlist, BarData bardata)
        {
            return Cross(barlist, bardata, 0);
        }

        public virtual EnumCross Cross(BarSeries barlist, BarData bardata, int agoN)
        {
            if (agoN < 0 || !IsValid || barlist.Count < agoN + 2 || OrigBar.Count < agoN + 2)
                return EnumCross.None;

            // The caller-chosen bar field replaces the close price; otherwise the two-point test
            // is the same.
            double lastBias = barlist.Ago(agoN + 1)[bardata] - Ago(agoN + 1);
            double thisBias = barlist.Ago(agoN)[bardata] - Ago(agoN);

            if (lastBias < 0 && thisBias > 0)
                return EnumCross.Below;

            if (lastBias > 0 && thisBias < 0)
                return EnumCross.Above;

            return EnumCross.None;
        }

        public virtual EnumCross Cross(double dvalue)
        {
            return Cross(dvalue, 0);
        }

        public virtual EnumCross Cross(double dvalue, int agoN)
        {
            if (agoN < 0 || !IsValid || OrigBar.Count < agoN + 2)
                return EnumCross.None;

            // The constant acts as the other line. A move of the indicator from 49 to 51 across 50
            // gives biases of +1 then -1, so the result is Above.
            double lastBias = dvalue - Ago(agoN + 1);
            double thisBias = dvalue - Ago(agoN);

            if (lastBias < 0 && thisBias > 0)
                return EnumCross.Below;

            if (lastBias > 0 && thisBias < 0)
                return EnumCross.Above;

            return EnumCross.None;
        }

        public virtual void Dispose()
        {
        }

        #region 保护方法和属性
        /// <summary>
        /// Assigned only by the constructors. Count reports its length, or 0 when it is null.
        /// </summary>
        protected ISeries OrigBar { get; private set; }
        private double _latestValue = double.MinValue;
        private int _curIdx = 0;
        #endregion 保护方法和属性

        #region ISeries 成员的实现
        public abstract double this[int index] { get; }

        public abstract double Last { get; }

        public abstract double First { get; }

        public abstract double Ago(int n);

        /// <summary>
        /// 指标跟K线序列数量的一致性
        /// </summary>
        public bool IsValid { get; protected set; }
        /// <summary>
        /// 指标序列的个数
        /// </summary>
        public int Count
        {
            get
            {
                if (OrigBar == null)
                    return 0;

                return OrigBar.Count;
            }
        }

        #endregion ISeries 成员的实现

    }

}
