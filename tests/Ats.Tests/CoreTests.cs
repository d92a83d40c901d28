/*
 * Fixes expected results for the Ats.Core types on small hand-made inputs. It covers statistics
 * and fitting, series searches, the order, position and instrument registries, a sorted price map,
 * ticks, stock code rules, enum parsing, dividends, account and order records, and strategy
 * attachment. The expected values work as examples of behaviour at edges such as empty input,
 * duplicates, ties and out-of-range positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ats.Core;
using Xunit;

namespace Ats.Tests
{
    public class StatisticsTests
    {
        [Fact]
        public void MathHelperOnDataSeries()
        {
            var data = new DataSeries { 3, 1, 4, 1, 5 };
            int index;
            Assert.Equal(5, MathHelper.Max(data, out index));
            Assert.Equal(4, index);
            Assert.Equal(1, MathHelper.Min(data, out index));
            // Min reports the first position of the smallest value: 1 sits at index 1 and 3, and
            // index 1 is expected.
            Assert.Equal(1, index);
            Assert.Equal(14, MathHelper.Sum(data));
            Assert.Equal(2.8, MathHelper.Average(data));
            // Standard of {1, 3} is 1, the population form: mean 2, squared deviations 1 and 1,
            // their mean 1; the sample form would give about 1.414. An empty series gives NaN for
            // Min, and a single value gives 0.
            Assert.Equal(1, MathHelper.Standard(new DataSeries { 1, 3 }), 9);
            Assert.True(double.IsNaN(MathHelper.Min(new DataSeries())));
            Assert.Equal(0, MathHelper.Standard(new DataSeries { 7 }));
        }

        [Fact]
        public void LeastSquareFitsLine()
        {
            // The points lie on y = 2x + 1, so slope K is 2, intercept b is 1, R is 1 and the
            // residual Standard is 0; a single point is not enough for a fit.
            var fit = new LeastQuare(new[] { 1.0, 2, 3, 4 }, new[] { 3.0, 5, 7, 9 });
            Assert.True(fit.IsValid);
            Assert.Equal(2, fit.K);
            Assert.Equal(1, fit.b);
            Assert.Equal(1, fit.R);
            Assert.Equal(0, fit.Standard, 9);
            Assert.False(new LeastQuare(new[] { 1.0 }, new[] { 2.0 }).IsValid);
        }

        [Fact]
        public void QuadraticEquationSolvesOrRejectsSingular()
        {
            // X = 3, Y = 2 solve x + y = 5 and x − y = 1. That fits reading the arguments as the
            // first equation's x and y coefficients, the second's, then the two constants. Read
            // that way, the second set has determinant 1·4 − 2·2 = 0, and X comes back NaN.
            var eq = new QuadraticEquation(1, 1, 1, -1, 5, 1);
            Assert.True(eq.IsValid);
            Assert.Equal(3, eq.X);
            Assert.Equal(2, eq.Y);
            var singular = new QuadraticEquation(1, 2, 2, 4, 1, 2);
            Assert.False(singular.IsValid);
            Assert.True(double.IsNaN(singular.X));
        }
    }

    public class SeriesTests
    {
        [Fact]
        public void AtsListEndsAndAgo()
        {
            var data = new DataSeries { 1, 2, 3 };
            Assert.Equal(3, data.Ago(0));
            Assert.Equal(1, data.Ago(2));
            data.Last = 9;
            Assert.Equal(9, data[2]);
            // Assert.Null passing shows TickSeries items are references, so First on an empty
            // series is null rather than a throw.
            Assert.Null(new TickSeries().First);
            Assert.False(new TickSeries().Contains(DateTime.Now));
        }

        [Fact]
        public void IntSeriesNthScans()
        {
            var s = new IntSeries(new List<int> { 1, 9, 2 });
            // For {1, 9, 2}, the values below 5 sit at 0 and 2, and the second match gives 2. A 7
            // is absent and there is no fourth value below 5, so both of those give -1.
            Assert.Equal(2, s.NthConLessThan(5, 2));
            Assert.Equal(0, s.NthConLessThanOrEqual(2, 1));
            Assert.Equal(1, s.NthConGreaterThan(5, 1));
            Assert.Equal(1, s.NthConGreaterThanOrEqual(9, 1));
            Assert.Equal(-1, s.NthConEqual(7, 1));
            Assert.Equal(-1, s.NthConLessThan(5, 4));
            Assert.Equal(new[] { 9, 2 }, s.AgoSub(1).ToArray());
        }

        [Fact]
        public void TimeAndTickSeriesFindNearest()
        {
            var t0 = new DateTime(2018, 1, 2, 10, 0, 0);
            var times = new TimeSeries { t0, t0.AddSeconds(2), t0.AddSeconds(10) };
            // The expected indexes fit the nearest time. t0+1 s is 1 s from both index 0 and index
            // 1 and gives 1, t0+5 s is 3 s from index 1 and 5 s from index 2 and gives 1, and a
            // time after the last gives -1.
            Assert.Equal(1, times.GetIndex(t0.AddSeconds(1)));
            Assert.Equal(1, times.GetIndex(t0.AddSeconds(5)));
            Assert.Equal(-1, times.GetIndex(t0.AddSeconds(11)));

            var ticks = new TickSeries();
            foreach (var t in times) ticks.Add(new Tick { DateTime = t });
            Assert.Equal(2, ticks.GetIndex(t0.AddSeconds(7)));
            // GetAgoIndex turns index 0 of three ticks into ago 2, and the indexer by time returns
            // null before the first tick.
            Assert.Equal(2, ticks.GetAgoIndex(t0));
            Assert.Null(ticks[t0.AddSeconds(-1)]);
            var single = new TickSeries { new Tick { DateTime = t0 } };
            Assert.Equal(0, single.GetIndex(t0));
        }

        [Fact]
        public void OrderAndPositionLookups()
        {
            var orders = new OrderSeries
            {
                new Order { InstrumentID = "IF1801", Direction = EnumBuySell.买入, OpenOrClose = EnumOpenClose.开仓 },
                new Order { InstrumentID = "IF1801", Direction = EnumBuySell.卖出, OpenOrClose = EnumOpenClose.平仓 },
            };
            Assert.Same(orders[1], orders.GetOrder("IF1801", EnumBuySell.卖出, EnumOpenClose.平仓));
            Assert.Null(orders.GetOrder("IF1801", EnumBuySell.卖出, EnumOpenClose.开仓));
            Assert.Equal(2, orders.Find("IF1801").Count);
            Assert.False(orders.Contains("IC1801"));

            var positions = new PositionSeries
            {
                new Position { InstrumentID = "rb1805", PosiDirection = EnumPositionDirection.多头, Volume = 2, UseMargin = 1000 },
                new Position { InstrumentID = "rb1805", PosiDirection = EnumPositionDirection.空头, Volume = 1, UseMargin = 500 },
                new Position { InstrumentID = "cu1805", PosiDirection = EnumPositionDirection.多头, Volume = 0, UseMargin = 700 },
            };
            // Margin adds UseMargin of the two rb1805 positions, 1000 + 500, leaving out the
            // cu1805 position with Volume 0 and margin 700; LongMargin keeps only the long 1000.
            Assert.Equal(1500, positions.Margin);
            Assert.Equal(1000, positions.LongMargin);
            Assert.Same(positions[1], positions.GetPosition("rb1805", EnumPositionDirection.空头));
            // Neither rb1805 position was set to 套利, so none is found, while the indexer by code
            // still returns the zero-volume cu1805 position.
            Assert.Null(positions.GetPosition("rb1805", EnumPositionDirection.空头, EnumHedgeFlag.套利));
            Assert.Equal(2, positions.GetPosition("rb1805").Count);
            Assert.Same(positions[2], positions["cu1805"]);
        }

        [Fact]
        public void SortDictionaryKeepsOrder()
        {
            var desc = new SortDictionary(0.01, false);
            desc.Add("A", 10.5);
            desc.Add("B", 12.0);
            desc.Add("C", 10.5);
            // With false the map sorts by descending price, and of the two 10.5 entries the later
            // C comes before A; First and Last are the ends of that order.
            Assert.Equal(new[] { "B", "C", "A" }, desc.GetSortedCode().ToArray());
            Assert.Equal("B", desc.First);
            Assert.Equal("A", desc.Last);
            desc.Remove(12.0);
            Assert.Equal("C", desc[0]);
            // Remove takes a price rather than a code, and an index past the end gives null.
            Assert.Null(desc[5]);
            // 0.29 / 0.01 falls just below 29 in floating point; the price still finds its code.
            desc.Add("D", 0.29);
            Assert.Equal("D", desc[0.29]);
        }
    }

    public class InstrumentTests
    {
        [Fact]
        public void RegistriesAndFutureHelper()
        {
            var futures = new FutureSeries();
            var rb = new Future { ID = "rb1805", PriceTick = 1, VolumeMultiple = 10 };
            futures.Add(rb);
            futures.Add(new Future { ID = "rb1805" });
            // A second future with the same ID is ignored, and the first one stays registered.
            Assert.Single(futures);
            Assert.Same(rb, futures["rb1805"]);
            Assert.Null(futures["cu1805"]);

            var all = new InstrumentSeries();
            all.Add(new Stock { ID = "600000.SH" });
            all.Add(rb);
            all.Remove("600000.SH");
            Assert.Same(rb, all["rb1805"]);
            Assert.Same(rb, all.First);

            var stocks = new StockSeries();
            stocks.Add(new Stock { ID = "600000.SH" });
            Assert.Equal(1, stocks["600000.SH"].VolumeMultiple);

            // ContractValue uses the size of the volume: 10 × 3500 × 2 = 70000 for volume -2.
            Assert.Equal(70000, FutureHelper.ContractValue(new Future { VolumeMultiple = 10 }, 3500, -2));
            // 3501.3 is 17506.5 ticks of 0.2 and trims to 17506 ticks, 3501.2; a future with
            // PriceTick 0 gets its price back unchanged.
            Assert.Equal(3501.2, FutureHelper.TrimFuturePrice(new Future { PriceTick = 0.2 }, 3501.3));
            Assert.Equal(3501.3, FutureHelper.TrimFuturePrice((Instrument)new Future(), 3501.3));
        }
    }

    public class TickTests
    {
        [Fact]
        public void TickReadsFixAndQuote()
        {
            var fix = new TickFix { InstrumentId = "600000.SH", PreClosePrice = 10, UpLimit = 11 };
            var tick = new Tick(5, fix) { LastPrice = 10.5 };
            Assert.Equal("600000.SH", tick.InstrumentID);
            // Change is 5 for a last price of 10.5 against PreClosePrice 10, which is (10.5 − 10)
            // / 10 in percent; with no TickFix it is 0.
            Assert.Equal(5.0, tick.Change);
            tick.Quote.BidPrice1 = 11;
            // IfUpLimit holds while the best bid sits at UpLimit 11 and turns false once the best
            // ask is at 11 as well.
            Assert.True(tick.IfUpLimit);
            tick.Quote.AskPrice1 = 11;
            Assert.False(tick.IfUpLimit);

            var clone = tick.Clone();
            // The clone gets its own Quote, so changing its bid leaves the original at 11, yet a
            // TradingDay set on the clone shows up on the original.
            clone.Quote.BidPrice1 = 1;
            Assert.Equal(11, tick.BidPrice1);
            Assert.Equal(10, clone.Quote.AskPrice.Length);
            clone.TradingDay = new DateTime(2018, 1, 2);
            Assert.Equal(new DateTime(2018, 1, 2), tick.TradingDay);

            Assert.Equal(0, new Tick { LastPrice = 5 }.Change);
            Assert.Single(new Quote(-3).AskPrice);
        }
    }

    public class StockRuleTests
    {
        [Fact]
        public void ProductTypeTickAndLimits()
        {
            Assert.Equal(EnumStockType.SH_A股, StockUtility.GetProductType("600000.SH"));
            Assert.Equal(EnumStockType.SZ_A股, StockUtility.GetProductType("000001.SZ"));
            Assert.Equal(EnumStockType.SH_基金, StockUtility.GetProductType("510050.SH"));
            // A lower-case suffix or a five-digit code is rejected as invalid.
            Assert.Equal(EnumStockType.无效代码, StockUtility.GetProductType("600000.sh"));
            Assert.Equal(EnumStockType.无效代码, StockUtility.GetProductType("60000"));
            Assert.Equal(0.01, StockUtility.GetPriceTick("600000.SH"));
            Assert.Equal(0.001, StockUtility.GetPriceTick("510050.SH"));
            // The expected limits are 10% either side of 10, so 11 and 9, and 5% for the *ST name,
            // so 10.5; 11.1 × 1.1 = 12.21.
            Assert.Equal(11.0, StockUtility.GetStockUpLimit(10, "600000.SH", "浦发银行"));
            Assert.Equal(9.0, StockUtility.GetStockDropLimit(10, "600000.SH", "浦发银行"));
            Assert.Equal(10.5, StockUtility.GetStockUpLimit(10, "600001.SH", "*ST某某"));
            Assert.Equal(12.21, StockUtility.GetStockUpLimit(11.1, "600000.SH", "浦发银行"));
            Assert.Equal(10.01, StockUtility.GetRound("600000.SH", 10.005));
        }
    }

    public class ParsingTests
    {
        [Fact]
        public void EnumAndBuySellParsing()
        {
            Assert.Equal(EnumBuySell.卖出, EnumHelper.ParseEnumBuySell("SELL"));
            // Parsing is case-sensitive with a buy fallback, so only "SELL" gives sell and "sElL"
            // gives buy; an unknown open/close string falls back to 开仓, and lower-case "canceled"
            // gives Unknown.
            Assert.Equal(EnumBuySell.买入, EnumHelper.ParseEnumBuySell("sElL"));
            Assert.Equal(EnumOpenClose.平仓, EnumHelper.ParseEnumOpenClose("平仓"));
            Assert.Equal(EnumOpenClose.平今仓, EnumHelper.ParseEnumOpenClose("平今仓"));
            Assert.Equal(EnumOpenClose.开仓, EnumHelper.ParseEnumOpenClose("x"));
            Assert.Equal(EnumHedgeFlag.套利, EnumHelper.ParseEnumHedgeFlag("套利保值"));
            Assert.Equal(EnumMarket.股票, EnumHelper.ParseEnumMarket("stock"));
            Assert.Equal(EnumOrderStatus.Canceled, EnumHelper.ParseEnumOrderStatus("Canceled"));
            Assert.Equal(EnumRejectReason.提交委托失败, EnumHelper.ParseEnumRejectReason("提交委托失败"));
            Assert.Equal(EnumOrderStatus.Unknown, EnumHelper.ParseEnumOrderStatus("canceled"));
            Assert.Equal(EnumBuySell.买入, BuySellHelper.ConvertEnumBuySell("BUY"));
            Assert.Equal(EnumBuySell.卖出, BuySellHelper.ConvertEnumBuySell("多"));
        }
    }

    public class DividendTests
    {
        [Fact]
        public void ProviderFindsItemsAndItemAdjusts()
        {
            var provider = new StockDivideProvider();
            var late = new StockDivideItem { StockCode = "600000.SH", DivDate = new DateTime(2017, 7, 1), Cash = 0.5, Split = 0.9 };
            var early = new StockDivideItem { StockCode = "600000.SH", DivDate = new DateTime(2016, 6, 1), Cash = 0.2 };
            provider.Add(late);
            provider.Add(early);
            // Items come back in date order whatever order they were added in.
            Assert.Equal(new[] { early, late }, provider["600000.SH"]);
            // Get by date ignores the time of day: 09:30 on the event day finds the item and the
            // next day finds nothing; the 2017 range finds only the late item.
            Assert.Same(late, provider.Get("600000.SH", new DateTime(2017, 7, 1, 9, 30, 0)));
            Assert.Null(provider.Get("600000.SH", new DateTime(2017, 7, 2)));
            Assert.Single(provider.Get("600000.SH", new DateTime(2017, 1, 1), new DateTime(2017, 12, 31)));
            Assert.Same(early, provider[new DateTime(2016, 6, 1), "600000.SH"]);
            Assert.Null(provider[new DateTime(2016, 6, 2)]);

            // With Cash 0.5 and Split 0.9, 1000 shares get 500 in cash, price 10 becomes (10 −
            // 0.5) / 1.9 = 5, and the shares become 1000 + 900 = 1900.
            Assert.Equal(500, late.GetAddCash(1000));
            Assert.Equal(5.0, late.GetPostDivPrice(10), 9);
            Assert.Equal(1900, late.GetPostAmount(1000, 1000));

            var rights = new StockDivideItem { Split = 1, Dispatch = 0.5, DispatchPrice = 4 };
            // Split 1, then rights of 0.5 at price 4: price 10 / 2 = 5, then (5 + 4 × 0.5) / 1.5.
            // 1000 shares become 2000, then 2000 + 1000 = 3000; with base 500, 1500 shares become
            // 2000, then 2500.
            Assert.Equal(7 / 1.5, rights.GetPostDivPrice(10), 9);
            Assert.Equal(3000, rights.GetPostAmount(1000, 1000));
            Assert.Equal(2500, rights.GetPostAmount(1500, 500));
        }
    }

    public class TradingRecordTests
    {
        [Fact]
        public void AccountsBasketsOrdersAndExchanges()
        {
            var account = new Account(EnumMarket.期货, 100000) { PositionMargin = 20000 };
            // Risk is PositionMargin over the balance, 20000 / 100000 = 0.2; an account built
            // without a balance reports 1.
            Assert.Equal(0.2, account.Risk);
            Assert.Equal(1, new Account(EnumMarket.期货).Risk);
            Assert.Equal(EnumMarket.股票, new StockAccount().Market);
            Assert.Equal(EnumMarket.期货, new FutureAccount().Market);

            var basket = new StockBasket();
            Assert.True(basket.AddItem("600000.SH", 100, EnumBuySell.买入, 10));
            Assert.False(basket.AddItem("600000.SH", 200, EnumBuySell.买入, 10));
            Assert.False(basket.AddItem(new BasketItem { StockCode = "600000.SH" }));
            Assert.True(basket.AddItem(new BasketItem { StockCode = "000001.SZ" }));
            Assert.Equal(2, basket.Count);
            Assert.True(basket.Basket.ContainsKey("000001.SZ"));

            // The non-empty parts are joined with #, and the account ID is the text before the
            // first #, or the whole string when there is none.
            Assert.Equal("A1#B2", AccountInfo.GetFundUnit("A1", "B2", "", "", ""));
            Assert.Equal("A1", AccountInfo.GetAccountID("A1#B2#F3"));
            Assert.Equal("A1", AccountInfo.GetAccountID("A1"));

            var order = new Order { InstrumentID = "IF1801", Volume = 3, LimitPrice = 3500 };
            var copy = new Order { InstrumentID = "IC1801" };
            Assert.False(copy.Equals(order));
            copy.Copy(order);
            Assert.True(copy.Equals(order));
            // After Copy the two orders are Equal and also hash alike, since the set keeps only
            // one.
            Assert.Single(new HashSet<Order> { order, copy });
            Assert.Equal(3, copy.Volume);
            Assert.Equal("IF1801", copy.InstrumentID);
            var blank = new Order { InstrumentID = " " };
            copy.Copy(blank);
            // Copy leaves InstrumentID alone when the source's is blank, and a null source throws
            // exactly Exception, the type Assert.Throws checks for.
            Assert.Equal("IF1801", copy.InstrumentID);
            Assert.Throws<Exception>(() => copy.Copy(null));

            var trade = new Trade { StrategyToken = "S1", FundUnit = "A1#B2", BasketID = "K1" }.Clone();
            Assert.Equal(new[] { "S1", "A1#B2", "K1" }, new[] { trade.StrategyToken, trade.FundUnit, trade.BasketID });

            Assert.Equal(EnumExchange.上期所, new Exchange { ExchangeID = "shfe" }.ExchangeEnum);
            Assert.Equal(EnumExchange.未知, new Exchange { ExchangeID = "" }.ExchangeEnum);
        }
    }

    public class StrategyControlTests
    {
        [Fact]
        public void ControlAttachesDetachesAndPrints()
        {
            var control = new MQControl();
            int attached = 0, detached = 0;
            control.OnStrategyAttach += () => attached++;
            control.OnStrategyDetach += () => detached++;
            var strategy = new Strategy();
            var output = new StringWriter();
            var console = Console.Out;
            // Console output goes to a StringWriter and is restored in finally, so a failing call
            // cannot leave later tests writing into it.
            Console.SetOut(output);
            try
            {
                control.Print("before");
                control.AttachStrategy(strategy);
                control.Print("hello");
                control.AttachStrategy(null);
                control.Print("after");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(1, attached);
            Assert.Equal(1, detached);
            Assert.Null(control.MyStrategy);
            var lines = output.ToString().Trim().Split('\n');
            // Only hello is printed, because Print writes nothing before a strategy is attached or
            // after it is detached; the trailing \r is trimmed for Windows line ends.
            Assert.Single(lines);
            Assert.StartsWith("Info[", lines[0]);
            Assert.EndsWith("]hello", lines[0].TrimEnd('\r'));
        }
    }
}
