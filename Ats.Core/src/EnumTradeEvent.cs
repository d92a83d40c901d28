/*
 * Kinds of order and trade events, numbered 0 to 4.
 */
namespace Ats.Core
{
    public enum EnumTradeEvent
    {
        OnOrder = 0,
        OnOrderReject = 1,
        OnOrderCanceled = 2,
        OnOrderCancelFailed = 3,
        OnTrade = 4,
    }
}
