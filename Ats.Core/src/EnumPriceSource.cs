/*
 * Which quote price to use (last, buy or sell), each stored as an ASCII digit byte.
 */
namespace Ats.Core
{
    public enum EnumPriceSource : byte
    {
        LastPrice = (byte)'0',
        Buy = (byte)'1',
        Sell = (byte)'2',
    }
}
