/*
 * Services a strategy calls into. They cover clock and trading date, messages and sounds,
 * instrument lists, tick and bar history, orders, trades and positions per account, key-value
 * storage, timers and chart lines. Accounts are addressed either by an int index or by a
 * log-account ID string. IdxToLogAccount and LogAccountToIdx convert between the two, and many
 * lookups have one overload for each. Order, trade and position reads come in Get and Query pairs
 * that take the same market and account arguments.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public interface IFunction
    {
        DateTime Now { get; }
        DateTime TradingDate { get; } 
        string TriggerInstrument { get; }
        DateTime ExchangeTime(EnumExchange exchange);  
        /// <summary>
        /// Trading sessions of an instrument, as a list of TimeSlice values.
        /// </summary>
        List<TimeSlice> GetInstrumentTradingTime(string instrumentId);
        void PrintError(string msg);
        void PrintWarning(string msg);
        void Print(string msg);
        void PrintLabel(string msg);
        void AddIndicator(Indicator indicator);
        Exchange GetExchange(EnumExchange exchange);
        Exchange GetExchange(string exchangeid);
         void PlaySound(EnumSound sound);
        void ShowMessage(string message);


        StrategyWorkMode WorkMode { get; }

        string ProjectName { get; }
        DateTime StartSimulateDay { get; }
        DateTime EndSimulateDay { get; }      
        string GetStrategyToken();
        /// <summary>
        /// 获取不同交易席位账户数量
        /// </summary>
        /// <returns></returns>
        int GetAccountCount();
        /// <summary>
        /// 根据交易账户idx来获取对应的交易账户FutureID
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        string IdxToLogAccount(int idx);
        /// <summary>
        /// 根据交易账户FutureID来获取所对应的交易账户idx
        /// </summary>
        /// <param name="LogAccount"></param>
        /// <returns></returns>
        int LogAccountToIdx(string LogAccount);

        /// <summary>
        /// Same account lookup, keyed either by index or by log-account ID, the two forms
        /// IdxToLogAccount and LogAccountToIdx convert between.
        /// </summary>
        Account GetAccount(EnumMarket market, int idx);
        Account GetAccount(EnumMarket market, string LogAccountID);

        StockSeries AllStocks { get; }
        FutureSeries AllFutures { get; }
        PositionSeries MyFuturePositions { get; }
        /// <summary>
        /// Lowest sell price and highest buy price among an account's orders for a future, each
        /// with an index overload and an ID overload.
        /// </summary>
        double GetFutureSellOrderLow(string futurecode, int idx);
        double GetFutureSellOrderLow(string futurecode, string LogAccountID);
        double GetFutureBuyOrderHigh(string futurecode, int idx);
        double GetFutureBuyOrderHigh(string futurecode, string LogAccountID);
        SpotSeries AllSpots { get; }
        void ModifyStockMoney(double money);
        void ModifyFutureMoney(double money);

        /// <summary>
        /// Tick history for one trading day. The overload below takes a from–to range and a
        /// TimeSlice instead.
        /// </summary>
        TickSeries LoadTickSeries(EnumMarket market, string instrumentId, string exchangId, DateTime tradingDay);

        TickSeries LoadTickSeries(EnumMarket market, string instrumentId, string exchangId, TimeSlice tradingtime, DateTime from, DateTime to);
        /// <summary>
        /// Writes a TickSeries for one instrument and day, with quotecount passed alongside the
        /// series.
        /// </summary>
        void SaveTickSeries(EnumMarket market, string insID, string exchangId, DateTime tradingDay, TickSeries tickLst, int quotecount);
        BarSeries LoadMinuteBarSeries(EnumMarket market, string insID, DateTime tradingDay);
        /// <summary>
        /// Minute bars over a time range. restore defaults to 不复权, so prices come unadjusted unless
        /// another EnumRestoration is passed.
        /// </summary>
        BarSeries LoadMinuteBarSeries(EnumMarket market, string InsID, DateTime beginTime, DateTime endTime, EnumRestoration restore = EnumRestoration.不复权);

        TickSeries GetTickBuffer();
        DataSeries GetPriceBuffer();
        /// <summary>
        /// Tick n steps back for a future ID or a stock code.
        /// </summary>
        Tick AgoFutureTick(string FutureID, int n);
        Tick AgoStockTick(string StockCode, int n);

        /// <summary>
        /// Bars of Interval units of the given EnumBarType, either from beginTime or limited by
        /// MaxLength. MaxLength defaults to 0.
        /// </summary>
        BarSeries GetBarSeries(EnumMarket market,string InsID, int Interval, EnumBarType bar, DateTime beginTime, EnumRestoration restore = EnumRestoration.不复权);
        BarSeries GetBarSeries(EnumMarket market,string instrumentID, int Interval, EnumBarType bar, int MaxLength = 0, EnumRestoration restore = EnumRestoration.不复权);

        /// <summary>
        /// Two key stores, one string-to-string and one string-to-object, each with its own
        /// Contains test, getter and setter.
        /// </summary>
        bool DictContains(string key);
        string GetDict(string key);
        void SetDict(string key, string value);
        bool ObjectDictContains(string key);
        object GetObjectDict(string key);
        void SetObjectDict(string key, object value);

        void Wait(int T);

        void SwitchTriggerInstrument(string instrumentid);

        OptionSeries AllFutureOptions { get; }

        OptionSeries AllStockOptions { get; }
        InstrumentSeries AllAbordInstruments { get; }

        /// <summary>
        /// Orders, cancellable orders, trades and positions for one market and log account. The
        /// Query methods below take the same pair.
        /// </summary>
        OrderSeries GetOrders(EnumMarket insType, string LogAcccount);
        OrderSeries GetCanCancelOrders(EnumMarket insType, string LogAcccount);
        TradeSeries GetTrades(EnumMarket insType, string LogAcccount);
        PositionSeries GetPosition(EnumMarket insType, string LogAcccount);

        /// <summary>
        /// Cancel either by market, account and GUID, or by passing an Order. ACancelOrder also
        /// takes an Order.
        /// </summary>
        void CancelOrder(EnumMarket market, string LogAcccount,string GUID);
        void CancelOrder(Order order);
        /// <summary>
        /// Supplies both the new price and the new quantity in one call.
        /// </summary>
        void ModifyOrder(Order order, double price, int newQty);
        void ACancelOrder(Order order);
      
        /// <summary>
        /// Order lookup by GUID alone or by market, account and GUID. QueryOrder has the same two
        /// overloads.
        /// </summary>
        Order GetOrder(string OrdGUID);
        Order GetOrder(EnumMarket market,string LogAcccount, string GUID);

        Order QueryOrder(string ordGUID);
        Order QueryOrder(EnumMarket market,string LogAcccount,string GUID);
        /// <summary>
        /// Places one order. The returned Order can be passed to CancelOrder, ModifyOrder or
        /// ACancelOrder.
        /// </summary>
        Order SendOrder(string LogAccountID, string InsID, EnumMarket InsType, string ExchID, double price, int Volume, EnumBuySell Direction, EnumOpenClose OpenClose, EnumOrderPriceType PriceType, EnumOrderTimeForce TimeForce, EnumHedgeFlag HedgeFlag);
        /// <summary>
        /// Sends a whole stock basket for an account and reports the outcome as a bool.
        /// CancelStockBasket takes a basket ID and a stock code.
        /// </summary>
        bool SendStockBasket(string LogAccountID, StockBasket basket);


        TradeSeries QueryTrades(EnumMarket market,string LogAccountID);
         OrderSeries QueryCanCancelOrders(EnumMarket market,string LogAccountID);
         OrderSeries QueryOrders(EnumMarket market,string LogAccountID);
         PositionSeries QueryPosition(EnumMarket market,string LogAccountID);
         FundAccountAsset QueryFundAccountAsset();

        /// <summary>
        /// Starts a timer with a TimerCallback under a string key and reports success as a bool.
        /// StopTimer takes a TimerID, and GetAllTimerIDs lists the IDs.
        /// </summary>
        bool StartTimer(int Millisecond, System.Threading.TimerCallback Callback, string key);
        bool StopTimer(string TimerID);

        System.Collections.Generic.List<string> GetAllTimerIDs();

         /// <summary>
         /// Margin contracts filtered by direction, date range, stock code and account, with
         /// IfClear passed as a flag.
         /// </summary>
         List<MarginContract> QueryMarginContract(EnumBuySell Direction, DateTime BeginDate,
                                                               DateTime EndDate, string StockCode,
                                                               bool IfClear, string LogAccountID);

         List<MarginInstrument> QueryMarginInstrument(EnumBuySell direction,
                                                                   string LogAccountID,
                                                                   string stockcode);



        /// <summary>
        /// Physical account ID behind a log account in a market.
        /// </summary>
        string QueryPhyAccountID(EnumMarket market,string LogAccount);



        /// <summary>
        /// Books or unbooks an instrument for a market. FutureErrorID has matching
        /// ER_BookMarketData and ER_UnBookMarketData codes.
        /// </summary>
        void BookInstrument(EnumMarket market, string instrumentId);
        void UnBookInstrument(EnumMarket market, string instrumentId);


        /// <summary>
        /// ETF baskets of one exchange for a trading day.
        /// </summary>
        List<ETFList> GetAllETFBaskets(EnumExchange exchange, DateTime tradingDay);

        StockBasket GetStockBasket(string basketID);

        List<StockBasket> GetAllStockBaskets();


        void CancelStockBasket(string basketId, string stockCode);

        /// <summary>
        /// Draws one value of a named line at a time, on the main chart when isMainChart is true.
        /// </summary>
        void PlotLine(string instrumentId, string lineName, double value, DateTime time, bool isMainChart);

    }
}
