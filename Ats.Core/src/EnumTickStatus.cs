/*
 * Trading phase or instrument state, numbered 0 to 31, and the numbers do not follow time order.
 * The members cover listing and share issuance events, session phases such as auctions and
 * continuous matching (16), halts and closures, added or deletable products, and the two
 * circuit-breaker kinds (28, 30) and volatility interruption (29).
 */
namespace Ats.Core
{
    public enum EnumTickStatus
    {
        首日上市 = 0,
        增发新股 = 1,
        上网定价发行 = 2,
        上网竞价发行 = 3,
        交易节休市 = 4,
        整天停牌 = 5,
        全天收市 = 6,
        暂停交易 = 7,
        启动交易盘 = 8,
        盘前处理 = 9,
        放假 = 10,
        开市集合竞价 = 11,
        开市订单薄平衡前期 = 12,
        盘中单薄平衡前期 = 13,
        开市订单薄平衡 = 14,
        盘中单薄平衡 = 15,
        连续撮合 = 16,
        休市 = 17,
        交易间 = 18,
        非交易服务支持 = 19,
        固定价格集合竞价 = 20,
        盘后处理 = 21,
        结束交易 = 22,
        暂停 = 23,
        停牌 = 24,
        新增产品 = 25,
        可删除产品 = 26,
        集合竞价结束到连续竞价之前 = 27,
        不可恢复交易熔断 = 28,
        波动性中断 = 29,
        可恢复交易熔断 = 30,
        盘中集合竞价 = 31
    }
}
