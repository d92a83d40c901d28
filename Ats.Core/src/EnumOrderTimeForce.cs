/*
 * Order lifetime: valid for the day (0), FAK (1) or FOK (2).
 */
namespace Ats.Core
{
    public enum EnumOrderTimeForce
    {

        当日有效 = 0,
        FAK = 1,
        //立即没成交就撤单
        FOK = 2,
        //全部成交或者撤单
    }
}
