/*
 * Declares a parameterless void delegate, so its handlers receive no details about what changed.
 */
namespace Ats.Core
{
    public delegate void EngineStateChanged();
}
