/*
 * Callback signature that receives one Trade.
 */
namespace Ats.Core
{
    public delegate void TradeEventHandler(Trade trade);
}
