/*
 * Detail of simulation market data: ticks, KLine bars or daily lines.
 */
namespace Ats.Core
{
    public enum EnumSimMarketDataMode
    {
        Tick = 0,
        KLine = 1,
        DayLine = 2,
    }
}
