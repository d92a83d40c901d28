/*
 * Callbacks that take a single Tick or a List of Tick values.
 */
namespace Ats.Core
{
    public delegate void TickEventHandler(Tick tick);
    public delegate void TickListEventHandler(System.Collections.Generic.List<Tick> tickList);
}
