/*
 * How a search matches a key: previous (0), exact (1) or next (2).
 */
namespace Ats.Core
{
    public enum EnumSearchOption
    {
        Prev = 0,
        Exact = 1,
        Next = 2,
    }
}
