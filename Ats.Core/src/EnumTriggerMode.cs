/*
 * Trigger mode. Its only member, market time (市场时间), is 0.
 */
namespace Ats.Core
{
    public enum EnumTriggerMode
    {
        市场时间 = 0,
    }
}
