/*
 * An empty class; its instances hold no data or behavior.
 */
namespace Ats.Core
{
    public  class LockObject
    {

    }
}
