/*
 * Parked-order states as ASCII digit bytes '1' to '3'. No member is zero, so a default value
 * matches no name.
 */
namespace Ats.Core
{
    /// <summary>
    /// 报单的状态
    /// </summary>
    public enum EnumParkedOrderStatus : byte
    {
        NotSend = (byte)'1',
        Send = (byte)'2',
        Deleted = (byte)'3',
    }
}
