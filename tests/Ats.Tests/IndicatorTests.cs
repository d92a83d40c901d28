/*
 * Checks the indicators against hand-worked figures on a fixed five-bar series. Bars are fed one
 * at a time, so values built up bar by bar are compared with values from a single pass. Feed adds
 * bars and calls Calculate after each one. It then rewrites the newest bar's close and high to 14
 * and calculates again, so each expected list has six entries and the last entry is the newest bar
 * recomputed. The tests read Last, the indexer and the per-bar accessors afterwards to check
 * values at earlier bars. The cross test compares finished series with each other, with bar fields
 * and with fixed values.
 */
using System;
using System.Collections.Generic;
using Ats.Core;
using Ats.Indicators;
using Xunit;

namespace Ats.Tests
{
    /// <summary>
    /// Five bars: a rise, a gap up, a fall and a flat close. Expected figures are worked out by
    /// hand from the formulas in each indicator's file.
    /// </summary>
    public class IndicatorTests
    {
        /// <summary>
        /// Rows are open, high, low, close. The closes run 10, 11, 12, 11, 11, and most traced
        /// figures below use them.
        /// </summary>
        static readonly double[][] Ohlc =
        {
            new[] { 10, 10.5, 9.5, 10 },
            new[] { 10, 11.5, 10, 11 },
            new[] { 11, 12.5, 11.5, 12 },
            new[] { 12, 12, 10.5, 11 },
            new[] { 11, 11.5, 10.5, 11 },
        };

        /// <summary>
        /// Bar i covers the minute starting i minutes after the fixed start, so bar 4's BeginTime
        /// is the value that Kdj.Date(0) is checked against.
        /// </summary>
        static Bar MakeBar(int i)
        {
            var start = new DateTime(2018, 1, 2, 9, 30, 0).AddMinutes(i);
            return new Bar { Open = Ohlc[i][0], High = Ohlc[i][1], Low = Ohlc[i][2], Close = Ohlc[i][3], BeginTime = start, EndTime = start.AddMinutes(1) };
        }

        /// <summary>
        /// Builds the whole five-bar series at once, for indicators calculated in a single pass.
        /// </summary>
        static BarSeries AllBars()
        {
            var bars = new BarSeries();
            for (int i = 0; i < Ohlc.Length; i++) bars.Add(MakeBar(i));
            return bars;
        }

        /// <summary>
        /// Adds the bars one at a time with a Calculate after each, records the newest value after
        /// each bar, then moves the newest bar to close (and top) at 14 and calculates again.
        /// </summary>
        static List<double> Feed(BarSeries bars, Indicator indicator, Func<double> newest)
        {
            var seen = new List<double>();
            for (int i = 0; i < Ohlc.Length; i++)
            {
                bars.Add(MakeBar(i));
                indicator.Calculate();
                seen.Add(newest());
            }
            // Only the newest bar changes after its Calculate, so the sixth value is that bar
            // recomputed with a close and high of 14.
            bars.Last.Close = 14;
            bars.Last.High = 14;
            indicator.Calculate();
            seen.Add(newest());
            return seen;
        }

        /// <summary>
        /// Compares the lengths first and then each value to five decimal places, which is why the
        /// hand-worked figures carry six digits.
        /// </summary>
        static void Near(double[] expected, IList<double> actual)
        {
            Assert.Equal(expected.Length, actual.Count);
            for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], actual[i], 5);
        }

        [Fact]
        public void MovingAverageUsesPartialWindows()
        {
            var bars = new BarSeries();
            var ma = new MA(bars, 3);
            // Period 3 over the closes: bar 1 averages only two closes, (10+11)/2 = 10.5; bar 3 is
            // (11+12+11)/3 = 11.333333; the rewrite gives (12+11+14)/3 = 12.333333.
            Near(new[] { 10, 10.5, 11, 11.333333, 11.333333, 12.333333 }, Feed(bars, ma, () => ma.Last));
            Assert.Equal(11, ma[2]);
            // GetMA(4) is the value at bar 4 over the opens 10, 11, 12, 11, giving 44/4 = 11.
            Assert.Equal(11, new MA(AllBars(), BarData.Open, 4).GetMA(4));
            // An MA also runs on a plain DataSeries. The last window of period 2 is (4+6)/2 = 5.
            var series = new DataSeries { 2, 4, 6 };
            var onSeries = new MA(series, 2);
            onSeries.Calculate();
            Assert.Equal(5, onSeries.Last);
        }

        [Fact]
        public void ExponentialAverageUsesMultiplier()
        {
            var bars = new BarSeries();
            var ema = new EMA(bars, 3);
            // The figures match a weight of 2/(3+1) = 0.5. Bar 2 is 0.5*12 + 0.5*10.5 = 11.25. The
            // rewritten bar is 0.5*14 + 0.5*11.125 = 12.5625, built on bar 3's value and not on
            // the bar's own earlier figure.
            Near(new[] { 10, 10.5, 11.25, 11.125, 11.0625, 12.5625 }, Feed(bars, ema, () => ema.Last));
            // Period 1 weights the newest value fully, so the result is just the last high, 11.5.
            var high = new EMA(AllBars(), 1, BarData.High);
            high.Calculate();
            Assert.Equal(11.5, high.Last);
        }

        [Fact]
        public void BiasAgainstAverageEndingAtEachBar()
        {
            var bars = new BarSeries();
            var bias = new BIAS(bars, 3);
            // Bias is (close - average)/average*100 with the period-3 average. Bar 1 gives
            // (11-10.5)/10.5*100 = 4.761905, and the rewrite gives (14-12.333333)/12.333333*100 =
            // 13.513514.
            Near(new[] { 0, 4.761905, 9.090909, -2.941176, -2.941176, 13.513514 }, Feed(bars, bias, () => bias.Last));
            // Calculated in one pass, each bar is measured against its own average.
            var batch = new BIAS(AllBars(), 3);
            batch.Calculate();
            Near(new[] { 0, 4.761905, 9.090909, -2.941176, -2.941176 }, new[] { batch[0], batch[1], batch[2], batch[3], batch[4] });
            var low = new BIAS(AllBars(), 1, BarData.Low);
            low.Calculate();
            // Period 1 makes the average equal the low itself, so the bias is 0.
            Assert.Equal(0, low.Last);
        }

        [Fact]
        public void MacdIsTwiceDifLessDea()
        {
            var bars = new BarSeries();
            var macd = new MACD(bars, 2, 3, 2);
            // The values match 2*(DIF-DEA). At bar 2 this is 2*(0.305556-0.240741) = 0.12963.
            Near(new[] { 0, 0.111112, 0.12963, -0.12037, -0.080762, 0.252572 }, Feed(bars, macd, () => macd.Last));
            var batch = new MACD(AllBars(), 2, 3, 2);
            batch.Calculate();
            Assert.Equal(0.305556, batch.DIF(2), 5);
            Assert.Equal(0.240741, batch.DEA(2), 5);
            var open = new MACD(AllBars(), BarData.Open, 2, 3, 2);
            open.Calculate();
            // The first two opens are both 10, so DIF, DEA and MACD are all 0 at bar 1.
            Assert.Equal(0, open[1]);
        }

        [Fact]
        public void BollingUsesPopulationDeviation()
        {
            var bars = new BarSeries();
            var boll = new Bolling(bars, 3, 2);
            // Up with no argument reads the newest bar. It stays 0 until three bars exist.
            var ups = Feed(bars, boll, () => boll.Up());
            // At bar 2 the mean is 11 and the population deviation is sqrt(2/3) = 0.816497, so up
            // = 11 + 2*0.816497 = 12.632994.
            Near(new[] { 0, 0, 12.632994, 12.276143, 12.276143, 14.827771 }, ups);
            // After the rewrite, the closes 12, 11, 14 have mean 12.333333 and squared deviations
            // summing to 4.666667. Dividing by 3 (not 2) gives a deviation of 1.247219, so down =
            // 12.333333 - 2.494438 = 9.838895.
            Assert.Equal(9.838895, boll.Down(), 5);
            Assert.Equal(1.247219, boll.Standard(), 5);
            Assert.Equal(12.333333, boll.Mid(), 5);
            var high = new Bolling(AllBars(), BarData.High, 2, 1);
            high.Calculate();
            // Up(1) counts one bar back from the newest. The highs 12.5 and 12 give mean 12.25 and
            // deviation 0.25, so with width 1, up = 12.5.
            Assert.Equal(12.5, high.Up(1), 5);
        }

        [Fact]
        public void KdjStartsFromSeededFifties()
        {
            var bars = new BarSeries();
            var kdj = new Kdj(bars, 3, 3, 3);
            // At bar 2 the raw value is (12-9.5)/(12.5-9.5)*100 = 83.333333. K = (2*50 +
            // 83.333333)/3 = 61.111111, starting from a seeded 50. Bars 0 and 1 read 0.
            Near(new[] { 0, 0, 61.111111, 54.074074, 44.382716, 69.382716 }, Feed(bars, kdj, () => kdj.Last));
            Assert.Equal(59.012346, kdj.D(0), 5);
            // J is 3K - 2D: 3*69.382716 - 2*59.012346 = 90.123456.
            Assert.Equal(90.123456, kdj.J(0), 5);
            // R is the raw value. The rewritten close of 14 equals the highest high, which gives
            // 100. One bar back, (11-10)/(12.5-10)*100 = 40.
            Assert.Equal(100, kdj.R(0), 5);
            Assert.Equal(40, kdj.R(1), 5);
            Assert.Equal(53.703704, kdj.D(2), 5);
            Assert.Equal(bars[4].BeginTime, kdj.Date(0));

            // A period of 1 has no seeded entries; the first bar smooths from 50.
            var single = new Kdj(AllBars(), 1, 3, 3);
            single.Calculate();
            // Bar 0 has a raw value of 50, so K = (2*50+50)/3 = 50. Bar 1 has a raw value of
            // (11-10)/(11.5-10)*100 = 66.666667, so K = (2*50 + 66.666667)/3 = 55.555556.
            Assert.Equal(55.555556, single[1], 5);
        }

        [Fact]
        public void RsiAveragesGainsAndLosses()
        {
            var bars = new BarSeries();
            var rsi = new RSI(bars, 3);
            // At bar 3 the last three close changes are +1, +1 and -1, so gains of 2 over a total
            // of 3 give 66.666667. After the rewrite the changes +1, -1 and +3 give 4/5 = 80.
            Near(new[] { 0, 0, 0, 66.666667, 50, 80 }, Feed(bars, rsi, () => rsi.Last));
            // Ago counts back from the newest value.
            Assert.Equal(66.666667, rsi.Ago(1), 5);
            Assert.Equal(100, rsi.Ago(2), 5);

            var flat = new BarSeries();
            for (int i = 0; i < 4; i++) flat.Add(new Bar { Close = 10, High = 10, Low = 10 });
            var flatRsi = new RSI(flat, 3);
            flatRsi.Calculate();
            // With no gains and no losses the value is 50.
            Assert.Equal(50, flatRsi.Last);
        }

        [Fact]
        public void DmiSmoothsDirectionalMovement()
        {
            var bars = new BarSeries();
            var dmi = new DMI(bars, 2, 2);
            // The lambda reads Last only once IsValid holds and records 0 before that.
            Near(new[] { 0, 100, 100, 58.974402, 45.299255, 68.414371 }, Feed(bars, dmi, () => dmi.IsValid ? dmi.Last : 0));
            Assert.Equal(69.826114, dmi.AgoAdxr(0), 5);
            Assert.Equal(72.649601, dmi.Adxr(3), 5);

            // An inside second bar has no directional movement: its ADX input is 0, not NaN.
            var inside = new BarSeries();
            inside.Add(new Bar { High = 11, Low = 9, Close = 10 });
            inside.Add(new Bar { High = 10.5, Low = 9.5, Close = 10 });
            var insideDmi = new DMI(inside, 2, 2);
            insideDmi.Calculate();
            Assert.Equal(33.333333, insideDmi.Last, 5);
        }

        [Fact]
        public void TrueRangeAndItsAverage()
        {
            var bars = new BarSeries();
            var atr = new ATR(bars, 3);
            // ATR averages up to three true ranges, with bar 0's range counted as 0, so bar 1 is
            // (0+1.5)/2 = 0.75. The rewrite lifts bar 4's range to 14-10.5 = 3.5, giving
            // (1.5+1.5+3.5)/3 = 2.166667.
            Near(new[] { 0, 0.75, 1, 1.5, 1.333333, 2.166667 }, Feed(bars, atr, () => atr.Last));
            var tr = new TR(AllBars());
            tr.Calculate();
            // Bar 0 has no previous close and reads 0. Bar 4 is 11.5-10.5 = 1.
            Near(new[] { 0, 1.5, 1.5, 1.5, 1 }, new[] { tr[0], tr[1], tr[2], tr[3], tr[4] });
        }

        [Fact]
        public void SarAcceleratesAndReverses()
        {
            var bars = new BarSeries();
            var sar = new SAR(bars, 0.02, 0.2);
            // The series starts long from the first low, 9.5, and each step adds
            // step*(extreme-stop): 9.5+0.02*(10.5-9.5) = 9.52, then 9.52+0.04*(11.5-9.52) =
            // 9.5992. The rewrite leaves the newest stop at 9.936853.
            Near(new[] { 9.5, 9.52, 9.5992, 9.773248, 9.936853, 9.936853 }, Feed(bars, sar, () => sar.Last));
            // Position is 1, long, at every bar.
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, sar.Position.ToArray());
            // The forming bar's new high is kept as the extreme for the next stop.
            bars.Add(new Bar { High = 14, Low = 13, Close = 13.5 });
            sar.Calculate();
            // The step used here stays at 0.06.
            Assert.Equal(9.936853 + 0.06 * (14 - 9.936853), sar.Last, 5);

            var fast = new SAR(AllBars(), 0.5, 0.9);
            fast.Calculate();
            // With a 0.5 step every bar reverses, so the stop alternates between a low and a high
            // and Position alternates between 1 and -1.
            Near(new[] { 9.5, 11.5, 10, 12.5, 10.5 }, fast.Data);
            Assert.Equal(new[] { 1, -1, 1, -1, 1 }, fast.Position.ToArray());
        }

        [Fact]
        public void AdaptiveAverageFollowsEfficiency()
        {
            var bars = new BarSeries();
            var ama = new AMA(bars, 2, 30, 3);
            // The second value equals the close of 11, so the first step moves the whole way.
            Near(new[] { 10, 11, 11.444444, 11.413178, 11.411458, 11.882198 }, Feed(bars, ama, () => ama.Last));
            var high = new AMA(AllBars(), BarData.High, 2, 30, 3);
            high.Calculate();
            Assert.Equal(11.952625, high.Last, 5);
        }

        [Fact]
        public void CrossBetweenIndicatorsBarsAndValues()
        {
            var bars = AllBars();
            var fast = new MA(bars, 1);
            var slow = new MA(bars, 3);
            fast.Calculate();
            slow.Calculate();
            // Cross(other, n) compares bar n back with the bar before it. Fast goes from 12, above
            // slow's 11, to 11, below 11.333333, which is Below. From slow's side the same change
            // is Above.
            Assert.Equal(EnumCross.Below, fast.Cross(slow, 1));
            Assert.Equal(EnumCross.Above, slow.Cross(fast, 1));
            // At the newest bar fast is below slow on both bars, so the result is None.
            Assert.Equal(EnumCross.None, fast.Cross(slow));
            // Against bars the close is used by default. Slow is 11 under a close of 12, then
            // 11.333333 over a close of 11.
            Assert.Equal(EnumCross.Above, slow.Cross(bars, 1));
            Assert.Equal(EnumCross.Above, slow.Cross(bars, BarData.Close, 1));
            // The highs 12.5 and 12 stay above slow on both bars.
            Assert.Equal(EnumCross.None, slow.Cross(bars, BarData.High, 1));
            // Slow goes from 11 to 11.333333, crossing 11.2.
            Assert.Equal(EnumCross.Above, slow.Cross(11.2, 1));
            Assert.Equal(EnumCross.Below, fast.Cross(11.5, 1));
            Assert.Equal(EnumCross.None, slow.Cross(11.2));
            // Four back is bar 0, which has no earlier bar. Both this and -1 give None.
            Assert.Equal(EnumCross.None, slow.Cross(11.2, 4));
            Assert.Equal(EnumCross.None, slow.Cross(11.2, -1));
            Assert.Equal(EnumCross.None, slow.Cross(new RSI(bars, 3), 1));
        }
    }
}
