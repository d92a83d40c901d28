/*
 * Single-method mapping from one double to another.
 */
namespace Ats.Core
{
    public interface IValue
    {
        double value(double v);
    }
}
