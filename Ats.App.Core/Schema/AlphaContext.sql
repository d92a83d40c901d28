-- Schema of the AlphaContext store on SQLite: the seven tables MagicAlphaConfigurations maps,
-- under Entity Framework's default table and column names.
CREATE TABLE IF NOT EXISTS AlphaAccounts (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    StockBalance float NOT NULL,
    StockMarketValue float NOT NULL,
    StockFrozenMargin float NOT NULL,
    FutureCode nvarchar,
    FutureSignal int NOT NULL
);

CREATE TABLE IF NOT EXISTS AlphaOrders (
    OrderId uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    TaskId uniqueidentifier NOT NULL,
    InstrumentType int NOT NULL,
    ExchangeID nvarchar,
    InstrumentID nvarchar,
    Direction int NOT NULL,
    OpenOrClose int NOT NULL,
    OrderStatus int NOT NULL,
    BrokerID nvarchar,
    InvestorID nvarchar,
    UserID nvarchar,
    LimitPrice float NOT NULL,
    Volume int NOT NULL,
    VolumePending int NOT NULL,
    VolumeTraded int NOT NULL,
    BalanceTraded float NOT NULL,
    InsertTime datetime NOT NULL,
    StatusMsg nvarchar,
    OrderRejectReason int NOT NULL
);

CREATE TABLE IF NOT EXISTS AlphaPositions (
    AlphaPositionId uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    InstrumentId nvarchar,
    LastPrice float NOT NULL,
    Volume int NOT NULL,
    YdVolume int NOT NULL,
    TdBuyTrade int NOT NULL,
    TdBuyTradeBalance float NOT NULL,
    SumBuyTradeBalance float NOT NULL,
    TdSellTrade int NOT NULL,
    TdSellTradeBalance float NOT NULL,
    SumSellTradeBalance float NOT NULL,
    BuyOrderVolume int NOT NULL,
    SellOrderVolume int NOT NULL,
    BuyCost float NOT NULL,
    AvgCost float NOT NULL,
    AccountCost float NOT NULL
);

CREATE TABLE IF NOT EXISTS AlphaTasks (
    TaskId uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    InstrumentId nvarchar,
    ExchangeId nvarchar,
    TaskStatus int NOT NULL,
    Direction int NOT NULL,
    Volume int NOT NULL,
    VolumeTraded int NOT NULL,
    VolumePending int NOT NULL,
    AlgoID int NOT NULL,
    LimitPrice float NOT NULL,
    IfTrigCancel bit NOT NULL
);

CREATE TABLE IF NOT EXISTS AlphaTrades (
    TradeId uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    OrderId uniqueidentifier NOT NULL,
    TaskId uniqueidentifier NOT NULL,
    InstrumentType int NOT NULL,
    ExchangeID nvarchar,
    InstrumentID nvarchar,
    Direction int NOT NULL,
    OpenOrClose int NOT NULL,
    BrokerID nvarchar,
    InvestorID nvarchar,
    Price float NOT NULL,
    Volume int NOT NULL,
    TradeTime datetime NOT NULL,
    TradeBalance float NOT NULL,
    IsClosed bit NOT NULL
);

CREATE TABLE IF NOT EXISTS AlphaStateMachines (
    AlphaStateMachineId uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    Flag int NOT NULL,
    TargetFlag int NOT NULL,
    KN int NOT NULL,
    KN_Trd int NOT NULL,
    PN int NOT NULL,
    PN_Trd int NOT NULL,
    IsDoing bit NOT NULL,
    IsOpenRefuse bit NOT NULL,
    OldFlag int NOT NULL
);

CREATE TABLE IF NOT EXISTS UpLimitPosEntities (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    AlphaAccountId nvarchar,
    TradingDay datetime NOT NULL,
    StockCode nvarchar,
    BasePrice float NOT NULL,
    Volume int NOT NULL,
    Life int NOT NULL,
    BuildDate datetime NOT NULL,
    State int NOT NULL,
    GetWave1 int NOT NULL,
    GetWave2 int NOT NULL
);
