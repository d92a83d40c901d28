/*
 * Stage of an insert, cancel or modify request. Each member is the ASCII byte of a digit from '0'
 * to '6', so Accepted is byte 51.
 */
namespace Ats.Core
{
    /// <summary>
    /// 报单提交状态类型
    /// </summary>
    public enum EnumOrderSubmitStatus : byte
    {
        InsertSubmitted = (byte)'0',
        CancelSubmitted = (byte)'1',
        ModifySubmitted = (byte)'2',
        Accepted = (byte)'3',
        InsertRejected = (byte)'4', 
        CancelRejected = (byte)'5',
        ModifyRejected = (byte)'6',
    }
}
