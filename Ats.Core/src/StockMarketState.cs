/*
 * Five market session states, implicitly numbered zero through four.
 */
namespace Ats.Core
{
  public enum StockMarketState
  {
    集合竞价,
    连续竞价,
    午间休市,
    闭市,
    休市,
  }
}
