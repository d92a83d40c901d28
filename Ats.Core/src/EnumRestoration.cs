/*
 * Price adjustment for history: none (0), forward (1) or backward (2).
 */
namespace Ats.Core
{
    public enum EnumRestoration
    {
        不复权 = 0,
        前复权 = 1,
        后复权 = 2,
    }
}
