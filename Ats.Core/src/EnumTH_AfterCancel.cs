/*
 * What to do after a cancel: nothing (0) or resend the order (1).
 */
namespace Ats.Core
{
    public enum EnumTH_AfterCancel
    {
        无操作 = 0,
        重发委托 = 1
    }
}
