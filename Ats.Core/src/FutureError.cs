/*
 * Error callback signature plus the error kinds: booking or unbooking market data, inserting or
 * cancelling an order, server crash, and unknown.
 */
namespace Ats.Core
{
    public delegate void FutureErrorEventHandler(FutureErrorEventArgs args);

    public enum FutureErrorID
    {
        ER_BookMarketData = 0,
        ER_UnBookMarketData = 1,
        ER_Unknown = 2,
        ER_InsertOrder = 3,
        ER_CancelOrder = 4,
        ER_ServerCrash = 5,
    }
}
