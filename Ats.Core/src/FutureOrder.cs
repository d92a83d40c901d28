/*
 * Callback for a failed cancel, given the order GUID string and a message.
 */
namespace Ats.Core
{
    public delegate void FutureCancelOrderFailedHandler(string ordGUID, string msg);
}
