/*
 * Runs a console demo end to end. Six closes feed an MA and an MACD, and the calendar is asked
 * about one date. A stock position is rolled over a cash-and-split dividend, then written to a
 * freshly built SQLite database and read back with new contexts.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using Ats.App.Core;
using Ats.Core;
using Ats.Indicators;

namespace Ats.Example
{
    /// <summary>
    /// A short run through the three libraries: indicators over a few bars, the trading-day
    /// calendar, a position rolled through a dividend, and the store.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var bars = new BarSeries();
            // The indicators are created over the empty series, and Calculate runs once per added
            // bar, after its Add.
            var ma = new MA(bars, 3);
            var macd = new MACD(bars, 2, 4, 2);
            double[] closes = { 10, 10.4, 10.9, 10.5, 10.1, 10.8 };
            for (int i = 0; i < closes.Length; i++)
            {
                bars.Add(new Bar { Open = closes[i], High = closes[i] + 0.2, Low = closes[i] - 0.2, Close = closes[i] });
                ma.Calculate();
                macd.Calculate();
            }
            Console.WriteLine("MA(3) = {0}, MACD(2,4,2) = {1}", ma.Last, macd.Last);
            Console.WriteLine("MA(3) against the close at the last bar: {0}; MACD against 0: {1}", ma.Cross(bars), macd.Cross(0.0));

            var day = new DateTime(2018, 2, 14);
            Console.WriteLine("{0:yyyy-MM-dd} is a trading day: {1}; next trading day {2:yyyy-MM-dd}",
                day, TradingDayHelper.IsChinaTradingDay(day), TradingDayHelper.GetNextTradingDay(day));

            var position = new AlphaPosition { AlphaAccountId = "A", TradingDay = day, InstrumentId = "600000.SH", Volume = 1000, YdVolume = 1000, BuyCost = 10, AccountCost = 10 };
            // Per-share cash 0.5 and split 0.9: for 1000 shares GetAddCash gives 500 and
            // GetPostAmount(1000, 1000) gives 1900, and a price of 10 becomes 9.5 / 1.9 = 5.
            var dividend = new StockDivideItem { StockCode = "600000.SH", DivDate = TradingDayHelper.GetNextTradingDay(day), Cash = 0.5, Split = 0.9 };
            double cash;
            var next = position.CloneNextDay(dividend.DivDate, 10, dividend, out cash);
            Console.WriteLine("Rolled: {0}, cash {1}", next, cash);

            // The database must exist first, since AlphaDbConfiguration sets no initializer for
            // AlphaContext.
            NewDatabase();
            var account = new AlphaAccount("A", next.TradingDay) { StockBalance = 100000 + cash };
            using (var context = new AlphaContext())
            {
                new AlphaAccountRepository(context).Add(account);
                new AlphaPositionRepository(context).Add(next);
                context.Commit();
            }
            // A second context reads from the file rather than from entities the first one may
            // still track.
            using (var context = new AlphaContext())
            {
                Console.WriteLine("Stored account balance {0}", new AlphaAccountRepository(context).GetAccountByDay("A", next.TradingDay).StockBalance);
                foreach (var stored in new AlphaPositionRepository(context).GetPositionByDay("A", next.TradingDay))
                    Console.WriteLine("Stored position: {0}", stored);
            }
        }

        /// <summary>
        /// Makes the database file that the "AlphaContext" connection string names, anew, from the
        /// schema script that Ats.App.Core ships.
        /// </summary>
        static void NewDatabase()
        {
            var builder = new SQLiteConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AlphaContext"].ConnectionString);
            // The |DataDirectory| token is stripped and the rest is taken relative to the
            // application folder; an existing file is deleted so each run starts from an empty
            // schema.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder.DataSource.Replace("|DataDirectory|", ""));
            if (File.Exists(file)) File.Delete(file);
            using (var connection = new SQLiteConnection(builder.ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The whole script goes into one command text and runs with a single
                // ExecuteNonQuery.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", "AlphaContext.sql"));
                command.ExecuteNonQuery();
            }
        }
    }
}
