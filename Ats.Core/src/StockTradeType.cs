/*
 * Two trade kinds; 买卖 is zero, so it is the default value.
 */
namespace Ats.Core
{
  public enum StockTradeType
  {
    买卖,
    撤单,
  }
}
