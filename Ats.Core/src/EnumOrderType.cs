/*
 * Where an order comes from. Each member is the ASCII byte of a digit from '0' to '5'.
 */
namespace Ats.Core
{
    public enum EnumOrderType : byte
    {
        Normal = (byte)'0',
        DeriveFromQuote = (byte)'1',
        DeriveFromCombination = (byte)'2',
        Combination = (byte)'3',
        ConditionalOrder = (byte)'4',     
        Swap = (byte)'5',
    }
}
