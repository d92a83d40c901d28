/*
 * Position side: long, short, net or covered (备兑), numbered 0 to 3.
 */
namespace Ats.Core
{
    public enum EnumPositionDirection
    {
        多头 = 0,
        空头 = 1,
        净持仓 = 2,
        备兑 = 3,
    }
}
