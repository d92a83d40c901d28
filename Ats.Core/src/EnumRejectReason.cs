/*
 * Codes for why an order was rejected, numbered 0 to 15. They cover request rate, price step and
 * limits, funds, closable positions, order types, hedge quota, network and MQ refusals, and order
 * quantity. 未知 (15) means unknown.
 */
namespace Ats.Core
{
    public enum EnumRejectReason
    {
        每秒请求超许可数 = 0,
        价格非最小单位倍数 = 1,
        价格高于涨停板 = 2,
        价格低于跌停板 = 3,
        资金不足 = 4,
        平今仓位不足 = 5,
        平昨仓位不足 = 6,
        不支持报单类型 = 7,
        不支持套利类型报单 = 8,
        保值额度不足 = 9,
        网络连接失败 = 10,
        延迟开仓被MQ拒绝 = 11,
        MQ暂停开仓 =12,
        报单数量错误 = 13,
        提交委托失败 = 14,
        未知 = 15
    }
}
