/*
 * Price for a resent order: latest bid or ask, the original order price, or the limit-up or
 * limit-down price.
 */
namespace Ats.Core
{
    public enum EnumTH_ReSend
    {
        按照最新买卖价格 = 0,
        按照原委托价格 = 1,
        按照涨跌停价格 = 2
    }
}
