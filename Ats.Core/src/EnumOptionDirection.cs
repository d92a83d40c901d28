/*
 * Option side as a plain int: call (认购) is 0 and put (认沽) is 1.
 */
namespace Ats.Core
{
    public enum EnumOptionDirection
    {
        认购 = 0,
        认沽 = 1
    }
}
