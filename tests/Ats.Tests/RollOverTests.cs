/*
 * Checks how positions, accounts, up-limit entities and state machines roll from one trading day
 * to the next, and how core orders and trades map onto their stored forms. Each CloneNextDay or
 * Clone yields a record with a new id dated to the given day; some fields carry forward and others
 * reset. The position roll also applies a dividend item and reports the cash it pays out through
 * an out parameter. The order test fixes the update rules: a smaller traded volume is ignored, and
 * a completed status is not replaced.
 */
using System;
using Ats.App.Core;
using Ats.App.MagicAlpha;
using Ats.Core;
using Xunit;

namespace Ats.Tests
{
    public class RollOverTests
    {
        /// <summary>
        /// The next day's close time. Rolled records take its date, while the state machine keeps
        /// the full time.
        /// </summary>
        static readonly DateTime Next = new DateTime(2018, 1, 3, 15, 0, 0);

        /// <summary>
        /// A holding of 1000 shares: 800 carried from yesterday, 200 bought today for 2200, and
        /// earlier buys worth 8000.
        /// </summary>
        static AlphaPosition Holding()
        {
            return new AlphaPosition
            {
                AlphaAccountId = "A", InstrumentId = "600000.SH", Volume = 1000, YdVolume = 800,
                TdBuyTrade = 200, TdBuyTradeBalance = 2200, BuyCost = 10, AccountCost = 10,
                SumBuyTradeBalance = 8000, SellOrderVolume = 100, BuyOrderVolume = 50,
            };
        }

        [Fact]
        public void PositionRollsToNextDay()
        {
            var today = Holding();
            // The enable volume is yesterday's 800 less the 100 already offered for sale.
            Assert.Equal(700, today.EnableVolume);
            double cash;
            // Passing null means no dividend, so no cash is paid.
            var next = today.CloneNextDay(Next, 11, null, out cash);
            Assert.Equal(0, cash);
            Assert.NotEqual(today.AlphaPositionId, next.AlphaPositionId);
            Assert.Equal("A", next.AlphaAccountId);
            Assert.Equal(Next.Date, next.TradingDay);
            Assert.Equal(11, next.LastPrice);
            // Today's whole 1000 becomes yesterday's volume, and open sell orders are cleared.
            Assert.Equal(1000, next.YdVolume);
            Assert.Equal(0, next.SellOrderVolume);
            // The cost folds today's buys in: (8000 + 2200)/1000 = 10.2. SumBuyTradeBalance
            // becomes 10200.
            Assert.Equal(10.2, next.BuyCost, 9);
            Assert.Equal(10.2, next.AccountCost, 9);
            Assert.Equal(10.2, next.AvgCost, 9);
            Assert.Equal(10200, next.SumBuyTradeBalance);

            // A position with no shares rolls to zero cost and zero buy balance, even with 500
            // bought today.
            var empty = new AlphaPosition { TdBuyTradeBalance = 500 }.CloneNextDay(Next, 11, null, out cash);
            Assert.Equal(0, empty.BuyCost);
            Assert.Equal(0, empty.SumBuyTradeBalance);
        }

        [Fact]
        public void PositionRollsThroughDividends()
        {
            double cash;
            // Pays 0.5 cash and 0.9 bonus shares per share.
            var bonus = new StockDivideItem { Cash = 0.5, Split = 0.9 };
            var next = Holding().CloneNextDay(Next, 10, bonus, out cash);
            // The cash is 0.5 * 1000 = 500, and the volume grows by 90% to 1900.
            Assert.Equal(500, cash);
            Assert.Equal(1900, next.Volume);
            Assert.Equal(1900, next.YdVolume);
            // The price is (10 - 0.5)/1.9 = 5.0. AccountCost is the rolled 10.2 less 0.5, divided
            // by 1.9.
            Assert.Equal(5.0, next.LastPrice, 9);
            Assert.Equal(5.1, next.BuyCost, 9);
            Assert.Equal(9.7 / 1.9, next.AccountCost, 9);
            // 10200/1900 = 5.368421, which the expected figure gives to four places.
            Assert.Equal(5.3684, next.AvgCost, 9);

            // Rights of 0.3 new shares per share at 8 pay no cash and add 300 shares.
            var rights = new StockDivideItem { Dispatch = 0.3, DispatchPrice = 8 };
            next = Holding().CloneNextDay(Next, 10, rights, out cash);
            Assert.Equal(0, cash);
            Assert.Equal(1300, next.Volume);
            // The price becomes (10 + 0.3*8)/1.3 and AccountCost becomes (10.2 + 2.4)/1.3, while
            // BuyCost and AvgCost keep 10.2.
            Assert.Equal(12.4 / 1.3, next.LastPrice, 9);
            Assert.Equal(10.2, next.BuyCost, 9);
            Assert.Equal(12.6 / 1.3, next.AccountCost, 9);
            Assert.Equal(10.2, next.AvgCost, 9);

            // GetPostDivPrice gives the same ex-dividend price, and an empty item leaves 10
            // unchanged.
            Assert.Equal(5.0, Holding().GetPostDivPrice(10, bonus), 9);
            Assert.Equal(10, Holding().GetPostDivPrice(10, new StockDivideItem()));
        }

        [Fact]
        public void AccountRollsAndReleasesFrozen()
        {
            // TradingDay is the date of the time passed in, and the available stock is 100000 -
            // 20000 = 80000.
            var today = new AlphaAccount("A", new DateTime(2018, 1, 2, 9, 0, 0)) { StockBalance = 100000, StockFrozenMargin = 20000, FutureCode = "IF1801", FutureSignal = -1 };
            Assert.Equal(new DateTime(2018, 1, 2), today.TradingDay);
            Assert.Equal(80000, today.StockAvailable);
            // The frozen margin, the future code and the signal carry over until ReleaseFrozen
            // frees the margin.
            var next = today.CloneNextDay(Next);
            Assert.NotEqual(today.Id, next.Id);
            Assert.Equal(Next.Date, next.TradingDay);
            Assert.Equal(20000, next.StockFrozenMargin);
            Assert.Equal("IF1801", next.FutureCode);
            Assert.Equal(-1, next.FutureSignal);
            next.ReleaseFrozen();
            Assert.Equal(100000, next.StockAvailable);

            var position = Holding();
            // Releasing a position zeroes its pending buy and sell order volumes.
            position.ReleaseFrozen();
            Assert.Equal(0, position.BuyOrderVolume + position.SellOrderVolume);
        }

        [Fact]
        public void UpLimitEntityAgesOverTradingDays()
        {
            var entity = new UpLimitPosEntity { AlphaAccountId = "A", StockCode = "600000.SH", Life = 2, BuildDate = new DateTime(2012, 6, 21), State = 1, GetWave1 = 1 };
            // A roll adds one to Life and keeps BuildDate and GetWave1.
            var next = entity.CloneNextDay(Next);
            Assert.NotEqual(entity.Id, next.Id);
            Assert.Equal(3, next.Life);
            Assert.Equal(Next.Date, next.TradingDay);
            Assert.Equal(entity.BuildDate, next.BuildDate);
            Assert.Equal(1, next.GetWave1);

            // GetLifeDays recomputes Life from the trading-day list, ignoring the time of day.
            // Here it gives 2.
            entity.GetLifeDays(TradingDayHelper.Days, new DateTime(2012, 6, 26, 14, 0, 0));
            Assert.Equal(2, entity.Life);
            // For a day that is not in the list, the result is minus the build date's index.
            entity.GetLifeDays(TradingDayHelper.Days, new DateTime(2012, 6, 23));
            Assert.Equal(-TradingDayHelper.Days.IndexOf(entity.BuildDate), entity.Life);
        }

        [Fact]
        public void StateMachineClonesAndClears()
        {
            var state = new AlphaStateMachine { AlphaAccountId = "A", Flag = 1, TargetFlag = 2, KN = 3, KN_Trd = 4, PN = 5, PN_Trd = 6, IsDoing = true, IsOpenRefuse = true, OldFlag = 7 };
            // Clone keeps the full DateTime, time included, unlike the CloneNextDay methods.
            var next = state.Clone(Next);
            Assert.NotEqual(state.AlphaStateMachineId, next.AlphaStateMachineId);
            Assert.Equal(Next, next.TradingDay);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { next.Flag, next.TargetFlag, next.KN, next.KN_Trd, next.PN, next.PN_Trd });
            // IsDoing carries over, while IsOpenRefuse and OldFlag reset.
            Assert.True(next.IsDoing);
            Assert.False(next.IsOpenRefuse);
            Assert.Equal(0, next.OldFlag);
            // ClearState zeroes the six counters and both flags but leaves OldFlag.
            state.ClearState();
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, new[] { state.Flag, state.TargetFlag, state.KN, state.KN_Trd, state.PN, state.PN_Trd });
            Assert.False(state.IsDoing || state.IsOpenRefuse);
            Assert.Equal(7, state.OldFlag);
        }

        [Fact]
        public void OrderFromCoreOrderAndItsUpdateRules()
        {
            var taskId = Guid.NewGuid();
            var core = new Order { InstrumentID = "600000.SH", Volume = 300, LimitPrice = 10, InsertTime = new DateTime(2018, 1, 2, 10, 0, 0), MQOrderStatus = EnumMQOrderStatus.已报 };
            // OrderId is parsed from the core order's GUID string, TradingDay is the insert time's
            // date, and VolumeLeft is the untraded 300.
            var order = new AlphaOrder(core, taskId, "A");
            Assert.Equal(new Guid(core.GUID), order.OrderId);
            Assert.Equal(taskId, order.TaskId);
            Assert.Equal(new DateTime(2018, 1, 2), order.TradingDay);
            Assert.Equal("A", order.InvestorID);
            Assert.Equal(300, order.VolumeLeft);
            Assert.False(order.IsCompleted);

            var later = new Order { VolumeTraded = 100, LimitPrice = 10.1, MQOrderStatus = EnumMQOrderStatus.部分成交 };
            // The incoming order differs in traded volume, price and status, and IsNew reports it
            // as newer.
            Assert.True(AlphaMethod.IsNew(order, later));
            order.UpdateOrder(later);
            Assert.Equal(100, order.VolumeTraded);
            Assert.Equal(EnumMQOrderStatus.部分成交, order.OrderStatus);

            // A smaller traded volume is ignored, so the count stays at 100.
            order.UpdateOrder(new Order { VolumeTraded = 50, MQOrderStatus = EnumMQOrderStatus.已报 });
            Assert.Equal(100, order.VolumeTraded);
            // Once 已撤 is set the order is completed, and a later 部分成交 does not replace that
            // status.
            order.UpdateOrder(new Order { VolumeTraded = 100, MQOrderStatus = EnumMQOrderStatus.已撤 });
            Assert.True(order.IsCompleted);
            order.UpdateOrder(new Order { VolumeTraded = 100, MQOrderStatus = EnumMQOrderStatus.部分成交 });
            Assert.Equal(EnumMQOrderStatus.已撤, order.OrderStatus);
            // A GUID string that does not parse as a Guid makes the constructor throw
            // FormatException.
            Assert.Throws<FormatException>(() => new AlphaOrder(new Order { GUID = "x" }, taskId, "A"));
        }

        [Fact]
        public void TradeFromCoreTradeAndTaskVolumes()
        {
            var core = new Trade { InstrumentID = "600000.SH", Price = 10, Volume = 100, TradeTime = new DateTime(2018, 1, 2, 10, 5, 0), TradeBalance = 1000 };
            var orderId = Guid.NewGuid();
            // TradeId comes from the core trade's GUID and TradingDay from the trade time's date.
            var trade = new AlphaTrade(core, orderId, Guid.Empty, "A");
            Assert.Equal(new Guid(core.GUID), trade.TradeId);
            Assert.Equal(orderId, trade.OrderId);
            Assert.Equal(new DateTime(2018, 1, 2), trade.TradingDay);
            Assert.Equal(1000, trade.TradeBalance);
            Assert.Equal("A", trade.InvestorID);
            Assert.False(trade.IsClosed);

            // Task volumes: available is 500-100-100 = 300, submitted is 100+100 = 200, and left
            // is 500-100 = 400.
            var task = new AlphaTask { Volume = 500, VolumeTraded = 100, VolumePending = 100, TaskStatus = EnumMQOrderStatus.部分成交 };
            Assert.Equal(300, task.VolumeAvaible);
            Assert.Equal(200, task.VolumeSubmit);
            Assert.Equal(400, task.VolumeLeft);
            Assert.False(task.IsComplete);
            // A status of 废单 counts as complete.
            task.TaskStatus = EnumMQOrderStatus.废单;
            Assert.True(task.IsComplete);
        }
    }
}
