/*
 * Currency codes for money amounts, numbered 0 to 3, with renminbi as 0.
 */
namespace Ats.Core
{
    public enum EnumMoneyType
    {
        人民币 = 0,
        美元 = 1,
        港币 = 2,
        欧元 = 3,
    }
}
