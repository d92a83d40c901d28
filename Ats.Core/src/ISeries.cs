/*
 * Indexed sequence of doubles with a Count, a positional indexer and Ago for looking back n steps.
 */
namespace Ats.Core
{
    public interface ISeries
    {
        int Count { get; }
        double this[int index] { get; }
        double Ago(int n);
    }
}
