/*
 * Callback signature for a changed ExecutorParameter, passed as the only argument.
 */
namespace Ats.Core
{
    public delegate void ExecutorParameterChangedEvent(ExecutorParameter param);
}
