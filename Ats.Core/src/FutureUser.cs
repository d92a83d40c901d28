/*
 * Callback for a self-trade, given futureid, tradeid and accid strings.
 */
namespace Ats.Core
{
    public delegate void FutureSelfTradeEventHanler(string futureid, string tradeid, string accid);
}
