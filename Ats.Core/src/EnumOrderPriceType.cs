/*
 * Order pricing kinds: limit, market, market with the rest turned to limit, and five-level
 * fill-and-cancel.
 */
namespace Ats.Core
{
    public enum EnumOrderPriceType
    {
        限价 = 0,
        市价 = 1,
        市价剩余转限价 = 2,
        五档即成剩撤 = 3
    }
}
