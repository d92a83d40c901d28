/*
 * Marks a position as opened today (0) or carried from earlier days (1).
 */
namespace Ats.Core
{
    public enum EnumPositionDate : byte
    {
        Today = 0,
        History = 1,
    }
}
