/*
 * Order state stored as one ASCII byte. Digits '0' to '5' cover fill, queue and cancel states, and
 * letters 'a' to 'c' cover unknown and trigger states. For example, AllTraded is byte 48.
 */
namespace Ats.Core
{
    public enum EnumOrderStatus : byte
    {
        AllTraded = (byte)'0',
        PartTradedQueueing = (byte)'1',
        PartTradedNotQueueing = (byte)'2',
        NoTradeQueueing = (byte)'3',
        NoTradeNotQueueing = (byte)'4',
        Canceled = (byte)'5',
        Unknown = (byte)'a',
        NotTouched = (byte)'b',
        Touched = (byte)'c',
    }
}
