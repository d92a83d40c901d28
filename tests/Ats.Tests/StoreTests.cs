/*
 * Runs the SQLite-backed repositories against a fresh database file built from the shipped schema.
 * Each test writes through one AlphaContext, commits, then reads back through new contexts, so the
 * values come from the file. The day queries match on account id and trading day. Lookups by an
 * unknown id return an object with empty fields rather than null. The generic repository test
 * walks through Add, Find, Update and Delete, and through both paths of AddOrUpdate, across
 * several contexts.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using Ats.App.Core;
using Ats.Core;
using Xunit;

namespace Ats.Tests
{
    /// <summary>
    /// A fact that needs the linux-x64 SQLite.Interop.dll, so it runs only in an x86_64 process.
    /// </summary>
    public sealed class X64FactAttribute : FactAttribute
    {
        public X64FactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report these facts as skipped on other
            // architectures.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                Skip = "SQLite.Interop.dll ships for linux-x64 only: run under an x86_64 Mono (../shared/x64-mono.sh)";
        }
    }

    public class StoreTests
    {
        /// <summary>
        /// Two consecutive days, used to check that the queries pick only the requested day.
        /// </summary>
        static readonly DateTime Day1 = new DateTime(2018, 1, 2);
        static readonly DateTime Day2 = new DateTime(2018, 1, 3);

        /// <summary>
        /// Makes a new database file from the shipped schema, at the path the "AlphaContext"
        /// connection string names.
        /// </summary>
        static void NewDatabase()
        {
            // The schema goes into the file that the configured connection string names, which is
            // the database that AlphaContext opens.
            var builder = new SQLiteConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AlphaContext"].ConnectionString);
            // The |DataDirectory| token is dropped, and the rest of the path is taken relative to
            // the base directory.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder.DataSource.Replace("|DataDirectory|", ""));
            // Deleting the old file first makes each test start empty, whatever an earlier test
            // left behind.
            if (File.Exists(file)) File.Delete(file);
            using (var connection = new SQLiteConnection(builder.ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The whole schema script runs as one command text.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", "AlphaContext.sql"));
                command.ExecuteNonQuery();
            }
        }

        [X64Fact]
        public void AccountsPositionsAndOrdersByDay()
        {
            NewDatabase();
            var a1 = new AlphaAccount("A", Day1) { StockBalance = 100000 };
            var position = new AlphaPosition { AlphaAccountId = "A", TradingDay = Day1, InstrumentId = "600000.SH", Volume = 1000 };
            var order = new AlphaOrder { AlphaAccountId = "A", TradingDay = Day1, InstrumentID = "600000.SH", Volume = 100 };
            // All writes share one context and reach the file only at Commit.
            using (var context = new AlphaContext())
            {
                var accounts = new AlphaAccountRepository(context);
                accounts.Add(a1);
                accounts.Add(new AlphaAccount("A", Day2) { StockBalance = 90000 });
                accounts.Add(new AlphaAccount("B", Day1) { StockBalance = 5 });
                new AlphaPositionRepository(context).Add(position);
                new AlphaPositionRepository(context).Add(new AlphaPosition { AlphaAccountId = "B", TradingDay = Day1 });
                new AlphaOrderRepository(context).Add(order);
                context.Commit();
            }
            using (var context = new AlphaContext())
            {
                var accounts = new AlphaAccountRepository(context);
                // The day lookup ignores the time: 15:00 on Day2 still finds Day2's row of 90000.
                Assert.Equal(90000, accounts.GetAccountByDay("A", Day2.AddHours(15)).StockBalance);
                // Account B has only a Day1 row, so Day2 gives null.
                Assert.Null(accounts.GetAccountByDay("B", Day2));
                Assert.Equal("A", accounts.GetAccountByID(a1.Id).AlphaAccountId);
                // An unknown id returns an object with no account id, not null.
                Assert.Null(accounts.GetAccountByID(Guid.NewGuid()).AlphaAccountId);

                var positions = new AlphaPositionRepository(context);
                Assert.Equal(1000, positions.GetPositionByDay("A", Day1).Single().Volume);
                Assert.Empty(positions.GetPositionByDay("A", Day2));
                Assert.Equal("600000.SH", positions.GetPositionByID(position.AlphaPositionId).InstrumentId);
                Assert.Null(positions.GetPositionByID(Guid.NewGuid()).InstrumentId);

                var orders = new AlphaOrderRepository(context);
                Assert.Equal(order.OrderId, orders.GetOrderByDay("A", Day1).Single().OrderId);
                // Only account A has an order.
                Assert.Empty(orders.GetOrderByDay("B", Day1));
            }
        }

        [X64Fact]
        public void TasksTradesAndUpLimitEntities()
        {
            NewDatabase();
            using (var context = new AlphaContext())
            {
                new AlphaTaskRepository(context).Add(new AlphaTask { AlphaAccountId = "A", TradingDay = Day1, Volume = 500 });
                new AlphaTradeRepository(context).Add(new AlphaTrade { AlphaAccountId = "A", TradingDay = Day1, Volume = 100 });
                new UpLimitPosEntityRepository(context).Add(new UpLimitPosEntity { AlphaAccountId = "A", TradingDay = Day2, StockCode = "600000.SH" });
                context.Commit();
            }
            using (var context = new AlphaContext())
            {
                Assert.Equal(500, new AlphaTaskRepository(context).GetTaskByDay("A", Day1).Single().Volume);
                // The trade repository's day query is also named GetTaskByDay, and it returns
                // trades.
                Assert.Equal(100, new AlphaTradeRepository(context).GetTaskByDay("A", Day1).Single().Volume);
                Assert.Empty(new AlphaTradeRepository(context).GetTaskByDay("A", Day2));
                // Up-limit entities are matched by trading day, so the Day2 row is not returned
                // for Day1.
                Assert.Equal("600000.SH", new UpLimitPosEntityRepository(context).GetUpLimitPosEntityByDay("A", Day2).Single().StockCode);
                Assert.Empty(new UpLimitPosEntityRepository(context).GetUpLimitPosEntityByDay("A", Day1));
            }
        }

        [X64Fact]
        public void RepositoryFindUpdateDeleteAndAddOrUpdate()
        {
            NewDatabase();
            var kept = new AlphaStateMachine { AlphaAccountId = "A", TradingDay = Day1, Flag = 1 };
            var dropped = new AlphaStateMachine { AlphaAccountId = "B", TradingDay = Day1, Flag = 2 };
            using (var context = new AlphaContext())
            {
                var states = new Repository<AlphaStateMachine>(context);
                states.Add(kept);
                states.Add(dropped);
                context.Commit();
            }
            using (var context = new AlphaContext())
            {
                var states = new Repository<AlphaStateMachine>(context);
                // Both rows are read back through a new context after the commit.
                Assert.Equal(2, states.GetAll().Count());
                Assert.Equal(2, states.Find(s => s.AlphaAccountId == "B").Single().Flag);
                var loaded = states.FindFirst(s => s.AlphaAccountId == "A");
                loaded.Flag = 5;
                states.Update(loaded);
                // The update and the delete take effect together at the next Commit.
                states.Delete(states.FindFirst(s => s.AlphaAccountId == "B"));
                // A stored row loaded in this context takes the values of another instance.
                states.AddOrUpdate(new AlphaStateMachine { AlphaStateMachineId = kept.AlphaStateMachineId, AlphaAccountId = "A", TradingDay = Day1, Flag = 6, KN = 3 });
                // An instance with a fresh id is inserted as a new row.
                states.AddOrUpdate(new AlphaStateMachine { AlphaAccountId = "C", TradingDay = Day2, Flag = 7 });
                context.Commit();
            }
            using (var context = new AlphaContext())
            {
                var states = new Repository<AlphaStateMachine>(context);
                Assert.Null(states.FindFirst(s => s.AlphaAccountId == "B"));
                var stored = states.FindFirst(s => s.AlphaStateMachineId == kept.AlphaStateMachineId);
                Assert.Equal(6, stored.Flag);
                // KN = 3 shows that the whole new instance's values were stored, not only Flag.
                Assert.Equal(3, stored.KN);
                Assert.Equal(7, states.FindFirst(s => s.AlphaAccountId == "C").Flag);
                // A stored row not yet loaded is updated in place.
                states.AddOrUpdate(new AlphaStateMachine { AlphaStateMachineId = kept.AlphaStateMachineId, AlphaAccountId = "A", TradingDay = Day1, Flag = 8 });
                context.Commit();
            }
            using (var context = new AlphaContext())
            {
                // The Flag of 8 reached the file.
                Assert.Equal(8, new Repository<AlphaStateMachine>(context).FindFirst(s => s.AlphaAccountId == "A").Flag);
                // Two rows remain, A and the added C, because B was deleted.
                Assert.Equal(2, context.SelectAll<AlphaStateMachine>().Count());
            }
        }
    }
}
