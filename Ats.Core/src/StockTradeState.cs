/*
 * Six trade states numbered zero through five; 成交 is the default.
 */
namespace Ats.Core
{
  public enum StockTradeState
  {
    成交,
    废单,
    确认,
    撤单,
    内部撤单,
    撤单废单,
  }
}
