/*
 * When to cancel an order: if it is not filled, after a delay, or at a price level.
 */
namespace Ats.Core
{
    public enum EnumTH_CancelOrder
    {
        不成交即撤单 = 0,
        延时撤单 = 1, 
        价位撤单 = 2
    }
}
