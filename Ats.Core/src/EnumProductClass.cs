/*
 * Product kind as ASCII digit bytes '1' to '5'. No member is zero, so a default value matches no
 * name.
 */
namespace Ats.Core
{
    public enum EnumProductClass : byte
    {
        Futures = (byte)'1',
        Options = (byte)'2',
        Combination = (byte)'3',
        Spot = (byte)'4',
        EFP = (byte)'5'
    }
}
