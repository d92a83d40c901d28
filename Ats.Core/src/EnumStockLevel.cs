/*
 * Stock listing status: normal, ST, *ST or delisting consolidation, numbered 0 to 3.
 */
namespace Ats.Core
{
    public enum EnumStockLevel
    {
        正常 = 0,
        ST股 = 1,
        StarST股 = 2,
        退市整理证券 = 3
    }
}
